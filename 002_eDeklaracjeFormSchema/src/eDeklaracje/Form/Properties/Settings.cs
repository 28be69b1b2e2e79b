namespace eDeklaracje.Form.Properties
{
    /// <summary>
    /// Addresses of the e-Deklaracje gateways (stubs/EDeklaracje/server.py stands in for both).
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8732/test/uslugi/dokumenty")]
        public string eDeklaracje_Form_BramkaTestowa_GateService
        {
            get { return ((string)(this["eDeklaracje_Form_BramkaTestowa_GateService"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8732/uslugi/dokumenty")]
        public string eDeklaracje_Form_BramkaMain_GateService
        {
            get { return ((string)(this["eDeklaracje_Form_BramkaMain_GateService"])); }
        }
    }
}
