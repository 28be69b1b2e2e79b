/*
 * Describes an organization record as XML (OppItem with a nested OppTarget) and keeps one such
 * record in static state. The static constructor of OppSettings runs Load on first use, which
 * reads opp/opp.xml under the application path. If that fails, error dialogs are shown and an
 * empty OppItem is used, so OppData is non-null after a load attempt. GetProOpp separately
 * deserializes a list of records from an embedded resource. The attribute helpers turn the loaded
 * record's editable flags into field attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using Pity.Base;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Pity.Base
{
    /// <summary>
    /// The root name "opp" matches the element name OppItemPro uses for list entries, so a single
    /// record and a list entry share one layout.
    /// </summary>
    [Serializable]
    [XmlRoot("opp")]
    public class OppItem
    {
        private string opp_name = string.Empty;
        [XmlElement("Opp-name")]
        public string OppName { get { return opp_name; } set { opp_name = value; } }

        private bool editable = false;
        [XmlElement("Opp-editable")]
        public bool Editable { get { return editable; } set { editable = value; } }

        private string krs = string.Empty;
        [XmlElement("Opp-krs")]
        public string KRS { get { return krs; } set { krs = value; } }

        private string ulica = string.Empty;
        [XmlElement("Opp-ulica")]
        public string Ulica { get { return ulica; } set { ulica = value; } }

        private string kod_pocztowy = string.Empty;
        [XmlElement("Opp-kodpocztowy")]
        public string KodPocztowy { get { return kod_pocztowy; } set { kod_pocztowy = value; } }

        private string miejscowosc = string.Empty;
        [XmlElement("Opp-miejscowosc")]
        public string Miejscowosc { get { return miejscowosc; } set { miejscowosc = value; } }

        private string telefon = string.Empty;
        [XmlElement("Opp-telefon")]
        public string Telefon { get { return telefon; } set { telefon = value; } }

        private string fax = string.Empty;
        [XmlElement("Opp-fax")]
        public string Fax { get { return fax; } set { fax = value; } }

        private string email = string.Empty;
        [XmlElement("Opp-mail")]
        public string Email { get { return email; } set { email = value; } }

        private string manufacturer = string.Empty;
        /// <summary>
        /// Without an XmlElement attribute this property is serialized under its own property name.
        /// </summary>
        public string Manufacturer { get { return manufacturer; } set { manufacturer = value; } }

        private string company_url = string.Empty;
        [XmlElement("Company-url")]
        public string CompanyUrl { get { return company_url; } set { company_url = value; } }

        private bool show_info = false;
        [XmlElement("ShowInfo")]
        public bool ShowInfo { get { return show_info; } set { show_info = value; } }

        private string opp_image = string.Empty;
        [XmlElement("Opp_image")]
        public string OppImage { get { return opp_image; } set { opp_image = value; } }

        private OppTarget target = null;
        [XmlElement("Opp-targets")]
        public OppTarget Target { get { return target; } set { target = value; } }

        private string start_rok = string.Empty;
        [XmlElement("Opp-rok")]
        public string StartRok { get { return start_rok; } set { start_rok = value; } }

        private int waga = 0;
        /// <summary>
        /// Waga is read from an attribute on the opp element rather than a child element, and it
        /// defaults to 0.
        /// </summary>
        [XmlAttribute("Waga")]
        public int Waga { get { return waga; } set { waga = value; } }

        private string url_link = string.Empty;
        [XmlElement("Opp-url")]
        public string UrlLink { get { return url_link; } set { url_link = value; } }

        private bool my_company = false;
        [XmlElement("Mc")]
        public bool MyCompanyVarsion { get { return my_company; } set { my_company = value; } }

    }

    public class OppTarget
    {
        private bool editable = false;
        [XmlAttribute("Editable")]
        public bool Editable { get { return editable; } set { editable = value; } }

        private string[] cel_szczeg = null;
        /// <summary>
        /// XmlElement on an array maps each string to its own repeated Opp-target-detail element
        /// with no wrapper element.
        /// </summary>
        [XmlElement("Opp-target-detail")]
        public string[] CelSzczegolowy { get { return cel_szczeg; } set { cel_szczeg = value; } }
    }

    [XmlRoot("items")]
    public class OppItemPro
    {
        /// <summary>
        /// Entries appear as repeated opp elements directly under the items root.
        /// </summary>
        [XmlElement("opp")]
        public List<OppItem> Items { get; set; }
    }

    public class OppSettings
    {
        /// <summary>
        /// Shared by all static members and assigned only by Load; calling Load again replaces it.
        /// </summary>
        private static OppItem opp = null;

        public static OppItem OppData { get { return opp; } }

        static OppSettings()
        {
            Load();
        }

        public static List<OppItem> OppList 
        {
            get 
            {
                // Returns a new list on every call, so changing the list does not change the
                // stored record.
                if (opp == null) return new List<OppItem>();
                return new List<OppItem>() { opp };
            }
        }

        public static void Load()
        {
            try
            {
                string path = Path.Combine(Variables.APP_PATH, "opp", "opp.xml");
                string data = File.ReadAllText(path);

                XmlSerializer xml = new XmlSerializer(typeof(OppItem));
                using (StringReader sr = new StringReader(data))
                using (XmlReader rd = XmlReader.Create(sr))
                {
                    opp = (OppItem)xml.Deserialize(rd);
                }
            }
            catch (Exception ex)
            {
                // Both dialogs take the exception overload, so the failure is logged and mailed
                // twice.
                CommonDialogs.MessageBoxError("Błąd ładowania danych OPP", ex);
                opp = new OppItem();
                CommonDialogs.MessageBoxError("Błąd pobierania danych OPP", ex);
            }
        }

        public static OppItemPro GetProOpp()
        {
            try
            {
                // Any failure in reading or parsing the resource returns an OppItemPro whose Items
                // is null.
                MemoryStream ms = new MemoryStream(Properties.Resources.opp_list);
                XmlSerializer xml = new XmlSerializer(typeof(OppItemPro));
                return (OppItemPro)xml.Deserialize(ms);
            }
            catch
            {
                return new OppItemPro();
            }
        }

        public static Field.FieldAttribute GetOppTargetDetailAttributeOpp()
        {
            // Nothing loaded gives Normal. Otherwise the field is ReadOnly unless the target is
            // editable and has at least one detail entry; for example, Editable true with an empty
            // array still gives ReadOnly.
            if (opp == null) return Pity.Field.FieldAttribute.Normal;
            Field.FieldAttribute attr = Pity.Field.FieldAttribute.ReadOnly;
            
            if (opp.Target != null && opp.Target.CelSzczegolowy != null && opp.Target.CelSzczegolowy.Length > 0 && opp.Target.Editable)
                attr = Pity.Field.FieldAttribute.Normal;

            return attr; 
        }

        public static Field.FieldAttribute OppAttribute()
        {
            // Nothing loaded gives ReadOnly, and only a record with Editable set gives Normal.
            if (opp == null) return Pity.Field.FieldAttribute.ReadOnly;
            Field.FieldAttribute attr = Pity.Field.FieldAttribute.ReadOnly;
            
            if (opp.Editable)
                attr = Pity.Field.FieldAttribute.Normal;

            return attr; 
        }
    }

}
