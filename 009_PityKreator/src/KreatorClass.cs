using Pit.Types;
using System.Collections.Generic;

namespace Pity.Kreator
{
    /// <summary>
    /// Klasa przechowuje zmienne dot. kreatora wizard sterowania
    /// zależne od rodzaju dokumentu
    /// </summary>
    public class KreatorClass
    {
        /// <summary>
        /// Opcja rozliczenia PIT 36, 37 lub 38
        /// </summary>
        private Pit.Types.SposobRozliczenia sposob_rozliczenia = Pit.Types.SposobRozliczenia.uldz;
        /// <summary>
        /// Sposób rozliczenia PIT podatnika, czy ROW z malzonkiem
        /// </summary>
        public Pit.Types.SposobRozliczenia SposobRozliczenia
        {
            get { return sposob_rozliczenia; }
            set { sposob_rozliczenia = value; }
        }
        /// <summary>
        /// Jeśli prawda dokument korekty i za co rok
        /// </summary>
        private bool korekta = false;
        /// <summary>
        /// Okreslenie sterowania wizardem
        /// </summary>
        public bool Korekta
        {
            get { return korekta; }
            set { korekta = value; }
        }
        /// <summary>
        /// Przechowywane wybrane opcje PIT
        /// </summary>
        public OpcjaRozliczenia Opcja{ get; set; }
        /// <summary>
        /// Przechowywany typ PIT
        /// </summary>
        public DocType TypDokumentu { get; set; }
        /// <summary>
        /// Recomputed from Attachment on every access; the taxpayer view, with counts taken from
        /// IloscPodatnik.
        /// </summary>
        public Dictionary<DocType, int> ZalacznikiPodatnika { get { return GetZalaczniki(true); } }
        /// <summary>
        /// Spouse view of the same types, with counts taken from IloscMalzonek.
        /// </summary>
        public Dictionary<DocType, int> ZalacznikiMalzonek { get { return GetZalaczniki(false); } }
        /// <summary>
        /// Słownik zawierający listę załączników do każdego dokumentu
        /// </summary>
        private Dictionary<DocType, RodzajPitClass> attachment;
        /// <summary>
        /// Lista krajów dla których podatnik podał informacje o dochodach za granicą.
        /// Informacje definiują ilość dochodów per kraj.
        /// </summary>
        private List<string> kraje_pit_zg;
        /// <summary>
        /// Lista krajów dla których malzonek podał informacje o dochodach za granicą.
        /// Informacje definiują ilość dochodów per kraj.
        /// </summary>
        private List<string> kraje_pit_zg_malzonek;
        /// <summary>
        /// Słownik zawierający informacje o wartości dochodu wykazanego
        /// za granicą per kraj.
        /// </summary>
        private Dictionary<string, string> opcjeDodatkowe;
        /// <summary>
        /// Lista załączników do deklaracji
        /// </summary>
        public Dictionary<DocType, RodzajPitClass> Attachment
        {
            // The setter replaces the whole dictionary; the Add and Remove methods then work on
            // the new one.
            get { return attachment; }
            set { attachment = value; }
        }
        /// <summary>
        /// Lista krajów dochodów zagranicznych
        /// </summary>
        public List<string> KrajePitZg
        {
            get { return kraje_pit_zg; }
            set { kraje_pit_zg = value; }
        }
        /// <summary>
        /// Lista krajów dochodów zagranicznych
        /// </summary>
        public List<string> KrajeZgMalzonek
        {
            get { return kraje_pit_zg_malzonek; }
            set { kraje_pit_zg_malzonek = value; }
        }
        /// <summary>
        /// Słownik wartości dochodów zagranicznych dla każdego kraju
        /// </summary>
        public Dictionary<string, string> OpcjeDodatkowe
        {
            get { return opcjeDodatkowe; }
            set { opcjeDodatkowe = value; }
        }
        /// <summary>
        /// The attachment and option dictionaries start empty so the methods above can use them at
        /// once; the two country lists stay null until they are assigned.
        /// </summary>
        public KreatorClass()
        {
            this.attachment = new Dictionary<DocType, RodzajPitClass>();
            this.opcjeDodatkowe = new Dictionary<string, string>();
            // Option defaults to normal, while the filing method defaults to uldz through its
            // field initializer.
            this.Opcja = OpcjaRozliczenia.normal;
        }
        /// <summary>
        /// Zwraca załączniki podatnika
        /// </summary>
        /// <param name="podatnik">Czy podatnik</param>
        /// <returns>Słownik załączników</returns>
        private Dictionary<DocType, int> GetZalaczniki(bool podatnik)
        {
            // A fresh dictionary is built on each read, so changes made to the returned dictionary
            // never reach the stored attachments. Each type appears once, even when this person's
            // count is 0.
            Dictionary<DocType, int> d = new Dictionary<DocType, int>();
            foreach (var z in this.attachment)
            {
                if (podatnik)
                {
                    d.Add(z.Key, z.Value.IloscPodatnik);
                }
                else
                {
                    d.Add(z.Key, z.Value.IloscMalzonek);
                }
            }
            return d;
        }
        /// <summary>
        /// Dodanie dodatkowych opcji dla ich obsługi
        /// </summary>
        /// <param name="opcja">Klucz opcji</param>
        /// <param name="wart">Wartość</param>
        /// <param name="add">Czy dodać czy usunąć</param>
        public void AddRemoveOpcjeDodatkowe(string opcja, string wart, bool add)
        {
            // Adding an existing key overwrites its value instead of throwing; removing a missing
            // key does nothing.
            if (add)
            {
                if (this.opcjeDodatkowe.ContainsKey(opcja))
                {
                    this.opcjeDodatkowe[opcja] = wart;
                }
                else
                {
                    this.opcjeDodatkowe.Add(opcja, wart);
                }
            }
            else
            {
                if (this.opcjeDodatkowe.ContainsKey(opcja))
                {
                    this.opcjeDodatkowe.Remove(opcja);
                }
            }
        }
        /// <summary>
        /// Dodanie załącznika do deklaracji
        /// </summary>
        /// <param name="typ">Rodzaj załącznika</param>
        /// <param name="podatnik">Dla kogo</param>
        /// <param name="ilosc">Ilosc</param>
        public void AddAttachment(DocType typ, bool podatnik,int ilosc)
        {
            // A new type starts with 0 for the other person, so adding for the taxpayer with 2
            // gives (2, 0); a later call for the spouse with 1 updates the same entry to (2, 1)
            // instead of adding a second one.
            if (!attachment.ContainsKey(typ))
            {
                if (podatnik)
                {
                    this.attachment.Add(typ, new RodzajPitClass(ilosc, 0));
                }
                else
                {
                    this.attachment.Add(typ, new RodzajPitClass(0, ilosc));
                }
            }
            else
            {
                if (podatnik)
                {
                    this.attachment[typ].IloscPodatnik=ilosc;
                }
                else
                {
                    this.attachment[typ].IloscMalzonek= ilosc;
                }
            }
        }

