/*
 * Builds and checks a one-page PIT-11 form. DocumentNew places fields at fixed coordinates and
 * names most of them with a running counter. It passes the counter by ref to AddPodatnikData for
 * the person block, then resets it to 29 for AddTable's grid and the four totals below it.
 * Validate reads those numeric names back through ToDecimal and flags grid sums that disagree, so
 * the names must stay stable. ButtonSumatorClick sends field 30's sumator button to a costs dialog
 * and every other field's button to the base class.
 */
using System;
using System.Drawing;
namespace Pity.Base.Documents
{
    public class PIT_11_Document : Document
    {
        /// <summary>
        /// Must be assigned before Validate runs, because Validate's first step calls
        /// ClearViewMessages on it.
        /// </summary>
        public Pity.Base.Controls.DocumentViewer DocViewer { get; set; }

        public PIT_11_Document(Pity.Base.Documents.Documents docs, bool bPodatnik) : base(docs, bPodatnik)
        {
            m_pdfName = @"Pdf\pit-11.pdf";
            m_docType = Pit.Types.DocType.Pit11;
        }

        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();
        }

		/// <summary>
		/// Adds thirteen fields in four rows spaced cy apart, starting at (x, y), and seeds each
		/// with an empty value. Names come from startName, which advances by ref so the caller
		/// keeps numbering after the block: starting at 15, the fields take 15 to 27. Each Tag is
		/// the person argument plus a fixed suffix.
		/// </summary>
		protected void AddPodatnikData(Page p, string person, ref int startName, int x, int y, float cy)
        {
            float ty = y + cy * 0;
            PageField f;
            PageCountryField country;
            PageWojewodztwoField wojewodztwoField;
            PageTextField textField;

            #region Nazwisko
            f = p.AddTextField((startName++).ToString(), new Rectangle(x + 0, (int)ty, 356, 28), 81, Pity.Field.Kategoria.Nazwisko);
            f.SetValue("");
            f.Tag = person + ".Name";
            #endregion
            
			#region Imie
            f = p.AddTextField((startName++).ToString(), new Rectangle(x + 372, (int)ty, 305, 28), 30, Pity.Field.Kategoria.Imie);
            f.SetValue("");
            f.Tag = person + ".Surname";
            #endregion
            #region DataUr
            
            f = p.AddDateField((startName++).ToString(), new Rectangle(x + 722, (int)ty, 238, 28));
            f.SetValue("");
            f.Tag = person + ".BirdthDate";
            #endregion
            // Second row: country, wojewodztwo and powiat. With DocumentNew's y of 383 and cy of
            // 46, this row sits at 429.
            ty += cy;
            #region PodatnikOsoba.Kraj
            // The cast requires AddCountryField to return a PageCountryField; any other type
            // throws InvalidCastException.
            f = country = (PageCountryField)p.AddCountryField((startName++).ToString(), new Rectangle(x + 0, (int)ty, 200, 28));
            country.SetValue("");
            f.Tag = person + ".Country";
            #endregion
            #region Wojewodztwo
            f = wojewodztwoField = (PageWojewodztwoField)p.AddWojewodztwoField((startName++).ToString(), new Rectangle(x + 216, (int)ty, 420, 28));
            wojewodztwoField.SetValue("");
            f.Tag = person + ".Wojewodztwo";
            #endregion
            #region Powiat
            f = textField = (PageTextField)p.AddTextField((startName++).ToString(), new Rectangle(x + 664, (int)ty, 300, 28), 36, Field.Kategoria.Powiat);
            textField.SetValue("");
            f.Tag = person + ".Powiat";
            #endregion
            ty += cy;
            #region Gmina
            f = textField = (PageTextField)p.AddTextField((startName++).ToString(), new Rectangle(x + 0, (int)ty, 250, 28), 36, Field.Kategoria.Gmina);
            textField.SetValue("");
            f.Tag = person + ".Gmina";
            #endregion
			#region Ulica
            f = textField = (PageTextField)p.AddTextField((startName++).ToString(), new Rectangle(x + 261, (int)ty, 500, 28), 65, Field.Kategoria.Ulica);
            textField.SetValue("");
            f.Tag = person + ".Street";
            #endregion
            #region NrDomu
            f = textField = (PageTextField)p.AddTextField((startName++).ToString(), new Rectangle(x + 778, (int)ty, 90, 28), 9, Field.Kategoria.NrDomu);
            textField.SetValue("");
            f.Tag = person + ".NrDomu";
            #endregion
            #region NrLokalu
            f = textField = (PageTextField)p.AddTextField((startName++).ToString(), new Rectangle(x + 891, (int)ty, 90, 28), 10, Field.Kategoria.NrLokalu);
            textField.SetValue("");
            f.Tag = person + ".NrLokalu";
            #endregion
            // Fourth row: city, postal code and post office. The (int) casts truncate the float
            // ty.
            ty += cy;
			#region Miejscowosc
            f = textField = (PageTextField)p.AddTextField((startName++).ToString(), new Rectangle(x + 0, (int)ty, 410, 28), 56, Pity.Field.Kategoria.Miasto);
            textField.SetValue("");
            f.Tag = person + ".City";
            #endregion
            #region KodPocztowy
            PageTextField kodPocztowyField;
            f = kodPocztowyField = (PageTextField)p.AddTextField((startName++).ToString(), new Rectangle(x + 430, (int)ty, 150, 28), Field.Kategoria.KodPocztowy);
            // Anchored pattern that accepts exactly two digits, a hyphen and three digits, such as
            // 00-000.
            kodPocztowyField.SetRegexPattern(@"^[0-9][0-9]-[0-9][0-9][0-9]$");
            kodPocztowyField.ValidationErrorMessage = "Wpisz kod pocztowy\nFormat: xx-xxx (przykład: 00-000)";
            kodPocztowyField.SetValue("");
            f.Tag = person + ".PostCode";

            #endregion
            #region Poczta
            f = textField = (PageTextField)p.AddTextField((startName++).ToString(), new Rectangle(x + 598, (int)ty, 380, 28), 56, Pity.Field.Kategoria.Poczta);
            textField.SetValue("");
            f.Tag = person + ".Poczta";
            #endregion
            
        }

