using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;

namespace Pity.Base.GusRegon
{
    /// <summary>
    /// Data of an entity from the REGON register.
    /// </summary>
    public class PodmiotPelne
    {
        public string Nazwa { get; set; }
        public string Regon { get; set; }
        public string NIP { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string KodPocztowyKreska { get; set; }
        public string Poczta { get; set; }
    }

    /// <summary>
    /// The entity's main activity (PKD).
    /// </summary>
    public class PodmiotPkd
    {
        public string Nazwa { get; set; }
    }

    /// <summary>
    /// Answer of the look-up: &lt;podmiot&gt;&lt;Dane&gt;…&lt;/Dane&gt;&lt;Pkd&gt;…&lt;/Pkd&gt;&lt;/podmiot&gt;.
    /// </summary>
    [XmlRoot("podmiot")]
    public class Podmiot
    {
        public PodmiotPelne Dane { get; set; }
        public PodmiotPkd Pkd { get; set; }
    }

    /// <summary>
    /// Client of the REGON look-up at Settings.GusRegonUrl: GET podmiot?nip=… or podmiot?regon=….
    /// </summary>
    public static class RegonKlient
    {
        /// <summary>
        /// Returns null when the service does not know the number (404); other failures throw.
        /// </summary>
        public static Podmiot Szukaj(string klucz, string numer)
        {
            string url = Properties.Settings.Default.GusRegonUrl + "podmiot?" + klucz + "=" + Uri.EscapeDataString(numer);
            try
            {
                using (WebClient wc = new WebClient { Encoding = Encoding.UTF8, Proxy = null })
                using (StringReader sr = new StringReader(wc.DownloadString(url)))
                    return (Podmiot)new XmlSerializer(typeof(Podmiot)).Deserialize(sr);
            }
            catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }
        }
    }
}
