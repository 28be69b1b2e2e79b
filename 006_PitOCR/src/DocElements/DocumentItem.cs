/*
 * Holds a scanned document's pages and derives document-wide values from them on each read: the
 * mean recognition quality, whether any page failed along with the joined messages, and the OCR
 * lines of section C. Nothing is cached, so results follow later changes to Pages or to a page's
 * parsed data.
 */
using PitOCR.Helper;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace PitOCR.DocElements
{
    public class DocumentItem
    {
        private string txt_razem = string.Empty;

        public DocumentItem()
        {
            Pages = new List<PageItem>();
        }

        public List<PageItem> Pages { get; set; }

        /// <summary>
        /// Mean of the page qualities: pages at 80 and 90 give 85, and no pages gives 0 rather than
        /// a division by zero. Pages without parsed data add 0 but still count in the divisor.
        /// </summary>
        public decimal Quality
        {
            get { return QualityCalc(); }
        }

        #region  Private
        //Oblicz jakość dokumentu
        private decimal QualityCalc()
        {
            decimal result = 0;
            decimal ql = 0;
            foreach (var item in Pages)
            {
                ql = ql + item.QualityPage;
            }

            if (Pages.Count > 0)
            {
                result = ql / Pages.Count;
            }
            return result;
        }
        #endregion

        public bool IsError()
        {
            foreach (var item in Pages)
            {
                if (item.Error) return true; ;
            }
            return false;
        }

        /// <summary>
        /// Messages of failed pages in page order, each ending in a newline; empty when no page
        /// failed.
        /// </summary>
        public string GetPageErrors()
        {
            StringBuilder sb = new StringBuilder();

            foreach (var item in Pages)
            {
                if (item.Error)
                {
                    sb.Append(item.ErrorMsg + "\n");
                }
            }
            return sb.ToString();
        }

        #region SectionC
        /// <summary>
        /// One flag carries across page breaks, so the section may start on one page and end on
        /// another. The start and end heading lines are both excluded; no start match gives an
        /// empty list, and no end match runs to the last line of the last page. [O,0] also accepts
        /// a zero or a comma where the letter O is expected.
        /// </summary>
        private List<Line> GetSectionC()
        {
            List<Line> result = new List<Line>();

            string[] start_line = new[] { @"c. dane identyfikacyjne", @"adres zamieszkania" };
            string[] end_line = new[] { @"D. INF[O,0]RMACJA", @"K[O,0]SZTACH UZYSKANIA PRZYCH[O,0]DU" };
            bool operate = false;

            foreach (var page in Pages)
            {
                foreach (var ln in page.NsObject.Lines)
                {
                    if (!operate)
                    {
                        foreach (var s in start_line)
                        {
                            Regex reg = new Regex(s, RegexOptions.IgnoreCase);
                            if (reg.Match(ln.LineText).Success)
                            {
                                operate = true;
                            }
                        }
                    }
                    else
                    {
                        foreach (var e in end_line)
                        {
                            Regex reg = new Regex(e, RegexOptions.IgnoreCase);
                            if (reg.Match(ln.LineText).Success)
                            {
                                return result;
                            }
                        }

                        result.Add(ln);
                    }
                }
            }

            return result;
        }

        public List<Line> SectionC
        {
            get { return GetSectionC(); }
        }
        #endregion
    }
}