        /// <summary>
        /// Lays out a grid of 12 rows across the five column positions in x. dy holds each cell's
        /// offset below y, and -1 marks a cell with no field. Cells are named in row-major order
        /// from kName, so starting at 29 the 41 placed fields take 29 to 69, and kName ends at 70.
        /// </summary>
        private void AddTable(Page p, ref int kName, float y)
        {
            int i, j;
            float cy = y;
            float[] x = { 414f, 552f, 690f, 828f, 966f };
            // Offsets do not follow row order. Row 0 puts columns 2 to 4 at offset 46, beside row
            // 1's columns 0 and 1, so at that height the names read 34, 35, 31, 32, 33. Row 8's
            // column 0 sits at 399 while its other cells sit at 440.
            float[][] dy = {
                new float[]{0f, 0f, 46f, 46f, 46f},
                new float[]{46f, 46f, -1f, -1f, -1f},
                new float[]{104f, -1f, 104f, -1f, 104f},
                new float[]{150f, -1f, 150f, 150f, 150f},
                new float[]{194f, -1f, 194f, -1f, 194f},
                new float[]{240f, -1f, 240f, -1f, 240f},
                new float[]{289f, 289f, 289f, -1f, 289f},
                new float[]{348f, 348f, 348f, -1f, 348f},
                new float[]{399f, -1f, 440f, -1f, 440f},
                new float[]{445f, 445f, -1f, -1f, -1f},
                new float[]{492f, 492f, 492f, -1f, 492f},
                new float[]{539f, -1f, 539f, 539f, 539f}
            };
            for (i = 0; i < dy.Length; ++i)
            {
                for (j = 0; j < x.Length; ++j)
                {
                    cy = y + dy[i][j];
                    if (dy[i][j] >= 0f)
                    {
                        // The fifth column gets short currency fields; the other four columns get
                        // full currency fields.
                        if(j==4) {
                            p.AddShortCurrencyField(kName.ToString(), new RectangleF(x[j], cy, 122f, 26f));
                        }else
                        p.AddCurrencyField(kName.ToString(), new RectangleF(x[j], cy, 122f, 26f));
                        // Only placed cells consume a name, which keeps the numbering free of
                        // gaps.
                        ++kName;
                    }
                }
            }
        }

