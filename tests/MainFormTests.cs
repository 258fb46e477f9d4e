/*
 * Drives the main form in each test the way a user would: it finds controls by name, sets their
 * text or checks them, clicks buttons, and then reads the log text box back as lines.
 * Program._messageLog is static state that every test replaces in StartProgram and disposes in
 * Dispose. The output helpers expect each run to end with a blank line and a "Number of tests run:
 * 1" line. Error tests close any modal form from a timer so that a click which shows a message box
 * can return.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PFMessageLogs;
using TestWebServiceUI;
using Xunit;

namespace ProjectTests
{
  /// <summary>
  /// Each job of the main form, run through the form as Program sets it up.
  /// </summary>
  public class MainFormTests : IDisposable
  {
    private MainForm _form;

    /// <summary>
    /// xUnit creates a new instance for every test, so each test starts with its own form and log.
    /// </summary>
    public MainFormTests()
    {
      _form = StartProgram();
    }

    public void Dispose()
    {
      // The log form is not one of the main form's controls, so it has to be disposed separately.
      _form.Dispose();
      Program._messageLog.Form.Dispose();
    }

    #region Helpers

    /// <summary>
    /// Follows Program.Main, but Show replaces Application.Run so the test keeps the thread and the
    /// form stays non-modal.
    /// </summary>
    private static MainForm StartProgram()
    {
      Program._messageLog = new MessageLog();
      Program._messageLog.ShowWindow();
      MainForm form = new MainForm();
      form.Show();
      return form;
    }

    private T Find<T>(string name) where T : Control
    {
      // The search includes nested controls; an unknown name fails at [0], and a control of
      // another type fails the cast.
      return (T)_form.Controls.Find(name, true)[0];
    }

    private void Click(string name)
    {
      Find<Button>(name).PerformClick();
    }

    private void SetText(string name, string text)
    {
      Find<Control>(name).Text = text;
    }

    private static string[] LogLines()
    {
      // Controls[0] is the text box that MessageLog adds. Removing "\r" before splitting on "\n"
      // turns each "\r\n" into one break, and the final newline leaves an empty last element.
      return Program._messageLog.Form.Controls[0].Text.Replace("\r", string.Empty).Split('\n');
    }

    /// <summary>
    /// Lines written by the test, without the closing count line and the blank line before it.
    /// </summary>
    private static string[] OutputLines()
    {
      string[] lines = LogLines();
      // For four words, the lines are "w1".."w4", "", "Number of tests run: 1", "": that is 7
      // lines, the count line sits at index 5, and Take(4) keeps the words.
      Assert.Equal("Number of tests run: 1", lines[lines.Length - 2]);
      return lines.Take(lines.Length - 3).ToArray();
    }

    /// <summary>
    /// Runs the tests and closes the modal message box that they show.
    /// </summary>
    private void RunTestsClosingMessageBox()
    {
      // The tick fires from the message loop that runs while the click is blocked. Every 200 ms it
      // closes any modal form, and it is stopped afterwards so that later dialogs stay open.
      Timer timer = new Timer();
      timer.Interval = 200;
      timer.Tick += (sender, e) =>
      {
        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
          form.Close();
      };
      timer.Start();
      Click("cmdRunTests");
      timer.Stop();
    }

    #endregion Helpers

    [Fact]
    public void Start_SetsTitleLogAndDefaults()
    {
      Assert.Equal("TestWebServiceUI", _form.Text);
      Assert.True(Program._messageLog.FormIsVisible);
      Assert.True(_form.optWords.Checked);
      ComboBox wordTypes = Find<ComboBox>("cboWordType");
      Assert.Equal("Noun", wordTypes.Text);
      Assert.Equal("PersonNameFemale", wordTypes.Items[wordTypes.Items.Count - 1]);
      Assert.Equal("15", Find<TextBox>("txtNumWords").Text);
    }

    [Fact]
    public void Words_WritesTheNumberOfWordsOfTheType()
    {
      SetText("txtNumWords", "4");
      Click("cmdRunTests");
      // Plain words are lower case only, while names contain a space and capitals, so names are
      // checked by their first-name part.
      Assert.Equal(4, OutputLines().Length);
      Assert.All(OutputLines(), w => Assert.Matches("^[a-z]+$", w));

      Find<ComboBox>("cboWordType").Text = "PersonNameFemale";
      Click("cmdRunTests");
      Assert.All(OutputLines(), n => Assert.Contains(n.Split(' ')[0], PFRandomData.RandomWords.FemaleFirstNames));
    }

    [Fact]
    public void Sentences_WritesMinToMaxSentences()
    {
      _form.optSentences.Checked = true;
      SetText("txtMinNumSentences", "2");
      // Equal min and max fix the count at 2.
      SetText("txtMaxNumSentences", "2");
      Click("cmdRunTests");
      Assert.Equal(2, OutputLines().Length);
      Assert.All(OutputLines(), s => Assert.Matches("^[A-Z][a-z ]+\\.$", s));
    }

    [Fact]
    public void Paragraphs_PutsABlankLineBetweenParagraphs()
    {
      _form.optParagraphs.Checked = true;
      SetText("txtMinNumParagraphs", "3");
      SetText("txtMaxNumParagraphs", "3");
      SetText("txtMinNumSentences", "2");
      SetText("txtMaxNumSentences", "2");
      Click("cmdRunTests");
      string[] lines = OutputLines();
      // Three paragraphs with blank lines between them give p, "", p, "", p, which is 5 lines;
      // each paragraph has 2 sentences and so 2 periods.
      Assert.Equal(5, lines.Length);
      Assert.Equal(new[] { "", "" }, new[] { lines[1], lines[3] });
      Assert.Equal(2, lines[4].Count(c => c == '.'));
    }

    [Fact]
    public void Document_WritesSubjectAndDateFromTo()
    {
      _form.optDocument.Checked = true;
      Find<ComboBox>("cboDocumentType").Text = "Random Subject";
      Find<CheckBox>("chkSpecifyDateFromTo").Checked = true;
      Click("cmdRunTests");
      string[] lines = OutputLines();
      Assert.Matches("^SUBJECT: [A-Z]{4} [A-Z]{4} [A-Z]{4}$", lines[0]);
      Assert.StartsWith("Date: ", lines[2]);
      Assert.StartsWith("From: ", lines[3]);
      Assert.StartsWith("To: ", lines[4]);
    }

    [Fact]
    public void Book_WritesHeadingsAndFormFeeds()
    {
      _form.optBook.Checked = true;
      SetText("txtNumChapters", "4");
      Click("cmdRunTests");
      string[] lines = OutputLines();
      Assert.Equal("My Random Book", lines[0]);
      string[] headings = { "Random Chapter 1", "A Second Chapter", "Third Chapter is This", "Chapter 4" };
      // "Chapter 4" is the fallback that GenerateBook uses when the headings text has fewer lines
      // than chapters. Four chapters give three "\f" lines, because none comes before the first
      // chapter.
      Assert.All(headings, h => Assert.Contains(h, lines));
      Assert.Equal(3, lines.Count(l => l == "\f"));
    }

    [Fact]
    public void KeptOutput_SeparatesRuns()
    {
      Find<CheckBox>("chkEraseOutputBeforeEachTest").Checked = false;
      Click("cmdRunTests");
      Click("cmdRunTests");
      string[] lines = LogLines();
      // With erasing off, both runs stay in the log, and exactly one dashed separator lies between
      // them.
      Assert.Equal(1, lines.Count(l => l == new string('-', 30)));
      Assert.Equal(2, lines.Count(l => l == "Number of tests run: 1"));
    }

    [Fact]
    public void ShowHideOutputLog_TogglesTheLog()
    {
      Click("cmdShowHideOutputLog");
      Assert.False(Program._messageLog.FormIsVisible);
      Click("cmdShowHideOutputLog");
      Assert.True(Program._messageLog.FormIsVisible);
      // Form.Close reports UserClosing, which MessageLog turns into a hide, so the button shows
      // the same window again.
      Program._messageLog.Form.Close();
      Click("cmdShowHideOutputLog");
      Assert.True(Program._messageLog.FormIsVisible);
    }

    [Fact]
    public void Positions_AreSavedOnExitAndReset()
    {
      Program._messageLog.Form.SetBounds(30, 40, 500, 300);
      _form.Location = new System.Drawing.Point(120, 110);
      // Closing the main form is expected to store both windows' positions, and the new forms from
      // StartProgram must read them back.
      _form.Close();
      Dispose();

      _form = StartProgram();
      Assert.Equal(new System.Drawing.Rectangle(30, 40, 500, 300), Program._messageLog.Form.Bounds);
      Assert.Equal(new System.Drawing.Point(120, 110), _form.Location);

      // A reset puts the log at 0,0 with the default size and the main form's X at 0.
      Click("cmdResetForm");
      TestWebServiceUI.Properties.Settings settings = TestWebServiceUI.Properties.Settings.Default;
      Assert.Equal(new System.Drawing.Rectangle(0, 0, settings.MessageLogDefaultWidth, settings.MessageLogDefaultHeight),
                   Program._messageLog.Form.Bounds);
      Assert.Equal(0, settings.MainFormX);
    }

    [Fact]
    public void Exit_ClosesTheProgram()
    {
      Click("cmdExit");
      Assert.True(_form.IsDisposed);
    }

    [Fact]
    public void BadNumbers_GoToTheLogAndTheAppLog()
    {
      // Deleting the app log first makes the count of 2 come only from this test's two errors.
      File.Delete(AppGlobals.AppMessages.AppLogFilename);
      SetText("txtNumWords", "");
      RunTestsClosingMessageBox();
      Assert.StartsWith("*** ERROR: System.FormatException", LogLines()[0]);

      _form.optSentences.Checked = true;
      // A minimum of 6 above the form's maximum makes GetRandomNumber throw
      // ArgumentOutOfRangeException.
      SetText("txtMinNumSentences", "6");
      RunTestsClosingMessageBox();
      Assert.StartsWith("*** ERROR: System.ArgumentOutOfRangeException", LogLines()[0]);
      Assert.Equal(2, File.ReadAllLines(AppGlobals.AppMessages.AppLogFilename).Count(l => l.Contains("*** ERROR")));
    }

    [Fact]
    public void DocumentType_SwitchesTitleAndSubject()
    {
      ComboBox documentType = Find<ComboBox>("cboDocumentType");
      TextBox titleSubject = Find<TextBox>("txtDocumentTitleSubject");
      _form.optDocument.Checked = true;
      documentType.Text = "Specify Subject";
      // Switching to a subject adds the "SUBJECT: " prefix, and switching to a title strips it
      // again, as "MY OWN" shows.
      Assert.Equal("SUBJECT: NEW DOCUMENT FOR REVIEW", titleSubject.Text);
      titleSubject.Text = "SUBJECT: MY OWN";
      documentType.Text = "Specify Title";
      Assert.Equal("MY OWN", titleSubject.Text);
      documentType.Text = "Random Title";
      Assert.Matches("^[A-Z]{4} [A-Z]{4} [A-Z]{4}$", titleSubject.Text);
      // After a random title, Specify Title restores the default text rather than keeping the
      // random one.
      documentType.Text = "Specify Title";
      Assert.Equal("NEW DOCUMENT FOR REVIEW", titleSubject.Text);
    }
  }
}
