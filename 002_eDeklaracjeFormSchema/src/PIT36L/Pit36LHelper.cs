/*
 * Static lookups that turn values from a filled-in Document into the enum and identity types used
 * by the PIT-36L XML schema; Pit_BR_Adapter calls KodKraju for the country cell of each of its D
 * rows.
 */
using Pity.Base.Documents;
using System;
using No9.Pit36L.v16_1E;
using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT36L
{
    public class Pit36LHelper
    {
        public static TKodUS? GetUsCode(Document doc)
        {
            string k = doc.USKod;
            // Scans every TKodUS member and compares its AdapterHelper.ConvertToString form with
            // doc.USKod by exact, case-sensitive string equality; the first match wins and no
            // match gives null.
            foreach (TKodUS v in Enum.GetValues(typeof(TKodUS)))
            {
                string m = AdapterHelper.ConvertToString(v);
                if (m == k)
                    return v;
            }
            return null;
        }

        public static TIdentyfikatorOsobyFizycznej2 GetIdentyfikatorOsobyFizycznej2(string rola, Document doc)
        {
            TIdentyfikatorOsobyFizycznej2 identyfikator_os_fiz = new TIdentyfikatorOsobyFizycznej2();
            identyfikator_os_fiz.NIP = doc.GetTagField(rola + ".Nip").Value.ToString().Replace("-", "");
            identyfikator_os_fiz.ImiePierwsze = doc.GetTagField(rola + ".Surname").Value.ToString();
            identyfikator_os_fiz.Nazwisko = doc.GetTagField(rola + ".Name").Value.ToString();
            identyfikator_os_fiz.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField(rola + ".BirdthDate").Value.ToString());
            return identyfikator_os_fiz;
        }

        public static TKodKraju KodKraju(string field_nr, Document doc)
        {
            // A missing field yields PL, and so does a code that matches no TKodKraju name; the
            // comparison upper-cases both sides, so a lowercase code still finds its member.
            var countryField = (Pity.PageCountryField)doc.GetField(field_nr);
            if (countryField == null)
                return TKodKraju.PL;
            var kodKraju = countryField.GetCodeNumber();
            foreach (var o in Enum.GetValues(typeof(TKodKraju)))
            {
                if (o.ToString().ToUpper() == kodKraju.ToUpper())
                    return (TKodKraju)o;
            }
            return TKodKraju.PL;
        }
    }
}