        /// <summary>
        /// y steps down the page by cy. The checkboxes sit at 203, the NIP field at 246 (203 + 46 -
        /// 3), the read-only lines at 292 and 338, and the person block starts at 383.
        /// </summary>
        public override void DocumentNew()
        {
            int i = 0;
            int n = 11;
            float x = 230f;
            float y = 203f;
            float cy = 46f;
            PageField f;
            Page p = new Page(this, i++);
            // Both checkboxes are marked ReadOnly, and only 10.1 is preset to true.
            f = p.AddCheckedField("10.1", new Rectangle(185, (int)y , 15, 15));
            f.SetValue(true);
            f.Attribute = Field.FieldAttribute.ReadOnly;
            f = p.AddCheckedField("10.2", new Rectangle(674, (int)y , 15, 15));
            f.Attribute = Field.FieldAttribute.ReadOnly;
             y += cy - 3f;
            // Field 11 is the first counter-named field; the three read-only text fields after it
            // take 12 to 14.
            f = p.AddNipPeselField((n++).ToString(), new Rectangle((int)x, (int)y, 324, 26));
            f.Tag = "Podatnik.Nip";
            y += cy;

            x = 120f;
            #region PodatnikOsoba.deklaracja

			f = p.AddTextField((n++).ToString(), new Rectangle((int)x, (int)y, 850, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            y += cy;
            f = p.AddTextField((n++).ToString(), new Rectangle((int)x, (int)y, 400, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            f = p.AddTextField((n++).ToString(), new Rectangle((int)x + 500, (int)y, 400, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            y += cy - 1f;
            #endregion


			
            x = 103f;
            cy = 46f;
            // With n at 15, the person block consumes names 15 to 27.
            AddPodatnikData(p, "Podatnik", ref n, (int)x, (int)y, cy);
            y = 735f;
            // Resetting n pins the table's first name to 29, whatever AddPodatnikData used.
            // Validate and the sumator list depend on these exact names.
            n = 29;
            AddTable(p, ref n, y);

            // After AddTable n is 70, so these four totals become 70 to 73, stacked 46 apart from
            // y = 1322.
            y = 1322f;
            x = 772f;
            f = p.AddCurrencyField((n++).ToString(), new RectangleF(x, y, 320, 26));
            y += cy;
            f = p.AddCurrencyField((n++).ToString(), new RectangleF(x, y, 320, 26));
            y += cy;
            f = p.AddCurrencyField((n++).ToString(), new RectangleF(x, y, 320, 26));
            y += cy;
            f = p.AddCurrencyField((n++).ToString(), new RectangleF(x, y, 320, 26));
            m_pages.Add(p);

            System.Collections.Generic.List<string> list;
            // These fields take a sumator button; field 30's opens the costs dialog (ButtonSumatorClick).
            list = new System.Collections.Generic.List<string> {
                "29", "30", "34", "33", "35", "36", "38",
                "39", "42", "43", "45", "46",
                "48", "49", "50", "52", "53", "54",
                "56", "57", "59", "60", "61", "62", "63", "65"
            };
            AddingSumator(list, new System.Collections.Generic.List<string>());
        }
        
        /// <summary>
        /// Each check is independent, so several messages can appear at once. A failed check marks
        /// the result field, or both sides of an equality, with WarningErrorRules. Base validation
        /// runs last.
        /// </summary>
        public override void Validate(PageField pf)
        {
            DocViewer.ClearViewMessages();

            decimal val;
            decimal val2;
            decimal val3;
            decimal val4;
            
            #region Borders
            val3 = 0m;
            val = 0m;
            // Field 31 must equal column 0 of rows 0 and 1 minus column 1 of the same rows. For
            // example, 29 = 1000, 34 = 200, 30 = 300 and 35 = 100 require 31 = 1200 - 400 = 800.
            val2 = ToDecimal("29") + ToDecimal("34");
            val = ToDecimal("30") + ToDecimal("35");

            val3 = ToDecimal("31");

            if (val2 - val != val3)
            {
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, "31", "Błędna wartość");
            }

            // The pairs 36/37, 39/40, 43/44 and 66/67 sit in columns 0 and 2 of one grid row and
            // must be equal; a mismatch marks both fields.
            val4 = ToDecimal("36");
            val = ToDecimal("37");
            if (val4 != val)
            {
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, "36", "Wartości się nie zgadzają");
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, "37", "Wartości się nie zgadzają");
            }

            val4 = ToDecimal("39");
            val = ToDecimal("40");
            if (val4 != val)
            {
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, "39", "Wartości się nie zgadzają");
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, "40", "Wartości się nie zgadzają");
            }

            val4 = ToDecimal("43");
            val = ToDecimal("44");
            if (val4 != val)
            {
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, "43", "Wartości się nie zgadzają");
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, "44", "Wartości się nie zgadzają");
            }
            
            // Field 51 must be 49 minus 50, for example 5000 - 1200 = 3800. Fields 55 and 64
            // follow the same pattern in rows 7 and 10.
            val3 = ToDecimal("49") - ToDecimal("50");
            val = ToDecimal("51");
            if (val3 != val)
            {
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, "51", "Błędna wartość");
            }
            
            val3 = ToDecimal("53") - ToDecimal("54");
            val = ToDecimal("55");
            if (val3 != val)
            {
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, "55", "Błędna wartość");
            }
            
            // Field 58 spans two rows: row 8's column 0 plus row 9's column 0 minus row 9's column
            // 1. For example, 57 = 100, 60 = 40 and 61 = 10 require 58 = 130.
            val3 = ToDecimal("57") + ToDecimal("60") - ToDecimal("61");
            val = ToDecimal("58");
            if (val3 != val)
            {
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, "58", "Błędna wartość");
            }
            
            val3 = ToDecimal("62") - ToDecimal("63");
            val = ToDecimal("64");
            if (val3 != val)
            {
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, "64", "Błędna wartość");
            }

            val4 = ToDecimal("66");
            val = ToDecimal("67");
            if (val4 != val)
            {
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, "66", "Błędna wartość");
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, "67", "Błędna wartość");
            }
            #endregion
            
            base.Validate(pf);
        }
        /// <summary>
        /// The dialog is shown modally through ShowDialog and receives the field name and this
        /// document; every other name goes to the base handler.
        /// </summary>
        public override void ButtonSumatorClick(string field_name)
        {
            if (field_name == "30")
            {
                Pity.Base.Dialogs.KosztyUzyskaniaDialog dlg =
                    new Base.Dialogs.KosztyUzyskaniaDialog();
                dlg.FieldName = field_name;
                dlg.Document = this;
                dlg.ShowDialog();
			}
			else
			{
				base.ButtonSumatorClick(field_name);
			}
        }
    }
}
