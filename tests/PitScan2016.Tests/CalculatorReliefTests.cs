using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pit.Types;
using Pity.Base.CalcItems;
using Pity.Base.Controls;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using PitScan2016.Forms;
using Xunit;
using static PitScan2016.Tests.ZestawTests;

namespace PitScan2016.Tests
{
    /// <summary>
    /// Calculators and reliefs opened from the forms' buttons (job J9).
    /// </summary>
    [Collection("Database")]
    public class CalculatorReliefTests
    {
        [Fact]
        public void ChildReliefForTwoChildrenOverPartOfTheYear()
        {
            ZestawForm zf = NewSet(DocType.Pit37, new Dictionary<DocType, int> { { DocType.Pit_O, 1 } }, SposobRozliczenia.Malzonek);
            Type(zf.m_documents.MainDocument, "37", "60000,00");
            Document pito = zf.m_documents.GetFirstDocument(DocType.PIT_O);

            TestData.OnDialog<PitODzieci>(d =>
            {
                ((Pit.Controls.SpinUpDownControl)TestData.Field(d, "liczbaDzieci")).Value = 2;
                var dzieci = (List<InfoDzieciPitO>)TestData.Field(d, "lista_dzieci");
                dzieci[0].Imie = "Anna"; dzieci[0].Nazwisko = "Kowalska"; dzieci[0].Pesel = "10271201488";
                dzieci[0].CalyRokPodatnik = true;
                dzieci[1].Imie = "Jan"; dzieci[1].Nazwisko = "Kowalski"; dzieci[1].Pesel = "16270100032";
                dzieci[1].LipiecPodatnik = dzieci[1].SierpienPodatnik = dzieci[1].WrzesienPodatnik = true;
                dzieci[1].PazdziernikMalzonek = dzieci[1].ListopadMalzonek = dzieci[1].GrudzienMalzonek = true;
            });
            TestData.Press(pito, "41", "dzieci_calc");

            // 12 * 92.67 for the first child; 3 * 92.67 for each parent of the second
            Assert.Equal(1112.04m, pito["E1.7"]);
            Assert.Equal(278.01m, pito["E2.7"]);
            Assert.Equal(278.01m, pito["E2.8"]);
            Assert.Equal(2m, pito["40"]);
            Assert.Equal(1390.05m, pito["41"]);
        }

        [Fact]
        public void DonationIsCappedAtSixPercentOfIncome()
        {
            ZestawForm zf = NewSet(DocType.Pit37, new Dictionary<DocType, int> { { DocType.Pit_O, 1 } });
            Type(zf.m_documents.MainDocument, "37", "50000,00");
            Document pito = zf.m_documents.GetFirstDocument(DocType.PIT_O);
            Type(pito, "13", "800,00");

            TestData.OnDialog<DarowiznyPitO>(d => d.DarOrganizacje = 2500m);
            TestData.Press(pito, "11", "darowizny_calc");

            // 6 % of 50000 = 3000, of which 800 is already taken by field 13
            Assert.Equal(2200m, pito["11"]);
            Assert.Equal(800m, pito["13"]);
        }

        [Fact]
        public void CalculatorLinesTypedWithDecimalCommaAddedOneAfterAnother()
        {
            ZestawForm zf = NewSet(DocType.Pit37, new Dictionary<DocType, int> { { DocType.Pit_O, 1 } });
            Type(zf.m_documents.MainDocument, "37", "50000,00");
            Document pito = zf.m_documents.GetFirstDocument(DocType.PIT_O);

            TestData.OnDialog<KalkulatorDialog>(d =>
            {
                var view = (GridView)TestData.Field(d, "viewCalc");
                IEnumerable<Control> all(Control c) => c.Controls.Cast<Control>().SelectMany(x => all(x).Prepend(x));
                var dodaj = all(d).OfType<SimpleButton>().First(b => b.Text == "Dodaj pozycję");
                foreach (string kwota in new[] { "550,75", "120,25" })
                {
                    view.FocusedColumn = view.Columns[1];
                    view.ShowEditor();
                    view.ActiveEditor.EditValue = kwota;
                    dodaj.PerformClick();
                }
            });
            pito.ButtonSumatorClick("17");

            Assert.Equal(671m, pito["17"]);
        }

        [Fact]
        public void CostsOfEarningIncomeFromMonthsWorkedAndCommuting()
        {
            ZestawForm zf = NewSet(DocType.Pit40);
            Document pit11 = zf.m_documents.AddDocument(true, DocType.Pit11, true, new DocumentParameters());

            TestData.OnDialog<KosztyUzyskaniaDialog>(d => { d.Miesiace = 12; d.MiesiacePodwyzszone = 4; });
            TestData.Press(pit11, "30", "sum");

            // 8 * 111.25 + 4 * 139.06
            Assert.Equal(1446.24m, pit11["30"]);
        }
    }
}
