/*
 * Wraps one form and a docked, read-only, multi-line text box into an output log window that other
 * code appends lines to. The constructor builds the window once, and the Form property hands the
 * same form out so callers can move, resize, close or dispose it. A user close only hides the
 * window, so its text survives and ShowWindow can bring it back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PFMessageLogs
{
  /// <summary>
  /// Output log window: a form holding a read-only multi-line text box.
  /// </summary>
  public class MessageLog
  {
    #region Private Module-Level Fields

    private Form _form = new Form();

    private TextBox _txtOutput = new TextBox();

    #endregion Private Module-Level Fields
    #region Public Constructors

    public MessageLog()
    {
      _txtOutput.Multiline = true;
      _txtOutput.ReadOnly = true;
      _txtOutput.ScrollBars = ScrollBars.Both;
      // With wrapping off, each written line, such as a whole paragraph, stays on one visual line,
      // and the horizontal scroll bar lets it be read.
      _txtOutput.WordWrap = false;
      _txtOutput.Dock = DockStyle.Fill;
      _form.Controls.Add(_txtOutput);
      _form.Text = "Output Log";
      _form.Size = new Size(640, 480);
      _form.FormClosing += new FormClosingEventHandler(Form_FormClosing);
    }

    #endregion Public Constructors
    #region Properties

    public Form Form
    {
      get { return _form; }
    }

    public bool FormIsVisible
    {
      get { return _form.Visible; }
    }

    public int OutputLength
    {
      get { return _txtOutput.TextLength; }
    }

    #endregion Properties
    #region Public Methods

    public void ShowWindow()
    {
      _form.Show();
    }

    public void HideWindow()
    {
      _form.Hide();
    }

    public void Clear()
    {
      _txtOutput.Clear();
    }

    public void WriteLine(string text)
    {
      _txtOutput.AppendText(text + Environment.NewLine);
    }

    #endregion Public Methods
    #region Private Methods

    /// <summary>
    /// The title-bar close button hides the log, so Show/Hide can bring it back.
    /// </summary>
    private void Form_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Other close reasons, such as an application exit, are not cancelled, so the form can still
      // really close.
      if (e.CloseReason == CloseReason.UserClosing)
      {
        e.Cancel = true;
        _form.Hide();
      }
    }

    #endregion Private Methods
  }
}
