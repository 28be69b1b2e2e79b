// Replacement of DevExpress XtraEditors.Mask (not the vendor's code): edit masks of text editors (numbers, dates, patterns).
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, DateTimeAdvancingCaret, RegEx, Regular }

    /// <summary>The mask of a text editor: formats what is shown, turns text into the value and filters typing.</summary>
    public class MaskProperties
    {
        string editMask = ""; MaskType maskType; bool useAsDisplay;
        internal event EventHandler Changed;
        public string EditMask { get => editMask; set { editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public MaskType MaskType { get => maskType; set { maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get => useAsDisplay; set { useAsDisplay = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool ShowPlaceHolders { get; set; } = true;

        internal bool IsNumeric => maskType == MaskType.Numeric;
        internal bool IsDate => maskType == MaskType.DateTime || maskType == MaskType.DateTimeAdvancingCaret;
        internal bool IsPattern => maskType == MaskType.RegEx || maskType == MaskType.Regular;
        string DateFormat => editMask.Length > 1 ? editMask : (editMask.Length == 1 ? editMask : "d");

        /// <summary>Value for a text: a decimal or DateTime under a numeric or date mask (null when the text is empty or not readable), else the text.</summary>
        internal object Parse(string text)
        {
            if (IsNumeric) return ParseNumber(text);
            if (IsDate)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                if (DateTime.TryParseExact(text.Trim(), DateFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) return d;
                return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? (object)d : null;
            }
            return text;
        }

        /// <summary>The text shown for a value under this mask.</summary>
        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (IsNumeric)
            {
                decimal? d = value is string s ? ParseNumber(s) : ToDecimal(value);
                return d.HasValue ? d.Value.ToString(NumberFormat, CultureInfo.CurrentCulture) : Convert.ToString(value);
            }
            if (IsDate)
            {
                object d = value is string s ? Parse(s) : value;
                return d is DateTime dt ? dt.ToString(DateFormat, CultureInfo.CurrentCulture) : Convert.ToString(value);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        string NumberFormat => editMask.Length == 0 ? "g" : editMask;

        static decimal? ToDecimal(object v)
        {
            try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch { return null; }
        }

        /// <summary>Reads a number typed with either '.' or ',' as the decimal point; spaces, the currency sign and any other group separator are ignored.</summary>
        internal static decimal? ParseNumber(string text)
        {
            if (text == null) return null;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            string t = text.Replace(nf.CurrencySymbol, "").Replace("\u00a0", "").Replace(" ", "").Trim();
            if (nf.NumberGroupSeparator != "," && nf.NumberGroupSeparator != ".")
                t = t.Replace(nf.NumberGroupSeparator, "").Replace(",", nf.NumberDecimalSeparator).Replace(".", nf.NumberDecimalSeparator);
            if (t.Length == 0) return null;
            if (decimal.TryParse(t, NumberStyles.Float, CultureInfo.CurrentCulture, out var d)) return d;
            return decimal.TryParse(t.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : (decimal?)null;
        }

        /// <summary>Whether the text may stand while the user types: a number, a date's characters, or the start of a text the pattern matches.</summary>
        internal bool Accepts(string text)
        {
            if (text.Length == 0) return true;
            if (IsNumeric)
            {
                bool money = editMask.StartsWith("c", StringComparison.OrdinalIgnoreCase);
                return Regex.IsMatch(text, money ? @"^-?[\d\s\u00a0.,]*\D{0,4}$" : @"^-?[\d\s\u00a0.,]*$");
            }
            if (IsDate) return Regex.IsMatch(text, @"^[\d\s./:-]*$");
            if (IsPattern) return PrefixMatch(editMask, 0, text, 0);
            return true;
        }

        /// <summary>Tries the literal characters of the pattern before <paramref name="ch"/>, e.g. the '-' of a postcode.</summary>
        internal string AutoComplete(string text, char ch)
        {
            foreach (char lit in editMask)
                if (!char.IsLetterOrDigit(lit) && "\\?*+()[]{}|.^$".IndexOf(lit) < 0 && Accepts(text + lit + ch)) return text + lit + ch;
            return null;
        }

        // Matches the input against a sequence of pattern atoms (\d, \w, [..], literal, with ?, *, +);
        // reaching the end of the input means it can still be completed.
        static bool PrefixMatch(string p, int pi, string s, int si)
        {
            if (si == s.Length) return true;
            if (pi >= p.Length) return false;
            int end = AtomEnd(p, pi);
            string atom = p.Substring(pi, end - pi);
            char q = end < p.Length ? p[end] : '\0';
            int next = (q == '?' || q == '*' || q == '+') ? end + 1 : end;
            bool one = Regex.IsMatch(s[si].ToString(), "^" + atom + "$");
            if (q == '?' || q == '*')
                if (PrefixMatch(p, next, s, si)) return true;
            if (!one) return false;
            if (q == '*' || q == '+') return PrefixMatch(p, pi, s, si + 1) || PrefixMatch(p, next, s, si + 1);
            return PrefixMatch(p, next, s, si + 1);
        }

        static int AtomEnd(string p, int i)
        {
            if (p[i] == '\\') return Math.Min(i + 2, p.Length);
            if (p[i] == '[') { int j = p.IndexOf(']', i + 1); return j < 0 ? p.Length : j + 1; }
            return i + 1;
        }
    }
}
