using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT36
{
    /// <summary>
    /// Builds PIT-36's PIT/Z attachment, as PIT36L's Pit_Z_Adapter does, with the person it is for.
    /// </summary>
    public class Pit_Z_Adapter
    {
        public static Zalacznik_PIT_Z GetZalacznik_PIT_Z(Document doc)
        {
            Zalacznik_PIT_Z z = new Zalacznik_PIT_Z();
            z.Naglowek = new TNaglowek_PIT_Z();
            z.Naglowek.KodFormularza = new TNaglowek_PIT_ZKodFormularza();
            z.Naglowek.WariantFormularza = 6;
            string who = doc.Podatnik ? "Podatnik" : "Malzonek";
            z.Podmiot1 = new TIdentyfikatorOsobyFizycznej2();
            z.Podmiot1.NIP = doc.GetTagField(who + ".Nip").Value.ToString().Replace("-", "");
            z.Podmiot1.ImiePierwsze = doc.GetTagField(who + ".Surname").Value.ToString();
            z.Podmiot1.Nazwisko = doc.GetTagField(who + ".Name").Value.ToString();
            z.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField(who + ".BirdthDate").Value.ToString());
            z.PozycjeSzczegolowe = new Zalacznik_PIT_ZPozycjeSzczegolowe();
            for (int i = 6; i <= 26; i++)
                AdapterHelper.SetFieldValue(doc, z.PozycjeSzczegolowe, i, true);
            var v27 = doc.ToString("27");
            if (!string.IsNullOrEmpty(v27))
            {
                z.PozycjeSzczegolowe.P_27 = v27;
                z.PozycjeSzczegolowe.P_28 = doc.ToDecimal("28");
                z.PozycjeSzczegolowe.P_28Specified = true;
            }
            for (int i = 29; i <= 35; i++)
                AdapterHelper.SetFieldValue(doc, z.PozycjeSzczegolowe, i, true);
            return z;
        }
    }
}