        /// <summary>
        /// Usunięcie załacznika z deklaracji
        /// </summary>
        /// <param name="typ">Rodzaj załacznika</param>
        /// <param name="podatnik">Czy podatnik</param>
        public void RemoveAttachment(DocType typ, bool podatnik)
        {
            // A type stays in the dictionary while either person still has a count; removing for
            // one person deletes the entry only when the other person's count is already 0,
            // otherwise it just zeroes this person's count. A missing type is ignored.
            if (attachment.ContainsKey(typ))
            {
                // A zero count for the spouse means the type is held for the taxpayer alone, so
                // the whole entry goes.
                if (podatnik && attachment[typ].IloscMalzonek == 0)
                {
                    attachment.Remove(typ);
                }
                else if (podatnik && attachment[typ].IloscMalzonek>0)
                {
                    attachment[typ].IloscPodatnik = 0;
            }
                else if (!podatnik && attachment[typ].IloscPodatnik==0)
            {
                    attachment.Remove(typ);
            }
                else if (!podatnik && attachment[typ].IloscPodatnik > 0)
            {
                    attachment[typ].IloscMalzonek = 0;
            }
        }
        }
        /// <summary>
        /// Metoda ustawia opcje dodatkowe rozliczenia wspólnego
        /// </summary>
        /// <param name="opcja">Klucz opcji</param>
        /// <param name="add">Czy dodać czy usunąc</param>
        public void AddRemoveOpcjaDodatkowa(string opcja, bool add)
        {
            // Unlike AddRemoveOpcjeDodatkowe, an existing key keeps its current value, so a value
            // set earlier through that method is not replaced by "OK".
            if (add)
            {
                // Goes through the OpcjeDodatkowe property, so the dictionary assigned through its
                // setter is the one changed.
                if (!OpcjeDodatkowe.ContainsKey(opcja))
                    OpcjeDodatkowe.Add(opcja, "OK");
            }
            else
            {
                if (OpcjeDodatkowe.ContainsKey(opcja))
                    OpcjeDodatkowe.Remove(opcja);
            }
        }
    }
}
