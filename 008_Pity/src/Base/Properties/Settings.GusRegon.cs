namespace Pity.Base.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Address of the REGON look-up (stubs/GusRegon/server.py in place of the GUS service).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8095/")]
        public string GusRegonUrl
        {
            get { return ((string)(this["GusRegonUrl"])); }
        }
    }
}
