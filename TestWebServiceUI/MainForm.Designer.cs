using System.Windows.Forms;

namespace TestWebServiceUI
{
  public partial class MainForm : Form
  {
    internal System.Windows.Forms.RadioButton optWords;
    internal System.Windows.Forms.RadioButton optBook;
    internal System.Windows.Forms.RadioButton optDocument;

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.mainFormToolTips = new System.Windows.Forms.ToolTip(this.components);
      this.cmdResetForm = new System.Windows.Forms.Button();
      this.chkInsertSeparatorBetweenMultipleRuns = new System.Windows.Forms.CheckBox();
      this.cmdShowHideOutputLog = new System.Windows.Forms.Button();
      this.chkEraseOutputBeforeEachTest = new System.Windows.Forms.CheckBox();
      this.grpTestsToRun = new System.Windows.Forms.GroupBox();
      this.chkInsertFormFeedBetweenChapters = new System.Windows.Forms.CheckBox();
      this.optWords = new System.Windows.Forms.RadioButton();
      this.chkInsertBlankLineBetweenParagraphs = new System.Windows.Forms.CheckBox();
      this.chkSpecifyDateFromTo = new System.Windows.Forms.CheckBox();
      this.cboDocumentType = new System.Windows.Forms.ComboBox();
      this.lblDocumentType = new System.Windows.Forms.Label();
      this.txtDocumentTitleSubject = new System.Windows.Forms.TextBox();
      this.lblDocumentTitleSubject = new System.Windows.Forms.Label();
      this.txtBookTitle = new System.Windows.Forms.TextBox();
      this.lblBookTitle = new System.Windows.Forms.Label();
      this.lblEachHeading = new System.Windows.Forms.Label();
      this.txtChapterHeadings = new System.Windows.Forms.TextBox();
      this.lblChapterHeadings = new System.Windows.Forms.Label();
      this.txtNumChapters = new System.Windows.Forms.TextBox();
      this.lblNumChapters = new System.Windows.Forms.Label();
      this.txtMaxNumParagraphs = new System.Windows.Forms.TextBox();
      this.lblMaxNumParagraphs = new System.Windows.Forms.Label();
      this.txtMinNumParagraphs = new System.Windows.Forms.TextBox();
      this.lblMinNumParagraphs = new System.Windows.Forms.Label();
      this.txtMaxNumSentences = new System.Windows.Forms.TextBox();
      this.lblMaxNumSentences = new System.Windows.Forms.Label();
      this.txtMinNumSentences = new System.Windows.Forms.TextBox();
      this.lblMinNumSentences = new System.Windows.Forms.Label();
      this.optBook = new System.Windows.Forms.RadioButton();
      this.optDocument = new System.Windows.Forms.RadioButton();
      this.optParagraphs = new System.Windows.Forms.RadioButton();
      this.optSentences = new System.Windows.Forms.RadioButton();
      this.lblWordType = new System.Windows.Forms.Label();
      this.txtNumWords = new System.Windows.Forms.TextBox();
      this.lblNumWords = new System.Windows.Forms.Label();
      this.cboWordType = new System.Windows.Forms.ComboBox();
      this.cmdRunTests = new System.Windows.Forms.Button();
      this.cmdExit = new System.Windows.Forms.Button();
      this.appHelpProvider = new System.Windows.Forms.HelpProvider();
      this.grpTestsToRun.SuspendLayout();
      this.SuspendLayout();
      // 
      // cmdResetForm
      // 
      this.cmdResetForm.Location = new System.Drawing.Point(678, 384);
      this.cmdResetForm.Margin = new System.Windows.Forms.Padding(4);
      this.cmdResetForm.Name = "cmdResetForm";
      this.cmdResetForm.Size = new System.Drawing.Size(124, 53);
      this.cmdResetForm.TabIndex = 19;
      this.cmdResetForm.Text = "Reset Form";
      this.mainFormToolTips.SetToolTip(this.cmdResetForm, "Restores form to its default screen position and size");
      this.cmdResetForm.UseVisualStyleBackColor = true;
      this.cmdResetForm.Click += new System.EventHandler(this.cmdResetForm_Click);
      // 
      // chkInsertSeparatorBetweenMultipleRuns
      // 
      this.chkInsertSeparatorBetweenMultipleRuns.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.chkInsertSeparatorBetweenMultipleRuns.AutoSize = true;
      this.chkInsertSeparatorBetweenMultipleRuns.Location = new System.Drawing.Point(70, 609);
      this.chkInsertSeparatorBetweenMultipleRuns.Name = "chkInsertSeparatorBetweenMultipleRuns";
      this.chkInsertSeparatorBetweenMultipleRuns.Size = new System.Drawing.Size(279, 21);
      this.chkInsertSeparatorBetweenMultipleRuns.TabIndex = 18;
      this.chkInsertSeparatorBetweenMultipleRuns.Text = "Insert Separator Between Multiple Runs";
      this.chkInsertSeparatorBetweenMultipleRuns.UseVisualStyleBackColor = true;
      // 
      // cmdShowHideOutputLog
      // 
      this.cmdShowHideOutputLog.Location = new System.Drawing.Point(678, 246);
      this.cmdShowHideOutputLog.Margin = new System.Windows.Forms.Padding(4);
      this.cmdShowHideOutputLog.Name = "cmdShowHideOutputLog";
      this.cmdShowHideOutputLog.Size = new System.Drawing.Size(124, 54);
      this.cmdShowHideOutputLog.TabIndex = 17;
      this.cmdShowHideOutputLog.Text = "Show/Hide\r\nOutput Log";
      this.cmdShowHideOutputLog.UseVisualStyleBackColor = true;
      this.cmdShowHideOutputLog.Click += new System.EventHandler(this.cmdShowHideOutputLog_Click);
      // 
      // chkEraseOutputBeforeEachTest
      // 
      this.chkEraseOutputBeforeEachTest.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.chkEraseOutputBeforeEachTest.AutoSize = true;
      this.chkEraseOutputBeforeEachTest.Location = new System.Drawing.Point(70, 578);
      this.chkEraseOutputBeforeEachTest.Margin = new System.Windows.Forms.Padding(4);
      this.chkEraseOutputBeforeEachTest.Name = "chkEraseOutputBeforeEachTest";
      this.chkEraseOutputBeforeEachTest.Size = new System.Drawing.Size(272, 21);
      this.chkEraseOutputBeforeEachTest.TabIndex = 16;
      this.chkEraseOutputBeforeEachTest.Text = "Erase Output Before Each Test is Run";
      this.chkEraseOutputBeforeEachTest.UseVisualStyleBackColor = true;
      this.chkEraseOutputBeforeEachTest.CheckedChanged += new System.EventHandler(this.chkEraseOutputBeforeEachTest_CheckedChanged);
      // 
      // grpTestsToRun
      // 
      this.grpTestsToRun.Controls.Add(this.chkInsertFormFeedBetweenChapters);
      this.grpTestsToRun.Controls.Add(this.optWords);
      this.grpTestsToRun.Controls.Add(this.chkInsertBlankLineBetweenParagraphs);
      this.grpTestsToRun.Controls.Add(this.chkSpecifyDateFromTo);
      this.grpTestsToRun.Controls.Add(this.cboDocumentType);
      this.grpTestsToRun.Controls.Add(this.lblDocumentType);
      this.grpTestsToRun.Controls.Add(this.txtDocumentTitleSubject);
      this.grpTestsToRun.Controls.Add(this.lblDocumentTitleSubject);
      this.grpTestsToRun.Controls.Add(this.txtBookTitle);
      this.grpTestsToRun.Controls.Add(this.lblBookTitle);
      this.grpTestsToRun.Controls.Add(this.lblEachHeading);
      this.grpTestsToRun.Controls.Add(this.txtChapterHeadings);
      this.grpTestsToRun.Controls.Add(this.lblChapterHeadings);
      this.grpTestsToRun.Controls.Add(this.txtNumChapters);
      this.grpTestsToRun.Controls.Add(this.lblNumChapters);
      this.grpTestsToRun.Controls.Add(this.txtMaxNumParagraphs);
      this.grpTestsToRun.Controls.Add(this.lblMaxNumParagraphs);
      this.grpTestsToRun.Controls.Add(this.txtMinNumParagraphs);
      this.grpTestsToRun.Controls.Add(this.lblMinNumParagraphs);
      this.grpTestsToRun.Controls.Add(this.txtMaxNumSentences);
      this.grpTestsToRun.Controls.Add(this.lblMaxNumSentences);
      this.grpTestsToRun.Controls.Add(this.txtMinNumSentences);
      this.grpTestsToRun.Controls.Add(this.lblMinNumSentences);
      this.grpTestsToRun.Controls.Add(this.optBook);
      this.grpTestsToRun.Controls.Add(this.optDocument);
      this.grpTestsToRun.Controls.Add(this.optParagraphs);
      this.grpTestsToRun.Controls.Add(this.optSentences);
      this.grpTestsToRun.Controls.Add(this.lblWordType);
      this.grpTestsToRun.Controls.Add(this.txtNumWords);
      this.grpTestsToRun.Controls.Add(this.lblNumWords);
      this.grpTestsToRun.Controls.Add(this.cboWordType);
      this.grpTestsToRun.Location = new System.Drawing.Point(50, 43);
      this.grpTestsToRun.Margin = new System.Windows.Forms.Padding(4);
      this.grpTestsToRun.Name = "grpTestsToRun";
      this.grpTestsToRun.Padding = new System.Windows.Forms.Padding(4);
      this.grpTestsToRun.Size = new System.Drawing.Size(583, 527);
      this.grpTestsToRun.TabIndex = 13;
      this.grpTestsToRun.TabStop = false;
      this.grpTestsToRun.Text = "Select Tests to Run";
      // 
      // chkInsertFormFeedBetweenChapters
      // 
      this.chkInsertFormFeedBetweenChapters.AutoSize = true;
      this.chkInsertFormFeedBetweenChapters.Location = new System.Drawing.Point(134, 482);
      this.chkInsertFormFeedBetweenChapters.Name = "chkInsertFormFeedBetweenChapters";
      this.chkInsertFormFeedBetweenChapters.Size = new System.Drawing.Size(142, 38);
      this.chkInsertFormFeedBetweenChapters.TabIndex = 73;
      this.chkInsertFormFeedBetweenChapters.Text = "Insert form feed \r\nbetween chapters";
      this.chkInsertFormFeedBetweenChapters.UseVisualStyleBackColor = true;
      // 
      // optWords
      // 
      this.optWords.AutoSize = true;
      this.optWords.Location = new System.Drawing.Point(20, 41);
      this.optWords.Name = "optWords";
      this.optWords.Size = new System.Drawing.Size(82, 21);
      this.optWords.TabIndex = 72;
      this.optWords.TabStop = true;
      this.optWords.Text = "&1 Words";
      this.optWords.UseVisualStyleBackColor = true;
      this.optWords.CheckedChanged += new System.EventHandler(this.optWords_CheckedChanged);
      // 
      // chkInsertBlankLineBetweenParagraphs
      // 
      this.chkInsertBlankLineBetweenParagraphs.AutoSize = true;
      this.chkInsertBlankLineBetweenParagraphs.Location = new System.Drawing.Point(140, 167);
      this.chkInsertBlankLineBetweenParagraphs.Name = "chkInsertBlankLineBetweenParagraphs";
      this.chkInsertBlankLineBetweenParagraphs.Size = new System.Drawing.Size(160, 38);
      this.chkInsertBlankLineBetweenParagraphs.TabIndex = 71;
      this.chkInsertBlankLineBetweenParagraphs.Text = "Insert blank line\r\nbetween paragraphs";
      this.chkInsertBlankLineBetweenParagraphs.UseVisualStyleBackColor = true;
      // 
      // chkSpecifyDateFromTo
      // 
      this.chkSpecifyDateFromTo.AutoSize = true;
      this.chkSpecifyDateFromTo.Location = new System.Drawing.Point(327, 284);
      this.chkSpecifyDateFromTo.Name = "chkSpecifyDateFromTo";
      this.chkSpecifyDateFromTo.Size = new System.Drawing.Size(175, 21);
      this.chkSpecifyDateFromTo.TabIndex = 70;
      this.chkSpecifyDateFromTo.Text = "Specify Date, From, To";
      this.chkSpecifyDateFromTo.UseVisualStyleBackColor = true;
      // 
      // cboDocumentType
      // 
      this.cboDocumentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDocumentType.FormattingEnabled = true;
      this.cboDocumentType.Location = new System.Drawing.Point(139, 254);
      this.cboDocumentType.Margin = new System.Windows.Forms.Padding(4);
      this.cboDocumentType.Name = "cboDocumentType";
      this.cboDocumentType.Size = new System.Drawing.Size(160, 24);
      this.cboDocumentType.TabIndex = 69;
      this.cboDocumentType.SelectedIndexChanged += new System.EventHandler(this.cboDocumentType_SelectedIndexChanged);
      // 
      // lblDocumentType
      // 
      this.lblDocumentType.AutoSize = true;
      this.lblDocumentType.Location = new System.Drawing.Point(140, 232);
      this.lblDocumentType.Name = "lblDocumentType";
      this.lblDocumentType.Size = new System.Drawing.Size(108, 17);
      this.lblDocumentType.TabIndex = 68;
      this.lblDocumentType.Text = "Document Type";
      // 
      // txtDocumentTitleSubject
      // 
      this.txtDocumentTitleSubject.Location = new System.Drawing.Point(327, 254);
      this.txtDocumentTitleSubject.Margin = new System.Windows.Forms.Padding(4);
      this.txtDocumentTitleSubject.Name = "txtDocumentTitleSubject";
      this.txtDocumentTitleSubject.Size = new System.Drawing.Size(239, 22);
      this.txtDocumentTitleSubject.TabIndex = 67;
      // 
      // lblDocumentTitleSubject
      // 
      this.lblDocumentTitleSubject.AutoSize = true;
      this.lblDocumentTitleSubject.Location = new System.Drawing.Point(319, 232);
      this.lblDocumentTitleSubject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblDocumentTitleSubject.Name = "lblDocumentTitleSubject";
      this.lblDocumentTitleSubject.Size = new System.Drawing.Size(154, 17);
      this.lblDocumentTitleSubject.TabIndex = 66;
      this.lblDocumentTitleSubject.Text = "Document Title/Subject";
      // 
      // txtBookTitle
      // 
      this.txtBookTitle.Location = new System.Drawing.Point(321, 341);
      this.txtBookTitle.Margin = new System.Windows.Forms.Padding(4);
      this.txtBookTitle.Name = "txtBookTitle";
      this.txtBookTitle.Size = new System.Drawing.Size(239, 22);
      this.txtBookTitle.TabIndex = 65;
      // 
      // lblBookTitle
      // 
      this.lblBookTitle.AutoSize = true;
      this.lblBookTitle.Location = new System.Drawing.Point(319, 319);
      this.lblBookTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblBookTitle.Name = "lblBookTitle";
      this.lblBookTitle.Size = new System.Drawing.Size(71, 17);
      this.lblBookTitle.TabIndex = 64;
      this.lblBookTitle.Text = "Book Title";
      // 
      // lblEachHeading
      // 
      this.lblEachHeading.AutoSize = true;
      this.lblEachHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblEachHeading.Location = new System.Drawing.Point(319, 397);
      this.lblEachHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblEachHeading.Name = "lblEachHeading";
      this.lblEachHeading.Size = new System.Drawing.Size(246, 17);
      this.lblEachHeading.TabIndex = 63;
      this.lblEachHeading.Text = "Type Each Heading on Separate Line";
      // 
      // txtChapterHeadings
      // 
      this.txtChapterHeadings.Location = new System.Drawing.Point(322, 418);
      this.txtChapterHeadings.Margin = new System.Windows.Forms.Padding(4);
      this.txtChapterHeadings.Multiline = true;
      this.txtChapterHeadings.Name = "txtChapterHeadings";
      this.txtChapterHeadings.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.txtChapterHeadings.Size = new System.Drawing.Size(239, 102);
      this.txtChapterHeadings.TabIndex = 62;
      // 
      // lblChapterHeadings
      // 
      this.lblChapterHeadings.AutoSize = true;
      this.lblChapterHeadings.Location = new System.Drawing.Point(313, 380);
      this.lblChapterHeadings.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblChapterHeadings.Name = "lblChapterHeadings";
      this.lblChapterHeadings.Size = new System.Drawing.Size(122, 17);
      this.lblChapterHeadings.TabIndex = 61;
      this.lblChapterHeadings.Text = "Chapter Headings";
      // 
      // txtNumChapters
      // 
      this.txtNumChapters.Location = new System.Drawing.Point(134, 340);
      this.txtNumChapters.Margin = new System.Windows.Forms.Padding(4);
      this.txtNumChapters.Name = "txtNumChapters";
      this.txtNumChapters.Size = new System.Drawing.Size(80, 22);
      this.txtNumChapters.TabIndex = 60;
      // 
      // lblNumChapters
      // 
      this.lblNumChapters.AutoSize = true;
      this.lblNumChapters.Location = new System.Drawing.Point(140, 319);
      this.lblNumChapters.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblNumChapters.Name = "lblNumChapters";
      this.lblNumChapters.Size = new System.Drawing.Size(98, 17);
      this.lblNumChapters.TabIndex = 59;
      this.lblNumChapters.Text = "Num Chapters";
      // 
      // txtMaxNumParagraphs
      // 
      this.txtMaxNumParagraphs.Location = new System.Drawing.Point(492, 204);
      this.txtMaxNumParagraphs.Margin = new System.Windows.Forms.Padding(4);
      this.txtMaxNumParagraphs.Name = "txtMaxNumParagraphs";
      this.txtMaxNumParagraphs.Size = new System.Drawing.Size(80, 22);
      this.txtMaxNumParagraphs.TabIndex = 58;
      // 
      // lblMaxNumParagraphs
      // 
      this.lblMaxNumParagraphs.AutoSize = true;
      this.lblMaxNumParagraphs.Location = new System.Drawing.Point(325, 204);
      this.lblMaxNumParagraphs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMaxNumParagraphs.Name = "lblMaxNumParagraphs";
      this.lblMaxNumParagraphs.Size = new System.Drawing.Size(144, 17);
      this.lblMaxNumParagraphs.TabIndex = 57;
      this.lblMaxNumParagraphs.Text = "Max Num Paragraphs";
      // 
      // txtMinNumParagraphs
      // 
      this.txtMinNumParagraphs.Location = new System.Drawing.Point(492, 174);
      this.txtMinNumParagraphs.Margin = new System.Windows.Forms.Padding(4);
      this.txtMinNumParagraphs.Name = "txtMinNumParagraphs";
      this.txtMinNumParagraphs.Size = new System.Drawing.Size(80, 22);
      this.txtMinNumParagraphs.TabIndex = 56;
      // 
      // lblMinNumParagraphs
      // 
      this.lblMinNumParagraphs.AutoSize = true;
      this.lblMinNumParagraphs.Location = new System.Drawing.Point(325, 174);
      this.lblMinNumParagraphs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMinNumParagraphs.Name = "lblMinNumParagraphs";
      this.lblMinNumParagraphs.Size = new System.Drawing.Size(141, 17);
      this.lblMinNumParagraphs.TabIndex = 55;
      this.lblMinNumParagraphs.Text = "Min Num Paragraphs";
      // 
      // txtMaxNumSentences
      // 
      this.txtMaxNumSentences.Location = new System.Drawing.Point(495, 137);
      this.txtMaxNumSentences.Margin = new System.Windows.Forms.Padding(4);
      this.txtMaxNumSentences.Name = "txtMaxNumSentences";
      this.txtMaxNumSentences.Size = new System.Drawing.Size(80, 22);
      this.txtMaxNumSentences.TabIndex = 54;
      // 
      // lblMaxNumSentences
      // 
      this.lblMaxNumSentences.AutoSize = true;
      this.lblMaxNumSentences.Location = new System.Drawing.Point(328, 137);
      this.lblMaxNumSentences.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMaxNumSentences.Name = "lblMaxNumSentences";
      this.lblMaxNumSentences.Size = new System.Drawing.Size(137, 17);
      this.lblMaxNumSentences.TabIndex = 53;
      this.lblMaxNumSentences.Text = "Max Num Sentences";
      // 
      // txtMinNumSentences
      // 
      this.txtMinNumSentences.Location = new System.Drawing.Point(495, 108);
      this.txtMinNumSentences.Margin = new System.Windows.Forms.Padding(4);
      this.txtMinNumSentences.Name = "txtMinNumSentences";
      this.txtMinNumSentences.Size = new System.Drawing.Size(80, 22);
      this.txtMinNumSentences.TabIndex = 52;
      // 
      // lblMinNumSentences
      // 
      this.lblMinNumSentences.AutoSize = true;
      this.lblMinNumSentences.Location = new System.Drawing.Point(328, 108);
      this.lblMinNumSentences.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMinNumSentences.Name = "lblMinNumSentences";
      this.lblMinNumSentences.Size = new System.Drawing.Size(134, 17);
      this.lblMinNumSentences.TabIndex = 51;
      this.lblMinNumSentences.Text = "Min Num Sentences";
      // 
      // optBook
      // 
      this.optBook.AutoSize = true;
      this.optBook.Location = new System.Drawing.Point(14, 319);
      this.optBook.Name = "optBook";
      this.optBook.Size = new System.Drawing.Size(73, 21);
      this.optBook.TabIndex = 50;
      this.optBook.TabStop = true;
      this.optBook.Text = "&5 Book";
      this.optBook.UseVisualStyleBackColor = true;
      this.optBook.CheckedChanged += new System.EventHandler(this.optBook_CheckedChanged);
      // 
      // optDocument
      // 
      this.optDocument.AutoSize = true;
      this.optDocument.Location = new System.Drawing.Point(14, 232);
      this.optDocument.Name = "optDocument";
      this.optDocument.Size = new System.Drawing.Size(105, 21);
      this.optDocument.TabIndex = 49;
      this.optDocument.TabStop = true;
      this.optDocument.Text = "&4 Document";
      this.optDocument.UseVisualStyleBackColor = true;
      this.optDocument.CheckedChanged += new System.EventHandler(this.optDocument_CheckedChanged);
      // 
      // optParagraphs
      // 
      this.optParagraphs.AutoSize = true;
      this.optParagraphs.Location = new System.Drawing.Point(20, 170);
      this.optParagraphs.Name = "optParagraphs";
      this.optParagraphs.Size = new System.Drawing.Size(115, 21);
      this.optParagraphs.TabIndex = 48;
      this.optParagraphs.TabStop = true;
      this.optParagraphs.Text = "&3 Paragraphs";
      this.optParagraphs.UseVisualStyleBackColor = true;
      this.optParagraphs.CheckedChanged += new System.EventHandler(this.optParagraphs_CheckedChanged);
      // 
      // optSentences
      // 
      this.optSentences.AutoSize = true;
      this.optSentences.Location = new System.Drawing.Point(20, 109);
      this.optSentences.Name = "optSentences";
      this.optSentences.Size = new System.Drawing.Size(108, 21);
      this.optSentences.TabIndex = 47;
      this.optSentences.TabStop = true;
      this.optSentences.Text = "&2 Sentences";
      this.optSentences.UseVisualStyleBackColor = true;
      this.optSentences.CheckedChanged += new System.EventHandler(this.optSentences_CheckedChanged);
      // 
      // lblWordType
      // 
      this.lblWordType.AutoSize = true;
      this.lblWordType.Location = new System.Drawing.Point(144, 41);
      this.lblWordType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblWordType.Name = "lblWordType";
      this.lblWordType.Size = new System.Drawing.Size(78, 17);
      this.lblWordType.TabIndex = 46;
      this.lblWordType.Text = "Word Type";
      // 
      // txtNumWords
      // 
      this.txtNumWords.Location = new System.Drawing.Point(331, 66);
      this.txtNumWords.Margin = new System.Windows.Forms.Padding(4);
      this.txtNumWords.Name = "txtNumWords";
      this.txtNumWords.Size = new System.Drawing.Size(80, 22);
      this.txtNumWords.TabIndex = 45;
      // 
      // lblNumWords
      // 
      this.lblNumWords.AutoSize = true;
      this.lblNumWords.Location = new System.Drawing.Point(328, 41);
      this.lblNumWords.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblNumWords.Name = "lblNumWords";
      this.lblNumWords.Size = new System.Drawing.Size(82, 17);
      this.lblNumWords.TabIndex = 44;
      this.lblNumWords.Text = "Num Words";
      // 
      // cboWordType
      // 
      this.cboWordType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboWordType.FormattingEnabled = true;
      this.cboWordType.Location = new System.Drawing.Point(147, 64);
      this.cboWordType.Name = "cboWordType";
      this.cboWordType.Size = new System.Drawing.Size(152, 24);
      this.cboWordType.TabIndex = 1;
      // 
      // cmdRunTests
      // 
      this.cmdRunTests.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdRunTests.Location = new System.Drawing.Point(678, 43);
      this.cmdRunTests.Margin = new System.Windows.Forms.Padding(4);
      this.cmdRunTests.Name = "cmdRunTests";
      this.cmdRunTests.Size = new System.Drawing.Size(124, 46);
      this.cmdRunTests.TabIndex = 14;
      this.cmdRunTests.Text = "&Run Tests";
      this.cmdRunTests.UseVisualStyleBackColor = true;
      this.cmdRunTests.Click += new System.EventHandler(this.cmdRunTests_Click);
      // 
      // cmdExit
      // 
      this.cmdExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cmdExit.Location = new System.Drawing.Point(678, 518);
      this.cmdExit.Margin = new System.Windows.Forms.Padding(4);
      this.cmdExit.Name = "cmdExit";
      this.cmdExit.Size = new System.Drawing.Size(124, 46);
      this.cmdExit.TabIndex = 15;
      this.cmdExit.Text = "E&xit";
      this.cmdExit.UseVisualStyleBackColor = true;
      this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(852, 673);
      this.Controls.Add(this.cmdResetForm);
      this.Controls.Add(this.chkInsertSeparatorBetweenMultipleRuns);
      this.Controls.Add(this.cmdShowHideOutputLog);
      this.Controls.Add(this.chkEraseOutputBeforeEachTest);
      this.Controls.Add(this.grpTestsToRun);
      this.Controls.Add(this.cmdRunTests);
      this.Controls.Add(this.cmdExit);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Main Form";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
      this.Load += new System.EventHandler(this.MainForm_Load);
      this.grpTestsToRun.ResumeLayout(false);
      this.grpTestsToRun.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private ToolTip mainFormToolTips;
    private CheckBox chkInsertSeparatorBetweenMultipleRuns;
    private Button cmdShowHideOutputLog;
    private CheckBox chkEraseOutputBeforeEachTest;
    private GroupBox grpTestsToRun;
    private CheckBox chkInsertFormFeedBetweenChapters;
    private CheckBox chkInsertBlankLineBetweenParagraphs;
    private CheckBox chkSpecifyDateFromTo;
    private ComboBox cboDocumentType;
    private Label lblDocumentType;
    private TextBox txtDocumentTitleSubject;
    private Label lblDocumentTitleSubject;
    private TextBox txtBookTitle;
    private Label lblBookTitle;
    private Label lblEachHeading;
    private TextBox txtChapterHeadings;
    private Label lblChapterHeadings;
    private TextBox txtNumChapters;
    private Label lblNumChapters;
    private TextBox txtMaxNumParagraphs;
    private Label lblMaxNumParagraphs;
    private TextBox txtMinNumParagraphs;
    private Label lblMinNumParagraphs;
    private TextBox txtMaxNumSentences;
    private Label lblMaxNumSentences;
    private TextBox txtMinNumSentences;
    private Label lblMinNumSentences;
    internal RadioButton optParagraphs;
    internal RadioButton optSentences;
    private Label lblWordType;
    private TextBox txtNumWords;
    private Label lblNumWords;
    private ComboBox cboWordType;
    private Button cmdRunTests;
    private Button cmdExit;
    private Button cmdResetForm;
    private HelpProvider appHelpProvider;
  }
}
