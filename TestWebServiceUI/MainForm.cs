/*
 * Runs a desktop front end for generating random words, sentences, paragraphs, documents and
 * books, and writes the results and any errors to the shared `Program._messageLog`. On load it
 * reads configuration, restores saved window positions, fills the two combo boxes and sets default
 * input values. The five radio buttons pick one mode, and every change of mode or document type
 * goes through SetFormControlsVisibility, which shows and enables only the inputs that mode uses
 * and also derives the document title text. RunTests disables the form, prepares the log, passes
 * the raw text of the visible inputs to a `Tests` object and always reports a count at the end.
 * Positions of this form and the message log window are saved to application settings on closing
 * (when enabled) and reset by a button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using PFMessageLogs;

namespace TestWebServiceUI
{
  /// <summary>
  /// Main form for running tests that generate random words, sentences,
  /// paragraphs, documents and books.
  /// </summary>
  public partial class MainForm : Form
  {
    #region Private Module-Level Fields

    /// <summary>
    /// Scratch buffer shared by Load, SetFormControlsVisibility and RunTests; each use first sets
    /// Length to 0, so nothing carries over from one use to the next.
    /// </summary>
    private StringBuilder _msg = new StringBuilder();

    /// <summary>
    /// Starts as true but is overwritten in MainForm_Load from the "SaveErrorMessagesToErrorLog"
    /// setting, and is copied into each `Tests` object in RunTests.
    /// </summary>
    private bool _saveErrorMessagesToAppLog = true;

    /// <summary>
    /// The initial value is replaced in MainForm_Load by the "AppLogFileName" configuration value,
    /// even when that value is blank.
    /// </summary>
    private string _appLogFileName = "app.log";

    /// <summary>
    /// Index 0 becomes the default selection in SetFormValues. SetFormControlsVisibility matches
    /// these texts by their "Random"/"Specify" prefix and "Title"/"Subject" suffix, so any new
    /// entry must follow that pattern to get title handling.
    /// </summary>
    string[] _documentTypes = new string[] { "Specify Title", "Random Title", "Specify Subject", "Random Subject" };

    /// <summary>
    /// Holds the document type seen on the previous visibility pass, so a switch from a random type
    /// to a specified type can reset the title; it starts empty and is only updated while the
    /// document type combo box is visible.
    /// </summary>
    string _prevDocumentType = string.Empty;

    #endregion Private Module-Level Fields
    #region Public Constructors

    public MainForm()
    {
      // Builds the controls and wires the event handlers; defaults are applied later in
      // MainForm_Load, not here.
      InitializeComponent();
    }

    #endregion Public Constructors
    #region Public Methods

    /// <summary>
    /// Restores form location and size to default position.
    /// </summary>
    private void cmdResetForm_Click(object sender, EventArgs e)
    {
      // Also overwrites the saved positions, so the next start uses the default placement unless
      // closing saves the current positions again.
      RestoreDefaultScreenLocations();
    }

    #endregion Public Methods
    #region Protected Methods

    private void cmdExit_Click(object sender, EventArgs e)
    {
      CloseForm();
    }

    private void cmdRunTests_Click(object sender, EventArgs e)
    {
      RunTests();
    }

    #endregion Protected Methods
    #region Private Methods

    private void CloseForm()
    {
      Close();
    }

    /// <summary>
    /// Toggles display of the Message Log window.
    /// </summary>
    private void cmdShowHideOutputLog_Click(object sender, EventArgs e)
    {
      // Toggles on the log's own visibility flag rather than on any state kept here, so the button
      // stays correct if the log window is closed or shown elsewhere.
      if (Program._messageLog.FormIsVisible)
        Program._messageLog.HideWindow();
      else
        Program._messageLog.ShowWindow();
    }

    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // When this setting is off, moves made during the session are not written, and the next
      // start uses whatever was saved earlier.
      if (Properties.Settings.Default.SaveFormLocationsOnExit)
        SaveScreenLocations();
    }


    private void MainForm_Load(object sender, EventArgs e)
    {
      string s = string.Empty;

      try
      {
        // Any exception in this block skips every later step, so, for example, a failure reading
        // configuration leaves the word type list empty and the default values unset.
        Text = AppGlobals.AppInfo.AssemblyProduct;

        SetFormLocationAndSize();

        // Only the value "true" in any letter case turns error logging on; any other text,
        // including an empty one, turns it off.
        s = AppGlobals.AppConfig.GetConfigValue("SaveErrorMessagesToErrorLog");
        if (s.ToUpper() == "TRUE")
          _saveErrorMessagesToAppLog = true;
        else
          _saveErrorMessagesToAppLog = false;

        _appLogFileName = AppGlobals.AppConfig.GetConfigValue("AppLogFileName");
        // A blank or whitespace-only name leaves the message component's existing log file name in
        // place.
        if (_appLogFileName.Trim().Length > 0)
          AppGlobals.AppMessages.AppLogFilename = _appLogFileName;

        // Must run before the defaults below, which rely on the word type list being filled.
        LoadWordTypeNamesToComboBox();

        txtNumWords.Text = "15";
        // Changing Checked from its designer default of false raises optWords_CheckedChanged,
        // which already runs SetFormControlsVisibility once before the explicit call below.
        optWords.Checked = true;
        chkEraseOutputBeforeEachTest.Checked = true;
        SetFormControlsVisibility();
        // Overwrites several values just set here (word count, Words mode, erase option) with the
        // same defaults and fills the document type list.
        SetFormValues();
      }
      catch (Exception ex)
      {
        // The same formatted text goes both to the message log and to the error display, so the
        // two always agree.
        _msg.Length = 0;
        _msg.Append(AppGlobals.AppMessages.FormatErrorMessage(ex));
        Program._messageLog.WriteLine(_msg.ToString());
        AppGlobals.AppMessages.DisplayErrorMessage(_msg.ToString(), _saveErrorMessagesToAppLog);
      }
    }

    /// <summary>
    /// Sets form size and location according to application configuration
    /// settings, if they exist. Otherwise, default locations set in 
    /// the Form Designer are used.
    /// </summary>
    internal void SetFormLocationAndSize()
    {
      // === Main Form Location
      if ((Properties.Settings.Default.MainFormX != 0) ||
          (Properties.Settings.Default.MainFormY != 0))
      {
        // A saved (0, 0) for the main form means "no saved position". The designer's CenterScreen
        // placement is then kept, so a form really closed at the screen's top-left corner reopens
        // centred.
        // Manual placement keeps CenterScreen from moving the form once Load has run.
        this.StartPosition = FormStartPosition.Manual;
        this.Location = new Point(Properties.Settings.Default.MainFormX,
                                  Properties.Settings.Default.MainFormY);
      }

      // === MessageLog location and size
      if ((Properties.Settings.Default.MessageLogX != 0) ||
          (Properties.Settings.Default.MessageLogY != 0))
      {
        // A saved (0, 0) for the log window is treated as "no saved position", just as for the
        // main form, so the log keeps its own default location.
        Program._messageLog.Form.Location = new Point(Properties.Settings.Default.MessageLogX,
                                                      Properties.Settings.Default.MessageLogY);
      }
      // The size is applied only when it differs from the default and both sides are positive; for
      // example, a saved width of 0 with a height of 300 is skipped and the window keeps its
      // current size.
      if ((Properties.Settings.Default.MessageLogWidth != Properties.Settings.Default.MessageLogDefaultWidth) ||
          (Properties.Settings.Default.MessageLogHeight != Properties.Settings.Default.MessageLogDefaultHeight))
      {
        if (Properties.Settings.Default.MessageLogWidth > 0 && Properties.Settings.Default.MessageLogHeight > 0)
        {
          Program._messageLog.Form.Width = Properties.Settings.Default.MessageLogWidth;
          Program._messageLog.Form.Height = Properties.Settings.Default.MessageLogHeight;
        }
      }
    }

    private void LoadWordTypeNamesToComboBox()
    {
      // Names come straight from the enum, so its member names are what the user sees and what
      // RunTests passes on as the word type text.
      foreach (string s in Enum.GetNames(typeof(PFRandomData.enWordType)))
      {
        cboWordType.Items.Add(s);
      }
      // These three names are not enum members but are offered as extra choices after them. The
      // list is never cleared here, so a second call would add every name again.
      cboWordType.Items.Add("PersonName");
      cboWordType.Items.Add("PersonNameMale");
      cboWordType.Items.Add("PersonNameFemale");
      // FindStringExact returns -1 when no item matches "Noun", and setting SelectedIndex to -1
      // leaves nothing selected.
      cboWordType.SelectedIndex = cboWordType.FindStringExact("Noun");
    }

    /// <summary>
    /// Each mode branch sets every input group explicitly, visible and enabled together, so the
    /// result depends only on which radio button is checked and not on the previous mode. The modes
    /// build on each other: Sentences adds sentence limits, Paragraphs adds paragraph limits and
    /// the blank-line option, Document adds type, title and date options, and Book swaps the
    /// document inputs for chapter inputs.
    /// </summary>
    private void SetFormControlsVisibility()
    {
      // The radio buttons share one group box, so at most one of these conditions holds; the order
      // of the checks only matters if none is checked.
      if (optWords.Checked)
      {
        this.lblWordType.Visible = true;
        this.lblWordType.Enabled = true;
        this.cboWordType.Visible = true;
        this.cboWordType.Enabled = true;
        this.lblNumWords.Visible = true;
        this.lblNumWords.Enabled = true;
        this.txtNumWords.Visible = true;
        this.txtNumWords.Enabled = true;

        this.lblMinNumSentences.Visible = false;
        this.lblMinNumSentences.Enabled = false;
        this.txtMinNumSentences.Visible = false;
        this.txtMinNumSentences.Enabled = false;
        this.lblMaxNumSentences.Visible = false;
        this.lblMaxNumSentences.Enabled = false;
        this.txtMaxNumSentences.Visible = false;
        this.txtMaxNumSentences.Enabled = false;

        this.chkInsertBlankLineBetweenParagraphs.Visible = false;
        this.chkInsertBlankLineBetweenParagraphs.Enabled = false;

        this.lblMinNumParagraphs.Visible = false;
        this.lblMinNumParagraphs.Enabled = false;
        this.txtMinNumParagraphs.Visible = false;
        this.txtMinNumParagraphs.Enabled = false;
        this.lblMaxNumParagraphs.Visible = false;
        this.lblMaxNumParagraphs.Enabled = false;
        this.txtMaxNumParagraphs.Visible = false;
        this.txtMaxNumParagraphs.Enabled = false;

        this.lblDocumentType.Visible = false;
        this.lblDocumentType.Enabled = false;
        this.cboDocumentType.Visible = false;
        this.cboDocumentType.Enabled = false;
        this.lblDocumentTitleSubject.Visible = false;
        this.lblDocumentTitleSubject.Enabled = false;
        this.txtDocumentTitleSubject.Visible = false;
        this.txtDocumentTitleSubject.Enabled = false;
        this.chkSpecifyDateFromTo.Visible = false;
        this.chkSpecifyDateFromTo.Enabled = false;

        this.lblNumChapters.Visible = false;
        this.lblNumChapters.Enabled = false;
        this.txtNumChapters.Visible = false;
        this.txtNumChapters.Enabled = false;
        this.lblBookTitle.Visible = false;
        this.lblBookTitle.Enabled = false;
        this.txtBookTitle.Visible = false;
        this.txtBookTitle.Enabled = false;
        this.lblChapterHeadings.Visible = false;
        this.lblChapterHeadings.Enabled = false;
        this.txtChapterHeadings.Visible = false;
        this.txtChapterHeadings.Enabled = false;
        this.lblEachHeading.Visible = false;
        this.lblEachHeading.Enabled = false;
        this.chkInsertFormFeedBetweenChapters.Visible = false;
        this.chkInsertFormFeedBetweenChapters.Enabled = false;
      }
      else if (optSentences.Checked)
      {
        this.lblWordType.Visible = false;
        this.lblWordType.Enabled = false;
        this.cboWordType.Visible = false;
        this.cboWordType.Enabled = false;
        this.lblNumWords.Visible = false;
        this.lblNumWords.Enabled = false;
        this.txtNumWords.Visible = false;
        this.txtNumWords.Enabled = false;

        this.lblMinNumSentences.Visible = true;
        this.lblMinNumSentences.Enabled = true;
        this.txtMinNumSentences.Visible = true;
        this.txtMinNumSentences.Enabled = true;
        this.lblMaxNumSentences.Visible = true;
        this.lblMaxNumSentences.Enabled = true;
        this.txtMaxNumSentences.Visible = true;
        this.txtMaxNumSentences.Enabled = true;

        this.lblMinNumParagraphs.Visible = false;
        this.lblMinNumParagraphs.Enabled = false;
        this.txtMinNumParagraphs.Visible = false;
        this.txtMinNumParagraphs.Enabled = false;
        this.lblMaxNumParagraphs.Visible = false;
        this.lblMaxNumParagraphs.Enabled = false;
        this.txtMaxNumParagraphs.Visible = false;
        this.txtMaxNumParagraphs.Enabled = false;

        this.chkInsertBlankLineBetweenParagraphs.Visible = false;
        this.chkInsertBlankLineBetweenParagraphs.Enabled = false;

        this.lblDocumentType.Visible = false;
        this.lblDocumentType.Enabled = false;
        this.cboDocumentType.Visible = false;
        this.cboDocumentType.Enabled = false;
        this.lblDocumentTitleSubject.Visible = false;
        this.lblDocumentTitleSubject.Enabled = false;
        this.txtDocumentTitleSubject.Visible = false;
        this.txtDocumentTitleSubject.Enabled = false;
        this.chkSpecifyDateFromTo.Visible = false;
        this.chkSpecifyDateFromTo.Enabled = false;

        this.lblNumChapters.Visible = false;
        this.lblNumChapters.Enabled = false;
        this.txtNumChapters.Visible = false;
        this.txtNumChapters.Enabled = false;
        this.lblBookTitle.Visible = false;
        this.lblBookTitle.Enabled = false;
        this.txtBookTitle.Visible = false;
        this.txtBookTitle.Enabled = false;
        this.lblChapterHeadings.Visible = false;
        this.lblChapterHeadings.Enabled = false;
        this.txtChapterHeadings.Visible = false;
        this.txtChapterHeadings.Enabled = false;
        this.lblEachHeading.Visible = false;
        this.lblEachHeading.Enabled = false;
        this.chkInsertFormFeedBetweenChapters.Visible = false;
        this.chkInsertFormFeedBetweenChapters.Enabled = false;
      }
      else if (optParagraphs.Checked)
      {
        this.lblWordType.Visible = false;
        this.lblWordType.Enabled = false;
        this.cboWordType.Visible = false;
        this.cboWordType.Enabled = false;
        this.lblNumWords.Visible = false;
        this.lblNumWords.Enabled = false;
        this.txtNumWords.Visible = false;
        this.txtNumWords.Enabled = false;

        this.lblMinNumSentences.Visible = true;
        this.lblMinNumSentences.Enabled = true;
        this.txtMinNumSentences.Visible = true;
        this.txtMinNumSentences.Enabled = true;
        this.lblMaxNumSentences.Visible = true;
        this.lblMaxNumSentences.Enabled = true;
        this.txtMaxNumSentences.Visible = true;
        this.txtMaxNumSentences.Enabled = true;

        this.lblMinNumParagraphs.Visible = true;
        this.lblMinNumParagraphs.Enabled = true;
        this.txtMinNumParagraphs.Visible = true;
        this.txtMinNumParagraphs.Enabled = true;
        this.lblMaxNumParagraphs.Visible = true;
        this.lblMaxNumParagraphs.Enabled = true;
        this.txtMaxNumParagraphs.Visible = true;
        this.txtMaxNumParagraphs.Enabled = true;

        this.chkInsertBlankLineBetweenParagraphs.Visible = true;
        this.chkInsertBlankLineBetweenParagraphs.Enabled = true;

        this.lblDocumentType.Visible = false;
        this.lblDocumentType.Enabled = false;
        this.cboDocumentType.Visible = false;
        this.cboDocumentType.Enabled = false;
        this.lblDocumentTitleSubject.Visible = false;
        this.lblDocumentTitleSubject.Enabled = false;
        this.txtDocumentTitleSubject.Visible = false;
        this.txtDocumentTitleSubject.Enabled = false;
        this.chkSpecifyDateFromTo.Visible = false;
        this.chkSpecifyDateFromTo.Enabled = false;

        this.lblNumChapters.Visible = false;
        this.lblNumChapters.Enabled = false;
        this.txtNumChapters.Visible = false;
        this.txtNumChapters.Enabled = false;
        this.lblBookTitle.Visible = false;
        this.lblBookTitle.Enabled = false;
        this.txtBookTitle.Visible = false;
        this.txtBookTitle.Enabled = false;
        this.lblChapterHeadings.Visible = false;
        this.lblChapterHeadings.Enabled = false;
        this.txtChapterHeadings.Visible = false;
        this.txtChapterHeadings.Enabled = false;
        this.lblEachHeading.Visible = false;
        this.lblEachHeading.Enabled = false;
        this.chkInsertFormFeedBetweenChapters.Visible = false;
        this.chkInsertFormFeedBetweenChapters.Enabled = false;
      }
      else if (optDocument.Checked)
      {
        this.lblWordType.Visible = false;
        this.lblWordType.Enabled = false;
        this.cboWordType.Visible = false;
        this.cboWordType.Enabled = false;
        this.lblNumWords.Visible = false;
        this.lblNumWords.Enabled = false;
        this.txtNumWords.Visible = false;
        this.txtNumWords.Enabled = false;

        this.lblMinNumSentences.Visible = true;
        this.lblMinNumSentences.Enabled = true;
        this.txtMinNumSentences.Visible = true;
        this.txtMinNumSentences.Enabled = true;
        this.lblMaxNumSentences.Visible = true;
        this.lblMaxNumSentences.Enabled = true;
        this.txtMaxNumSentences.Visible = true;
        this.txtMaxNumSentences.Enabled = true;

        this.lblMinNumParagraphs.Visible = true;
        this.lblMinNumParagraphs.Enabled = true;
        this.txtMinNumParagraphs.Visible = true;
        this.txtMinNumParagraphs.Enabled = true;
        this.lblMaxNumParagraphs.Visible = true;
        this.lblMaxNumParagraphs.Enabled = true;
        this.txtMaxNumParagraphs.Visible = true;
        this.txtMaxNumParagraphs.Enabled = true;

        this.chkInsertBlankLineBetweenParagraphs.Visible = true;
        this.chkInsertBlankLineBetweenParagraphs.Enabled = true;

        this.lblDocumentType.Visible = true;
        this.lblDocumentType.Enabled = true;
        this.cboDocumentType.Visible = true;
        this.cboDocumentType.Enabled = true;
        this.lblDocumentTitleSubject.Visible = true;
        this.lblDocumentTitleSubject.Enabled = true;
        this.txtDocumentTitleSubject.Visible = true;
        this.txtDocumentTitleSubject.Enabled = true;
        this.chkSpecifyDateFromTo.Visible = true;
        this.chkSpecifyDateFromTo.Enabled = true;

        this.lblNumChapters.Visible = false;
        this.lblNumChapters.Enabled = false;
        this.txtNumChapters.Visible = false;
        this.txtNumChapters.Enabled = false;
        this.lblBookTitle.Visible = false;
        this.lblBookTitle.Enabled = false;
        this.txtBookTitle.Visible = false;
        this.txtBookTitle.Enabled = false;
        this.lblChapterHeadings.Visible = false;
        this.lblChapterHeadings.Enabled = false;
        this.txtChapterHeadings.Visible = false;
        this.txtChapterHeadings.Enabled = false;
        this.lblEachHeading.Visible = false;
        this.lblEachHeading.Enabled = false;
        this.chkInsertFormFeedBetweenChapters.Visible = false;
        this.chkInsertFormFeedBetweenChapters.Enabled = false;
      }
      else if (optBook.Checked)
      {
        this.lblWordType.Visible = false;
        this.lblWordType.Enabled = false;
        this.cboWordType.Visible = false;
        this.cboWordType.Enabled = false;
        this.lblNumWords.Visible = false;
        this.lblNumWords.Enabled = false;
        this.txtNumWords.Visible = false;
        this.txtNumWords.Enabled = false;

        this.lblMinNumSentences.Visible = true;
        this.lblMinNumSentences.Enabled = true;
        this.txtMinNumSentences.Visible = true;
        this.txtMinNumSentences.Enabled = true;
        this.lblMaxNumSentences.Visible = true;
        this.lblMaxNumSentences.Enabled = true;
        this.txtMaxNumSentences.Visible = true;
        this.txtMaxNumSentences.Enabled = true;

        this.lblMinNumParagraphs.Visible = true;
        this.lblMinNumParagraphs.Enabled = true;
        this.txtMinNumParagraphs.Visible = true;
        this.txtMinNumParagraphs.Enabled = true;
        this.lblMaxNumParagraphs.Visible = true;
        this.lblMaxNumParagraphs.Enabled = true;
        this.txtMaxNumParagraphs.Visible = true;
        this.txtMaxNumParagraphs.Enabled = true;

        this.chkInsertBlankLineBetweenParagraphs.Visible = true;
        this.chkInsertBlankLineBetweenParagraphs.Enabled = true;

        this.lblDocumentType.Visible = false;
        this.lblDocumentType.Enabled = false;
        this.cboDocumentType.Visible = false;
        this.cboDocumentType.Enabled = false;
        this.lblDocumentTitleSubject.Visible = false;
        this.lblDocumentTitleSubject.Enabled = false;
        this.txtDocumentTitleSubject.Visible = false;
        this.txtDocumentTitleSubject.Enabled = false;
        this.chkSpecifyDateFromTo.Visible = false;
        this.chkSpecifyDateFromTo.Enabled = false;

        this.lblNumChapters.Visible = true;
        this.lblNumChapters.Enabled = true;
        this.txtNumChapters.Visible = true;
        this.txtNumChapters.Enabled = true;
        this.lblBookTitle.Visible = true;
        this.lblBookTitle.Enabled = true;
        this.txtBookTitle.Visible = true;
        this.txtBookTitle.Enabled = true;
        this.lblChapterHeadings.Visible = true;
        this.lblChapterHeadings.Enabled = true;
        this.txtChapterHeadings.Visible = true;
        this.txtChapterHeadings.Enabled = true;
        this.lblEachHeading.Visible = true;
        this.lblEachHeading.Enabled = true;
        this.chkInsertFormFeedBetweenChapters.Visible = true;
        this.chkInsertFormFeedBetweenChapters.Enabled = true;
      }
      else
      {
        // Reached only when no mode is checked; the problem is logged and shown, and the control
        // states are left as they were.
        _msg.Length = 0;
        _msg.Append("*** Unexpected Situation Detected:");
        _msg.Append(System.Environment.NewLine);
        _msg.Append("No processing option selected in SetFormControlsVisibility routine.");
        _msg.Append(System.Environment.NewLine);
        Program._messageLog.WriteLine(_msg.ToString());
        AppGlobals.AppMessages.DisplayErrorMessage(_msg.ToString(), _saveErrorMessagesToAppLog);
      }

      // Title handling runs only in Document mode, because that is the only branch that makes this
      // combo box visible. It runs on every call, so switching modes with a random type selected
      // draws a new random title each time.
      if (cboDocumentType.Visible)
      {
        // A random type always replaces the title with three groups of random syllables separated
        // by single spaces, discarding whatever the user typed.
        if (cboDocumentType.Text.StartsWith("Random"))
        {
          _msg.Length = 0;
          // A new RandomString is created on each pass and dropped at the end of the branch.
          PFRandomData.RandomString r = new PFRandomData.RandomString();
          _msg.Append(r.GetRandomSyllablesUC(2));
          _msg.Append(" ");
          _msg.Append(r.GetRandomSyllablesUC(2));
          _msg.Append(" ");
          _msg.Append(r.GetRandomSyllablesUC(2));
          txtDocumentTitleSubject.Text = _msg.ToString();
          r = null;
        }
        else if (cboDocumentType.Text.StartsWith("Specify"))
        {
          // Example: going from "Random Subject" to "Specify Subject" first resets the text to
          // "NEW DOCUMENT FOR REVIEW", and the subject step below then makes it "SUBJECT: NEW
          // DOCUMENT FOR REVIEW". Going from one specified type to another keeps the user's text
          // unless it is empty.
          if ((_prevDocumentType.StartsWith("Random")) || (txtDocumentTitleSubject.Text == string.Empty))
            txtDocumentTitleSubject.Text = "NEW DOCUMENT FOR REVIEW";
        }


        // This runs after the text has been chosen above, so the "SUBJECT: " prefix is applied to
        // random and specified titles alike. The StartsWith check stops it being added twice on
        // repeated passes; for Title types, Replace removes every occurrence of "SUBJECT: " in the
        // text, not only a leading one.
        if (cboDocumentType.Text.EndsWith("Subject"))
        {
          if (!txtDocumentTitleSubject.Text.StartsWith("SUBJECT: "))
            txtDocumentTitleSubject.Text = "SUBJECT: " + txtDocumentTitleSubject.Text;
        }
        else if (cboDocumentType.Text.EndsWith("Title"))
        {
          // Strip off SUBJECT, if it was previously added.
          if (txtDocumentTitleSubject.Text.StartsWith("SUBJECT: "))
            txtDocumentTitleSubject.Text = txtDocumentTitleSubject.Text.Replace("SUBJECT: ", string.Empty);
        }

        // Recorded only here, so changes made while the combo box is hidden do not update the
        // previous type.
        _prevDocumentType = cboDocumentType.Text;
      }

    }

    private void SetFormValues()
    {
      // Setting Checked to a value it already has raises no CheckedChanged event, so the separator
      // checkbox is hidden explicitly on the next lines instead of through
      // SetMultipleRunsSeparatorVisibility.
      this.chkEraseOutputBeforeEachTest.Checked = true;
      this.chkInsertSeparatorBetweenMultipleRuns.Checked = true;
      this.chkInsertSeparatorBetweenMultipleRuns.Visible = false;

      this.optWords.Checked = true;

      // Clearing before refilling means repeated calls never duplicate the document types.
      cboDocumentType.Items.Clear();
      for (int j = 0; j < _documentTypes.Length; j++)
      {
        cboDocumentType.Items.Add(_documentTypes[j]);
      }


      chkInsertBlankLineBetweenParagraphs.Checked = true;
      // Selecting the first type happens before the title is set below, so the final title is
      // always the plain default text no matter what a visibility pass triggered by this change
      // produced.
      cboDocumentType.Text = cboDocumentType.Items[0].ToString();
      chkSpecifyDateFromTo.Checked = false;
      txtNumWords.Text = "15";
      txtMinNumSentences.Text = "3";
      txtMaxNumSentences.Text = "5";
      txtMinNumParagraphs.Text = "3";
      txtMaxNumParagraphs.Text = "4";
      txtDocumentTitleSubject.Text = "NEW DOCUMENT FOR REVIEW";

      txtNumChapters.Text = "5";
      txtBookTitle.Text = "My Random Book";
      // Three headings are listed while the chapter count default is 5; both are sent unchanged to
      // GenerateBook.
      txtChapterHeadings.Text = "Random Chapter 1" + System.Environment.NewLine +
                                "A Second Chapter" + System.Environment.NewLine +
                                "Third Chapter is This";
      chkInsertFormFeedBetweenChapters.Checked = true;

    }
    /// <summary>
    /// Each radio handler fires when its button becomes checked and also when it becomes unchecked,
    /// so one switch of mode can run SetFormControlsVisibility more than once.
    /// </summary>
    private void optWords_CheckedChanged(object sender, EventArgs e)
    {
      SetFormControlsVisibility();
    }
    private void optSentences_CheckedChanged(object sender, EventArgs e)
    {
      SetFormControlsVisibility();
    }
    private void optParagraphs_CheckedChanged(object sender, EventArgs e)
    {
      SetFormControlsVisibility();
    }
    private void optDocument_CheckedChanged(object sender, EventArgs e)
    {
      SetFormControlsVisibility();
    }
    /// <summary>
    /// A new document type selection reruns the whole visibility pass, and that pass is what
    /// rewrites the title text for the chosen type.
    /// </summary>
    private void cboDocumentType_SelectedIndexChanged(object sender, EventArgs e)
    {
      SetFormControlsVisibility();
    }
    private void optBook_CheckedChanged(object sender, EventArgs e)
    {
      SetFormControlsVisibility();
    }

    private void chkEraseOutputBeforeEachTest_CheckedChanged(object sender, EventArgs e)
    {
      SetMultipleRunsSeparatorVisibility();
    }

    private void SetMultipleRunsSeparatorVisibility()
    {
      // The separator only matters when earlier output is kept, so it is shown only while erasing
      // before each test is off.
      if (chkEraseOutputBeforeEachTest.Checked)
      {
        chkInsertSeparatorBetweenMultipleRuns.Visible = false;
      }
      else
      {
        chkInsertSeparatorBetweenMultipleRuns.Visible = true;
      }
    }
    /// <summary>
    /// Enables all controls on the form.
    /// </summary>
    private void EnableFormControls()
    {
      MenuStrip menuStrip;

      // Only top-level controls are visited. Controls inside the group box are not touched one by
      // one, so the Enabled values set by SetFormControlsVisibility survive a disable/enable cycle
      // and come back as they were.
      foreach (Control ctl in this.Controls)
      {
        // Menu strips are handled through their items rather than the strip itself, so the strip
        // stays enabled while each item changes.
        if (ctl is MenuStrip)
        {
          menuStrip = (MenuStrip)ctl;
          foreach (ToolStripItem toolStripItem in menuStrip.Items)
          {
            toolStripItem.Enabled = true;
          }
        }
        if (ctl is TextBox)
        {
          ctl.Enabled = true;
        }
        if (ctl is CheckBox)
        {
          ctl.Enabled = true;
        }
        if (ctl is Button)
        {
          ctl.Enabled = true;
        }
        // Changing the group box's Enabled affects every radio button and input inside it, since
        // WinForms treats children of a disabled container as disabled.
        if (ctl is GroupBox)
        {
          ctl.Enabled = true;
        }
        if (ctl is Panel)
        {
          ctl.Enabled = true;
        }
        if (ctl is ListBox)
        {
          ctl.Enabled = true;
        }
        if (ctl is ComboBox)
        {
          ctl.Enabled = true;
        }
      }

    }

    /// <summary>
    /// Disables all controls on the form.
    /// </summary>
    private void DisableFormControls()
    {
      MenuStrip menuStrip;

      // Mirrors EnableFormControls over the same control types, so the two calls restore each
      // other's changes for top-level controls.
      foreach (Control ctl in this.Controls)
      {
        if (ctl is MenuStrip)
        {
          menuStrip = (MenuStrip)ctl;
          foreach (ToolStripItem toolStripItem in menuStrip.Items)
          {
            toolStripItem.Enabled = false;
          }
        }
        if (ctl is TextBox)
        {
          ctl.Enabled = false;
        }
        if (ctl is CheckBox)
        {
          ctl.Enabled = false;
        }
        if (ctl is Button)
        {
          ctl.Enabled = false;
        }
        if (ctl is GroupBox)
        {
          // Disabling the group box blocks every mode and input change while a test runs.
          ctl.Enabled = false;
        }
        if (ctl is Panel)
        {
          ctl.Enabled = false;
        }
        if (ctl is ListBox)
        {
          ctl.Enabled = false;
        }
        if (ctl is ComboBox)
        {
          ctl.Enabled = false;
        }
      }

    }



    /// <summary>
    /// Executes all tests selected on form.
    /// </summary>
    private void RunTests()
    {
      // Counted before each generate call, so a test that throws is still included in the total
      // written in the finally block.
      int numTestsRun = 0;
      // A new `Tests` object is created for every run, so no state from an earlier run carries
      // over.
      Tests test = new Tests();

      try
      {
        // The form is disabled first, and the finally block always re-enables it and restores the
        // cursor, even when a test throws.
        DisableFormControls();
        
        test.SaveErrorMessagesToAppLog = _saveErrorMessagesToAppLog;

        Cursor = Cursors.WaitCursor;

        // With erase on, the log is cleared; with it off, the separator is written only when the
        // log already has output and the separator option is checked.
        if (chkEraseOutputBeforeEachTest.Checked)
        {
          Program._messageLog.Clear();
        }
        else
        {
          if (Program._messageLog.OutputLength > 0)
          {
            if (chkInsertSeparatorBetweenMultipleRuns.Checked)
            {
              _msg.Length = 0;
              _msg.Append(System.Environment.NewLine);
              // Writes a line of 30 hyphens between blank lines to mark the start of a new run.
              _msg.Append(new String('-', 30));
              _msg.Append(System.Environment.NewLine);
              Program._messageLog.WriteLine(_msg.ToString());
            }
          }
        }

        // All inputs are passed as raw text, not parsed numbers; any conversion or range checking
        // is left to the `Tests` methods.
        if (optWords.Checked)
        {
          numTestsRun++;
          test.GenerateWords(cboWordType.Text, 
                             txtNumWords.Text);
        }

        if (optSentences.Checked)
        {
          numTestsRun++;
          test.GenerateSentences(txtMinNumSentences.Text,
                                 txtMaxNumSentences.Text);
        }

        if (optParagraphs.Checked)
        {
          numTestsRun++;
          // The same sentence limit boxes are shared by the Sentences, Paragraphs, Document and
          // Book modes, so values entered in one mode carry over to the others.
          test.GenerateParagraphs(txtMinNumParagraphs.Text,
                                  txtMaxNumParagraphs.Text,
                                  txtMinNumSentences.Text,
                                  txtMaxNumSentences.Text,
                                  chkInsertBlankLineBetweenParagraphs.Checked);
        }

        if (optDocument.Checked)
        {
          numTestsRun++;
          // The title text already carries any "SUBJECT: " prefix added by
          // SetFormControlsVisibility, and the type is passed as the combo box text.
          test.GenerateDocument(txtMinNumParagraphs.Text,
                                txtMaxNumParagraphs.Text,
                                txtMinNumSentences.Text,
                                txtMaxNumSentences.Text,
                                cboDocumentType.Text,
                                txtDocumentTitleSubject.Text,
                                chkSpecifyDateFromTo.Checked,
                                chkInsertBlankLineBetweenParagraphs.Checked);
        }

        if (optBook.Checked)
        {
          numTestsRun++;
          // Chapter headings go through as one multi-line string with one heading per line.
          test.GenerateBook(txtBookTitle.Text,
                            txtNumChapters.Text,
                            txtChapterHeadings.Text,
                            txtMinNumParagraphs.Text,
                            txtMaxNumParagraphs.Text,
                            txtMinNumSentences.Text,
                            txtMaxNumSentences.Text,
                            chkInsertBlankLineBetweenParagraphs.Checked,
                            chkInsertFormFeedBetweenChapters.Checked);
        }

        // Since the options are mutually exclusive radio buttons, the count is 0 or 1; 0 only when
        // no mode is checked.
        if (numTestsRun == 0)
        {
          AppGlobals.AppMessages.DisplayInfoMessage("No tests selected ...", false);
        }

      }
      catch (Exception ex)
      {
        _msg.Length = 0;
        _msg.Append(AppGlobals.AppMessages.FormatErrorMessage(ex));
        Program._messageLog.WriteLine(_msg.ToString());
        AppGlobals.AppMessages.DisplayErrorMessage(_msg.ToString(), _saveErrorMessagesToAppLog);
      }
      finally
      {
        EnableFormControls();
        Cursor = Cursors.Default;
        _msg.Length = 0;
        _msg.Append("\r\n");
        _msg.Append("Number of tests run: ");
        // The format "#,##0" gives "0" for zero and group separators for large values, for example
        // 1234 becomes "1,234" under a culture that uses commas.
        _msg.Append(numTestsRun.ToString("#,##0"));
        Program._messageLog.WriteLine(_msg.ToString());
      }
    }

    /// <summary>
    /// Saves current screen locations to the appropriate 
    /// Settings object.
    /// </summary>
    private void SaveScreenLocations()
    {
      // === MessageLog location and size
      Properties.Settings.Default["MessageLogX"] = Program._messageLog.Form.Location.X;
      // Values are written through the string indexer, so each name must match a setting defined
      // in the settings file, or the write fails at runtime.
      Properties.Settings.Default["MessageLogY"] = Program._messageLog.Form.Location.Y;
      Properties.Settings.Default["MessageLogWidth"] = Program._messageLog.Form.Width;
      Properties.Settings.Default["MessageLogHeight"] = Program._messageLog.Form.Height;

      // === Main Form location
      Properties.Settings.Default["MainFormX"] = this.Location.X;
      Properties.Settings.Default["MainFormY"] = this.Location.Y;

      // Save persists the values; without it they would stay in memory only and be lost when the
      // program exits.
      Properties.Settings.Default.Save();
    }
    /// <summary>
    /// Restores form size and location to the default locations in
    /// working set.
    /// </summary>
    private void RestoreDefaultScreenLocations()
    {
      // === MessageLog location and size
      Program._messageLog.Form.Location = new Point(0, 0);
      // The log window moves to the screen origin with its default size; saving these values makes
      // SetFormLocationAndSize skip both the move and the resize on the next start.
      Program._messageLog.Form.Width = Properties.Settings.Default.MessageLogDefaultWidth;
      Program._messageLog.Form.Height = Properties.Settings.Default.MessageLogDefaultHeight;
      Program._messageLog.Form.Refresh();

      // The values come back from the form after it is repositioned, so what is saved is the log's
      // actual location and size.
      Properties.Settings.Default["MessageLogX"] = Program._messageLog.Form.Location.X;
      Properties.Settings.Default["MessageLogY"] = Program._messageLog.Form.Location.Y;
      Properties.Settings.Default["MessageLogWidth"] = Program._messageLog.Form.Width;
      Properties.Settings.Default["MessageLogHeight"] = Program._messageLog.Form.Height;

      // === Main Form location
      this.CenterToScreen();
      // Zero is saved instead of the centred position, because SetFormLocationAndSize reads (0, 0)
      // as "no saved position" and keeps CenterScreen placement.
      Properties.Settings.Default["MainFormX"] = 0;
      Properties.Settings.Default["MainFormY"] = 0;

      // If SaveFormLocationsOnExit is on, closing the form overwrites these reset values with the
      // positions current at that time.
      Properties.Settings.Default.Save();
    }
    #endregion Private Methods

  }
}
