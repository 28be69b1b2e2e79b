namespace Pity.PelnoNix
{
    /// <summary>
    /// Dane logowania do serwisu (pelnonix.xml); Password i ApiKey zaszyfrowane DESCoder.DESEncrypt.
    /// </summary>
    public class PelnoNixSettings
    {
        public bool ConnectPelnoNix { get; set; }
        public string Login { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public string ApiKey { get; set; } = string.Empty;
        /// <summary>
        /// Adres serwisu.
        /// </summary>
        public string ApiUrl { get; set; } = "http://127.0.0.1:8733";
    }
}
