/*
 * Two numeric text editors that right-align their text and apply a two-decimal numeric mask, which
 * is also used as the display format. Each exposes its text as a decimal. CurrencyControl builds
 * on BaseTextBox and parses leniently. CurrencyTextBox builds directly on TextEdit and sets a bold
 * font.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace Pity.Base.Controls {
    public class CurrencyControl : BaseTextBox {
        public CurrencyControl() : base() {
            base.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            base.Properties.Mask.EditMask = "f2";
            base.Properties.Mask.MaskType = MaskType.Numeric;
            base.Properties.Mask.UseMaskAsDisplayFormat = true;
            base.Text = "0,00";
        }
        public decimal Value {
            get {
                decimal d;
                d = new decimal(0);
                // Dots become commas before parsing, so "12.50" and "12,50" read alike under a
                // culture whose decimal separator is a comma (pl-PL, whatever the machine's culture); unparsable or empty text gives 0.
                decimal.TryParse(Text.Replace(".",","), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.GetCultureInfo("pl-PL"), out d);
                return d;
            }
            set {
                // F2 uses the current culture's separator, and the getter accepts either
                // separator, so 12.5m is written as "12.50" or "12,50" and reads back as 12.50.
                Text = value.ToString("F2");
            }
        }
        
    }
    [ToolboxItem(true)]
    public class CurrencyTextBox :TextEdit {
        public CurrencyTextBox() : base() {
            Font = new Font("Open Sans", 10, FontStyle.Bold);
            this.EditValue = "0,00";
            base.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            base.Properties.Mask.EditMask = "f2";
            base.Properties.Mask.MaskType = MaskType.Numeric;
            base.Properties.Mask.UseMaskAsDisplayFormat = true;
        }
        public decimal Wartosc {
            get {
                // Dots become commas and any "zł" is removed, then the text is converted under the
                // current culture. Empty or unreadable text throws instead of giving 0.
                return Convert.ToDecimal(Text.Replace(".", ",").Replace("zł","").Trim());
            }
            set {
                // Unlike Value, no format is given, so the decimal's own scale decides the digits:
                // 5m gives "5" and 5.125m gives "5.125".
                Text = value.ToString();
            }
        }
        
    }
}
