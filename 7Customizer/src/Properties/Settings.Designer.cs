namespace _7Customizer.Properties
{
    /// <summary>
    /// The user's saved choices: the chosen language file ("0" for the built-in English), the
    /// ImageX, DISM and oscdimg paths, and the counter that numbers integrated themes.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string lang
        {
            get { return ((string)(this["lang"])); }
            set { this["lang"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string imagexPath
        {
            get { return ((string)(this["imagexPath"])); }
            set { this["imagexPath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dismPath
        {
            get { return ((string)(this["dismPath"])); }
            set { this["dismPath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string oscdimagPath
        {
            get { return ((string)(this["oscdimagPath"])); }
            set { this["oscdimagPath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int themeCounter
        {
            get { return ((int)(this["themeCounter"])); }
            set { this["themeCounter"] = value; }
        }
    }
}
