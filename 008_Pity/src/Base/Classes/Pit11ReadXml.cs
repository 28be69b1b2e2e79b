using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using PitDB;

namespace Pity.Base.Classes
{
    /// <summary>
    /// Reads a PIT-11 e-declaration (the XML sent to the e-Deklaracje gateway) into the values that
    /// PIT_11ALL_Document.InsertDataFromXml takes: "CelZlozenia", "KodUrzedu", "7.1" (payer not a natural person) or
    /// "7.2" with "Platnik.NIP", "Platnik.Nazwa", "Platnik.REGON" or "Platnik.ImiePierwsze", "Platnik.Nazwisko",
    /// "Platnik.DataUrodzenia", the taxpayer's "10" (NIP or PESEL) and "Podatnik.*" tags, and every P_N as "N" (a
    /// number as a decimal).
    /// Namespaces are ignored; dates become dd-MM-yyyy, the country code the country's name.
    /// </summary>
    public class Pit11ReadXml
    {
        public Dictionary<string, object> ReadXml(string path)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            XElement root = XDocument.Load(path).Root;
            foreach (XElement e in root.Descendants().Where(d => !d.HasElements))
            {
                string name = e.Name.LocalName;
                string value = e.Value.Trim();
                string owner = e.Ancestors().Select(a => a.Name.LocalName).FirstOrDefault(a => a == "Podmiot1" || a == "Podmiot2");
                if (name == "DataUrodzenia" && DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                    value = date.ToString("dd-MM-yyyy");
                if (name.StartsWith("P_"))
                    result[name.Substring(2)] = decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal amount) ? (object)amount : value;
                else if (name == "CelZlozenia" || name == "KodUrzedu")
                    result[name] = value;
                else if (owner == "Podmiot1")
                {
                    result[e.Parent.Name.LocalName == "OsobaFizyczna" ? "7.2" : "7.1"] = true;
                    result["Platnik." + (name == "PelnaNazwa" ? "Nazwa" : name)] = value;
                }
                else if (owner == "Podmiot2" && (name == "NIP" || name == "PESEL"))
                    result["10"] = value;
                else if (owner == "Podmiot2")
                    result["Podatnik." + Tag(name)] = name == "KodKraju" ? CountryName(value) : value;
            }
            if (result.ContainsKey("7.1") && !result.ContainsKey("Platnik.REGON"))
                result["Platnik.REGON"] = string.Empty;
            return result;
        }

        /// <summary>
        /// The tag of the PIT-11 field that takes a taxpayer's element, where the names differ.
        /// </summary>
        private static string Tag(string name)
        {
            switch (name)
            {
                case "Nazwisko": return "Name";
                case "ImiePierwsze": return "Surname";
                case "DataUrodzenia": return "BirdthDate";
                case "Ulica": return "Street";
                case "KodKraju": return "Country";
                case "Miejscowosc": return "City";
                case "KodPocztowy": return "PostCode";
                default: return name;
            }
        }

        private static string CountryName(string code)
        {
            return Entities.Instance.CountryCode.FirstOrDefault(c => c.Skrot == code)?.Nazwa ?? code;
        }
    }
}
