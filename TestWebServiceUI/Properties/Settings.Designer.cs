namespace TestWebServiceUI.Properties
{
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
  {
    private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

    public static Settings Default
    {
      get { return defaultInstance; }
    }

    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("True")]
    public bool SaveFormLocationsOnExit
    {
      get { return ((bool)(this["SaveFormLocationsOnExit"])); }
    }

    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("0")]
    public int MainFormX
    {
      get { return ((int)(this["MainFormX"])); }
    }

    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("0")]
    public int MainFormY
    {
      get { return ((int)(this["MainFormY"])); }
    }

    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("0")]
    public int MessageLogX
    {
      get { return ((int)(this["MessageLogX"])); }
    }

    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("0")]
    public int MessageLogY
    {
      get { return ((int)(this["MessageLogY"])); }
    }

    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("640")]
    public int MessageLogWidth
    {
      get { return ((int)(this["MessageLogWidth"])); }
    }

    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("480")]
    public int MessageLogHeight
    {
      get { return ((int)(this["MessageLogHeight"])); }
    }

    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("640")]
    public int MessageLogDefaultWidth
    {
      get { return ((int)(this["MessageLogDefaultWidth"])); }
    }

    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("480")]
    public int MessageLogDefaultHeight
    {
      get { return ((int)(this["MessageLogDefaultHeight"])); }
    }
  }
}
