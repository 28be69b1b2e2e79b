using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using NSOCRLib;
using PitOCR.Analizers;
using PitOCR.Attributes;
using PitOCR.DocElements;
using PitOCR.Helper;
using PitOCR.Items;

namespace PitOCR
{
    /// <summary>
    /// Drives the OCR engine: one image file (each of its pages) -> the engine's XML -> PageItems -> a read
    /// Pit11Version23. The NSOCR COM server can't be had here; its stand-in (stubs/NSOCR) does the engine's part.
    /// Also the scanner: the engine's scan calls.
    /// </summary>
    public class OcrClass : IDisposable
    {
        public const int ERROR_FIRST = 0x70000000;
        const int OCRSTEP_FIRST = 0, OCRSTEP_LAST = 0xFF, SVR_FORMAT_XML = 5, FMT_EXACTCOPY = 1;

        private INSOCRClass engine = new NSOCR.Engine();
        private int cfg, ocr, img;
        private string version = string.Empty;
        private string error = string.Empty;
        private Pit11Version23 pit11;

        public OcrClass()
        {
            engine.Engine_InitializeAdvanced(out cfg, out ocr, out img);
            engine.Engine_GetVersion(out version);
        }

        public string VersionOCR
        {
            get { return version; }
        }

        /// <summary>
        /// Why the last StartOcr or Scan failed.
        /// </summary>
        public string Error
        {
            get { return error; }
        }

        /// <summary>
        /// What the last successful StartOcr read; null before.
        /// </summary>
        public Pit11Version23 Pit11
        {
            get { return pit11; }
        }

        /// <summary>
        /// Recognises every page of the file and reads the PIT-11 from them. False, with Error set, when the file
        /// can't be loaded, a page fails or no text is recognised.
        /// </summary>
        public bool StartOcr(string file)
        {
            pit11 = null;
            error = string.Empty;
            if (engine.Img_LoadFile(img, file) >= ERROR_FIRST)
            {
                error = "Nie można wczytać pliku " + file;
                return false;
            }
            DocumentItem doc = new DocumentItem();
            int pages = engine.Img_GetPageCount(img);
            for (int i = 0; i < pages; i++)
            {
                PageItem page = new PageItem { PageNumber = i + 1 };
                string xml = Path.Combine(Path.GetTempPath(), "pitocr_" + Guid.NewGuid().ToString("N") + ".xml");
                int svr = 0;
                if (engine.Img_SetPage(img, i) < ERROR_FIRST && engine.Img_OCR(img, OCRSTEP_FIRST, OCRSTEP_LAST, 0) < ERROR_FIRST
                    && engine.Svr_Create(cfg, SVR_FORMAT_XML, out svr) < ERROR_FIRST && engine.Svr_NewDocument(svr) < ERROR_FIRST
                    && engine.Svr_AddPage(svr, img, FMT_EXACTCOPY) < ERROR_FIRST && engine.Svr_SaveToFile(svr, xml) < ERROR_FIRST)
                {
                    page.SetXmlData(xml);
                }
                if (svr != 0) engine.Svr_Destroy(svr);
                if (page.NsObject == null)
                {
                    page.Error = true;
                    page.ErrorMsg = "Strona " + (i + 1) + ": rozpoznawanie tekstu nie powiodło się (tesseract-ocr, tesseract-ocr-pol)";
                }
                doc.Pages.Add(page);
            }
            if (doc.IsError())
            {
                error = doc.GetPageErrors();
                return false;
            }
            if (doc.Quality == 0)
            {
                error = "Nie rozpoznano tekstu w pliku " + file;
                return false;
            }
            pit11 = Read(doc);
            return true;
        }

        /// <summary>
        /// Fills each attributed property: its label is looked up (as a whole word, so an amount such as
        /// "1 029,00" is not taken for the label "29.") in the lines of all pages, or of section C for the
        /// taxpayer's data, and the analyzer reads the words of its cell.
        /// </summary>
        private static Pit11Version23 Read(DocumentItem doc)
        {
            List<Line> all = doc.Pages.SelectMany(p => p.NsObject.Lines).ToList();
            // WordFinder takes a label on the first line for none; section C starts right at a label.
            List<Line> sectionC = new List<Line> { new Line() }.Concat(doc.SectionC).ToList();
            Pit11Version23 result = new Pit11Version23();
            foreach (PropertyInfo p in typeof(Pit11Version23).GetProperties())
            {
                PitItemAttribute attrib = p.GetCustomAttributes(typeof(PitItemAttribute), true).FirstOrDefault() as PitItemAttribute;
                if (attrib == null) continue;
                string[] labels = attrib.KeyWords.Select(k => "^" + k + "$").ToArray();
                List<Word> words = new WordFinder(labels, p.DeclaringType == typeof(Pit11Base) ? sectionC : all).CellWords(attrib.LineCount);
                object value = ((IAnalizer)Activator.CreateInstance(attrib.Analizer)).Analize(words, labels);
                if (value != null) p.SetValue(result, value, null);
            }
            return result;
        }

        /// <summary>
        /// Names of the scanners the engine sees.
        /// </summary>
        public string[] Scanners()
        {
            int scan;
            string names = string.Empty;
            if (engine.Scan_Create(cfg, out scan) >= ERROR_FIRST) return new string[0];
            engine.Scan_Enumerate(scan, out names, 0);
            engine.Scan_Destroy(scan);
            return (names ?? string.Empty).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Scans one page with the scanner of that index into the file.
        /// </summary>
        public bool Scan(int scanner, string file)
        {
            int scan;
            error = string.Empty;
            if (engine.Scan_Create(cfg, out scan) >= ERROR_FIRST) return false;
            bool ok = engine.Scan_ScanToFile(scan, file, scanner, 0) < ERROR_FIRST;
            engine.Scan_Destroy(scan);
            if (!ok) error = "Skanowanie nie powiodło się";
            return ok;
        }

        /// <summary>
        /// A PIT-11 read elsewhere (the online service's OnlineFiles.Xml), as XmlSerializer writes it.
        /// </summary>
        public static Pit11Version23 DeserializeXml(string xml)
        {
            using (StringReader reader = new StringReader(xml))
                return (Pit11Version23)new XmlSerializer(typeof(Pit11Version23)).Deserialize(reader);
        }

        public void Dispose()
        {
            if (engine == null) return;
            engine.Img_Destroy(img);
            engine.Ocr_Destroy(ocr);
            engine.Cfg_Destroy(cfg);
            engine.Engine_Uninitialize();
            engine = null;
        }
    }
}
