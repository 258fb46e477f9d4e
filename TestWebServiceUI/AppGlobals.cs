using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace AppGlobals
{
  /// <summary>
  /// Facts about the program's own assembly.
  /// </summary>
  public static class AppInfo
  {
    /// <summary>
    /// The product name of the program's assembly.
    /// </summary>
    public static string AssemblyProduct
    {
      get
      {
        AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(
          typeof(AppInfo).Assembly, typeof(AssemblyProductAttribute));
        return product.Product;
      }
    }
  }

  /// <summary>
  /// Reads the application configuration file.
  /// </summary>
  public static class AppConfig
  {
    /// <summary>
    /// Returns the appSettings value for the key, or an empty string when the key is absent.
    /// </summary>
    public static string GetConfigValue(string key)
    {
      return ConfigurationManager.AppSettings[key] ?? string.Empty;
    }
  }

  /// <summary>
  /// Formats and displays messages, and appends them to the app log file on request.
  /// </summary>
  public static class AppMessages
  {
    private static string _appLogFilename = "app.log";

    public static string AppLogFilename
    {
      get { return _appLogFilename; }
      set { _appLogFilename = value; }
    }

    public static string FormatErrorMessage(Exception ex)
    {
      return "*** ERROR: " + ex.GetType().FullName + ": " + ex.Message;
    }

    public static void DisplayErrorMessage(string message, bool saveToAppLog)
    {
      DisplayMessage(message, saveToAppLog, MessageBoxIcon.Error);
    }

    public static void DisplayInfoMessage(string message, bool saveToAppLog)
    {
      DisplayMessage(message, saveToAppLog, MessageBoxIcon.Information);
    }

    /// <summary>
    /// The message is written to the app log before the message box waits for the user.
    /// </summary>
    private static void DisplayMessage(string message, bool saveToAppLog, MessageBoxIcon icon)
    {
      if (saveToAppLog)
        File.AppendAllText(_appLogFilename, DateTime.Now.ToString() + " " + message + Environment.NewLine);
      MessageBox.Show(message, AppInfo.AssemblyProduct, MessageBoxButtons.OK, icon);
    }
  }
}
