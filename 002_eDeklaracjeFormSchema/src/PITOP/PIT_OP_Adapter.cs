/*
 * Builds a PIT-OP declaration model from a form document's numbered fields and turns it into bytes
 * through the base adapter's GetBuffer. SerializeDocument fills the header, taxpayer identity and
 * detail positions, and adds authorization data for unsigned submissions. An exception stops the
 * build when no tax office code resolves.
 */
using eDeklaracje.Form.Schema.PIT39.Helpers;
using eDeklaracje.WebService;
using Pity.Base.Documents;
using System;

namespace eDeklaracje.Form.Schema.PITOP
{
    public class PIT_OP_Adapter : eDeklaracje.WebService.PitAdapter
    {

		public override byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign)
		{
			var model = new eDeklaracje.Form.Schema.PITOP.Deklaracja();

			model.Naglowek = new eDeklaracje.Form.Schema.PITOP.TNaglowek();
			// The submission purpose defaults to 1, and a correction document switches it to 2.
			model.Naglowek.CelZlozenia = 1;
			if (doc.IsKorekta())
			{
				model.Naglowek.CelZlozenia = 2;
			}
			model.Naglowek.KodFormularza = new eDeklaracje.Form.Schema.PITOP.TNaglowekKodFormularza();
			var kodUrzedu = PitOPHelper.GetUsCode(doc);
			if (kodUrzedu != null)
			{
				model.Naglowek.KodUrzedu = kodUrzedu.Value;
			}
			else
			{
				throw new Exception("Błąd pobierania urzędu skarbowego.\nWybierz jeszcze raz urząd skarbowy i spróbuj ponownie.");
			}

			model.Naglowek.Rok = doc.GetField("4").Value.ToString();
			model.Naglowek.WariantFormularza = 1;

			model.Podmiot1 = new eDeklaracje.Form.Schema.PITOP.DeklaracjaPodmiot1();
			model.Podmiot1.OsobaFizyczna = PitOPHelper.GetIdentyfikatorOsobyFizycznej1("Podatnik", doc);

			model.PozycjeSzczegolowe = new eDeklaracje.Form.Schema.PITOP.DeklaracjaPozycjeSzczegolowe();
			model.PozycjeSzczegolowe.P_9 = doc.GetField("9").Value.ToString();
			var p10Value = doc.GetField("10").Value.ToString();
			// P_10 and P_12 are assigned only when their field text is non-empty, so blank fields
			// leave them unset.
			if (!string.IsNullOrEmpty(p10Value))
			{
				model.PozycjeSzczegolowe.P_10 = p10Value;
			}

			if (doc.ToBool("11"))
			{
				model.PozycjeSzczegolowe.P_11 = 1;
				// XmlSerializer writes a value-type member with a matching Specified flag only
				// when that flag is true, so P_11 appears only when field 11 is checked.
				model.PozycjeSzczegolowe.P_11Specified = true;
			}

			var p12Value = doc.GetField("12").Value.ToString();
			if (!string.IsNullOrEmpty(p12Value))
			{
				model.PozycjeSzczegolowe.P_12 = p12Value;
			}

			model.Pouczenie = 1;

			// The amount goes in through the authorization data, which is attached only to
			// unsigned submissions.
			if (!sign)
			{
				model.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);
			}

			return GetBuffer(model, typeof(eDeklaracje.Form.Schema.PITOP.Deklaracja));
		}

    }
}
