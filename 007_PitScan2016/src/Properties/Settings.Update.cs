namespace PitScan2016.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Adres pliku aktualizacji (stubs/Update: lokalny serwer HTTP w miejsce serwera producenta).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8734/PityUpdate.exe")]
        public string UpdateUrl
        {
            get { return ((string)(this["UpdateUrl"])); }
        }
    }
}
