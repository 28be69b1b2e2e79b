using System;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Pit.Types;
using Pity.Base.Documents;

namespace eDeklaracje.WebService
{
    /// <summary>
    /// Base of the form adapters: builds a set's e-declaration XML from its main document.
    /// </summary>
    public abstract class PitAdapter
    {
        public abstract byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign);

        /// <summary>
        /// The adapter for a set's main form, or null when the form has no e-declaration.
        /// </summary>
        public static PitAdapter GetAdapter(DocType type)
        {
            switch (type)
            {
                case DocType.PIT_28: return new Form.Schema.PIT28.Pit_28_Adapter();
                case DocType.PIT_36: return new Form.Schema.PIT36.Pit_36_Adapter();
                case DocType.PIT_36L: return new Form.Schema.PIT36L.Pit_36L_Adapter();
                case DocType.PIT_37: return new Form.Schema.PIT37.Pit_37_Adapter();
                case DocType.PIT_38: return new Form.Schema.PIT38.Pit_38_Adapter();
                default: return null;
            }
        }

        /// <summary>
        /// The object serialized as UTF-8 XML with its declaration, without a byte order mark.
        /// </summary>
        public static byte[] GetBuffer(object obj, Type t)
        {
            var writer = new Pity.Base.Classes.Utf8StringWriter();
            new XmlSerializer(t).Serialize(writer, obj);
            return new UTF8Encoding(false).GetBytes(writer.ToString());
        }

        /// <summary>
        /// The taxpayer's authorisation data for an unsigned filing: NIP or PESEL, names and birth
        /// date from the Podatnik fields, and last year's income as Kwota.
        /// </summary>
        public static Form.Schema.DaneAutoryzujace GetDaneAutoryzujace(Document doc, decimal kwota)
        {
            var nip = (Pity.PageNipPeselField)doc.GetTagField("Podatnik.Nip");
            var dane = new Form.Schema.DaneAutoryzujace();
            dane.ItemElementName = nip.IsNip() ? Form.Schema.ItemChoiceType.NIP : Form.Schema.ItemChoiceType.PESEL;
            dane.Item = nip.Value.ToString().Replace("-", "");
            dane.ImiePierwsze = doc.GetTagField("Podatnik.Surname").Value.ToString();
            dane.Nazwisko = doc.GetTagField("Podatnik.Name").Value.ToString();
            dane.DataUrodzenia = Form.Schema.AdapterHelper.GetDate(doc.GetTagField("Podatnik.BirdthDate").Value.ToString());
            dane.Kwota = kwota;
            return dane;
        }
    }
}

namespace eDeklaracje.Form.Schema
{
    public abstract class PitAdapter : WebService.PitAdapter
    {
    }

    public static class AdapterHelper
    {
        /// <summary>
        /// Copies field n of the document into property P_n of target, converted to its type, and
        /// sets P_nSpecified. An optional element is left out when its value is zero or empty; a
        /// missing P_n or field is skipped.
        /// </summary>
        public static void SetFieldValue(Document doc, object target, int n, bool numeric = true)
        {
            var p = target.GetType().GetProperty("P_" + n);
            var f = doc.GetField(n.ToString());
            if (p == null || f == null || f.Value == null)
                return;
            var specified = target.GetType().GetProperty("P_" + n + "Specified");
            object v = f.Value;
            Type t = p.PropertyType;
            if (t == typeof(string))
            {
                string s = v is double || v is decimal ? Convert.ToDecimal(v).ToString("0.##", CultureInfo.InvariantCulture) : v.ToString();
                if (!string.IsNullOrEmpty(s))
                    p.SetValue(target, s, null);
                return;
            }
            if (v is bool)
                v = (bool)v ? 1 : 0;
            decimal d;
            if (!decimal.TryParse(Convert.ToString(v, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out d))
                return;
            if (specified != null && d == 0)
                return;
            p.SetValue(target, Convert.ChangeType(t == typeof(decimal) || !numeric ? d : Math.Round(d), t, CultureInfo.InvariantCulture), null);
            if (specified != null)
                specified.SetValue(target, true, null);
        }

        /// <summary>
        /// A date typed as dd-MM-yyyy (or another common form); an empty or unreadable text gives
        /// DateTime.MinValue.
        /// </summary>
        public static DateTime GetDate(string s)
        {
            DateTime d;
            if (DateTime.TryParseExact(s, new[] { "dd-MM-yyyy", "dd.MM.yyyy", "yyyy-MM-dd", "dd/MM/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, out d))
                return d.Date;
            return DateTime.MinValue;
        }

        /// <summary>
        /// The [XmlEnum] text of an enum value, or its name when it has none.
        /// </summary>
        public static string ConvertToString(Enum e)
        {
            var m = e.GetType().GetField(e.ToString());
            var a = m == null ? null : (XmlEnumAttribute)Attribute.GetCustomAttribute(m, typeof(XmlEnumAttribute));
            return a != null ? a.Name : e.ToString();
        }
    }

    /// <summary>
    /// Authorisation data of an unsigned filing (Podpis schema).
    /// </summary>
    [XmlType(Namespace = "http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/")]
    public class DaneAutoryzujace
    {
        [XmlElement("NIP", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataUrodzenia { get; set; }

        public decimal Kwota { get; set; }
    }
}

namespace eDeklaracje.Helpers
{
    public static class Pit36LHelper
    {
        public static Form.Schema.TKodUS? GetUsCode(Document doc)
        {
            return Form.Schema.PIT36L.Pit36LHelper.GetUsCode(doc);
        }
    }
}

// Namespaces the adapters name in using directives; nothing in them is needed.
namespace eDeklaracje.Model { }
namespace No9.Pit36L.v16_1E { }
namespace eDeklaracje.Form.Schema.PIT_ZAL_37 { }
