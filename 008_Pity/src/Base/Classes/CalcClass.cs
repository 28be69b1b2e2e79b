/*
 * Holds one calculated amount with its description, the GUID string of the document it belongs to
 * and the field number, plus a Main flag. A new instance starts with empty strings, zero and
 * false, so no property is ever null until a caller assigns null.
 */
namespace Pity.Base.Classes
{
    public class CalcClass
    {
        private string opis = string.Empty;

        public string Opis
        {
            get => opis;
            set => opis = value;
        }

        private decimal kwota = 0;

        public decimal Kwota
        {
            get => kwota;
            set => kwota = value;
        }

        private string guid_doc = string.Empty;

        public string GuidDoc
        {
            get => guid_doc;
            set => guid_doc = value;
        }

        private string nr_pola = string.Empty;

        public string NrPola
        {
            get => nr_pola;
            set => nr_pola = value;
        }

        private bool main = false;

        public bool Main
        {
            get => main;
            set => main = value;
        }
    }
}
