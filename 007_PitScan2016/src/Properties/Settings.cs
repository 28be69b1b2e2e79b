namespace PitScan2016.Properties
{
    /// <summary>
    /// Ustawienia programu (PitScan2016.exe.config).
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Wysyłka e-Deklaracji na bramkę testową.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool test_gate
        {
            get { return ((bool)(this["test_gate"])); }
            set { this["test_gate"] = value; }
        }
    }
}
