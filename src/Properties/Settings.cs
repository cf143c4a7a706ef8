using System.Configuration;

namespace sabt.Properties
{
    /// <summary>
    /// The program's settings from sabt.exe.config (applicationSettings): the central server's
    /// connection string.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        [DefaultSettingValue("Data Source=127.0.0.1,14330;Initial Catalog=ROP;User ID=sa;Password=sa;")]
        public string SqlConnection
        {
            get { return (string)this["SqlConnection"]; }
        }
    }
}
