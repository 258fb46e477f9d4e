using System;
using System.Windows.Forms;

using PFMessageLogs;

namespace TestWebServiceUI
{
  static class Program
  {
    /// <summary>
    /// The output log window that the tests write to.
    /// </summary>
    internal static MessageLog _messageLog;

    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      _messageLog = new MessageLog();
      _messageLog.ShowWindow();
      Application.Run(new MainForm());
    }
  }
}
