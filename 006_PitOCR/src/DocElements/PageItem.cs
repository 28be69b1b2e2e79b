/*
 * Wraps one page of a document: its parsed OCR result, an error flag and message, a page number
 * and a text field, with quality and table cells derived from the parsed result. SetXmlData must
 * run first; until it succeeds NsObject is null and the derived values come back as 0 or an empty
 * list.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace PitOCR.DocElements
{
    public class PageItem
    {
        private NSObject ns_object;
        private bool error;
        private string error_msg = string.Empty;
        private string txt_razem = string.Empty;
        private int page_number;
        private string xml = string.Empty;

        public NSObject NsObject
        {
            get { return ns_object; }
            set { ns_object = value; }
        }

        public bool Error
        {
            get { return error; }
            set { error = value; }
        }

        public string ErrorMsg
        { get { return error_msg; } set { error_msg = value; } }


        public string TxtRazem
        {
            get { return txt_razem; }
            set { txt_razem = value; }
        }

        /// <summary>
        /// Takes the path of an XML file, parses it into NsObject and then deletes the file. Any
        /// exception is swallowed: a failed read or parse leaves NsObject as it was and the file in
        /// place, and Error is not set here.
        /// </summary>
        public void SetXmlData(string xml_data)
        {
            try
            {
                xml = File.ReadAllText(xml_data);
                XmlSerializer xs = new XmlSerializer(typeof(NSObject));
                XmlReaderSettings st = new XmlReaderSettings();
                XmlReader readed = XmlReader.Create(new StringReader(xml), st);
                ns_object = (NSObject)xs.Deserialize(readed);
                File.Delete(xml_data);
            }
            catch
            {

            }
        }

        public decimal QualityPage
        {
            get { return CalculateQuality(); }
        }

        private decimal CalculateQuality()
        {
            if (ns_object == null)
            {
                return 0;
            }

            int max = 0;
            int item = 0;

            foreach (var page in ns_object.Page)
            {
                foreach (var block in page.Block)
                {
                    foreach (var line in block.Line)
                    {
                        foreach (var word in line.Word)
                        {
                            max = max + word.Quality;
                            item++;
                        }
                    }
                }
            }
            if (item == 0) return 0;
            // Mean word quality over every page, block, line and word, divided as decimal so
            // fractions survive: 90, 80 and 75 give 81.666…; no words gives 0.
            return (decimal)max / item;
        }


        public int PageNumber
        {
            get { return page_number; }
            set { page_number = value; }
        }

        public List<TableCell> TableCells
        {
            get { return GetCells(); }
        }

        /// <summary>
        /// Concatenates the table cells of every block in file order.
        /// </summary>
        private List<TableCell> GetCells()
        {
            if (ns_object == null) return new List<TableCell>();
            List<TableCell> result = new List<TableCell>();
            foreach (var page in ns_object.Page)
            {
                foreach (var block in page.Block)
                {
                    result.AddRange(block.TableCells);
                }
            }
            return result;
        }
    }
}
