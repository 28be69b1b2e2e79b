using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using PitOCR.DocElements;

namespace PitOCR.Analizers
{
    /// <summary>
    /// An amount such as "45 000,00", "1.335,00 zł" or "288": letters read for digits (O, l, I) are mended, spaces
    /// and thousands separators dropped, the comma or dot before two last digits is the decimal point. 0 when the
    /// cell holds no amount.
    /// </summary>
    public class KwotaAnalizer : IAnalizer
    {
        public object Analize(List<Word> words, string[] labels)
        {
            string text = string.Concat(AnalizerHelper.ValueWords(words, labels).Select(w => w.Text));
            text = Regex.Replace(text, "(zł|gr)", "", RegexOptions.IgnoreCase).Replace('O', '0').Replace('o', '0').Replace('l', '1').Replace('I', '1');
            text = Regex.Replace(Regex.Replace(text, @"[^\d,.]", ""), @"[,.](?=\d{3})", "");
            Match m = Regex.Match(text, @"(\d+)(?:[,.](\d{1,2}))?");
            if (!m.Success) return 0m;
            return decimal.Parse(m.Groups[1].Value + "." + (m.Groups[2].Success ? m.Groups[2].Value : "0"), CultureInfo.InvariantCulture);
        }
    }
}
