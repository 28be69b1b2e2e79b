namespace Pity.Base.Properties
{
    internal sealed partial class Settings
    {
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string MailHost
        {
            get { return ((string)(this["MailHost"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2525")]
        public int MailPort
        {
            get { return ((int)(this["MailPort"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("pitscan2016@localhost")]
        public string MailFrom
        {
            get { return ((string)(this["MailFrom"])); }
        }
    }
}
