/*
 * Bundles the settlement method, settlement option and correction flag so they travel together
 * when a new document is created.
 */
namespace Pity.Base.Documents
{
    public class DocumentParameters
    {

        public Pit.Types.SposobRozliczenia SposobRozliczenia { get; set; }
        public Pit.Types.OpcjaRozliczenia OpcjaRozliczenia { get; set; }

        /// <summary>
        /// Deklaracja korygujaca
        /// </summary>
        public bool IsKorekta { get; set; }

        public DocumentParameters() { }

        /// <summary>
        /// Copies the three arguments unchanged; the parameterless constructor leaves every
        /// property at its default.
        /// </summary>
        public DocumentParameters(Pit.Types.SposobRozliczenia sposob, Pit.Types.OpcjaRozliczenia opcja, bool korekta)
        {
            this.SposobRozliczenia = sposob;
            this.OpcjaRozliczenia = opcja;
            this.IsKorekta = korekta;
        }
    }
}
