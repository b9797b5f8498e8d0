using System.Configuration;

namespace Production.Properties
{
    /// <summary>
    /// The user's settings: DataPath, the data folder; empty means the company's folder is used.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DataPath
        {
            get { return (string)this["DataPath"]; }
            set { this["DataPath"] = value; }
        }
    }
}
