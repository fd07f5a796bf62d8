namespace WebInfo.Properties
{
    using System.Configuration;

    /// <summary>
    /// The program's settings, read from the application's config file, with these defaults when
    /// it names none.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance for the whole program, wrapped by Synchronized so threads can read
        /// it safely.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Application-scoped settings are read-only at run time, so these properties have no
        /// setters and change only through the config file.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("White")]
        public string BackColorName
        {
            get { return (string)this["BackColorName"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("True")]
        public bool PrintReceipt
        {
            get { return (bool)this["PrintReceipt"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowDebug
        {
            get { return (bool)this["ShowDebug"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("localhost")]
        public string HubHost
        {
            get { return (string)this["HubHost"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("9000")]
        public int HubPort
        {
            // The config value is text, converted to int when read; a value that isn't a whole
            // number fails here.
            get { return (int)this["HubPort"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("Photos")]
        public string PhotoFolder
        {
            get { return (string)this["PhotoFolder"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("localhost")]
        public string PhotoServer
        {
            get { return (string)this["PhotoServer"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("Photos")]
        public string PhotoShare
        {
            get { return (string)this["PhotoShare"]; }
        }
    }
}
