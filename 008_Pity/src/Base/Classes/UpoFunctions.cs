using Pit.Types;
using Pity.Base.Documents;
using Pity.Base.Printing;

namespace Pity.Base.Classes
{
    /// <summary>
    /// Zapis do PDF i wydruk UPO wysłanej deklaracji (PitDB.Deklaracje.Upo) na formularzu UPO_Document.
    /// </summary>
    public static class UpoFunctions
    {
        private static Documents.Documents UpoDocuments(PitDB.Deklaracje dek)
        {
            if (dek == null || !dek.CzyPobranoUpo || string.IsNullOrEmpty(dek.Upo))
            {
                CommonDialogs.MessageBoxInfo("Brak UPO dla wybranego zestawu");
                return null;
            }
            var docs = new Documents.Documents();
            ((UPO_Document)docs.AddDocument(true, DocType.UPO, true, new DocumentParameters())).SetUpo(dek.Upo);
            return docs;
        }

        public static void ZapiszDoPdf(PitDB.Deklaracje dek)
        {
            var docs = UpoDocuments(dek);
            if (docs != null)
                new ExportPdfClass { Doc = docs.MainDocument }.SaveToPdf();
        }

        public static void DrukujUPO(PitDB.Deklaracje dek)
        {
            var docs = UpoDocuments(dek);
            if (docs != null)
                using (var pc = new PrintingClass(docs, 0))
                    pc.PrintFormularz();
        }
    }
}
