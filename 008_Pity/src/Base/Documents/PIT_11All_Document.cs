/*
 * Builds and checks a two-page tax form on top of Document. DocumentNew lays out every field by
 * name and pixel position, with a running counter cName handing out numeric names: page 1 ends at
 * field 34, and page 2 holds 35 through 74. Validate reads those same names back, so any change in
 * field order or count in DocumentNew shifts what each check tests. The recipient shown in
 * read-only fields 8 and 9 comes from one of three places: dialogs opened by checking 7.1 or 7.2,
 * the buttons added at the end of DocumentNew, or a dictionary passed to InsertDataFromXml. All
 * three paths end in InsertOsFizycznaData or InsertOsNiefizData, each of which fills one of fields
 * 8 and 9 and empties the other.
 */
namespace Pity.Base.Documents
{
    using Events;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

	public class PIT_11ALL_Document: Document
	{
		/// <summary>
		/// Backing fields for the recipient. imie, nazwisko and data_ur are also written by
		/// InsertOsFizycznaData, while nazwa and regon change only through their property setters.
		/// </summary>
		private string nazwa = string.Empty;
		private string regon = string.Empty;
		private string imie = string.Empty;
		private string nazwisko = string.Empty;
		private string data_ur = string.Empty;

		/// <summary>
		/// bPodatnik goes straight to the base constructor; only the PDF path and the document type
		/// are set here.
		/// </summary>
		public PIT_11ALL_Document(Documents docs, bool bPodatnik) : base(docs, bPodatnik)
		{
            m_pdfName = "Pdf\\pit-11All.pdf";
			m_docType = Pit.Types.DocType.Pit11AKO;
		}

		/// <summary>
		/// Only delegates to the base implementation.
		/// </summary>
		protected override void DisplayWarningMessages()
		{
			base.DisplayWarningMessages();
		}

		public string Nazwa
		{
			get {
				return nazwa;
			}
			set {
				nazwa = value;
			}
		}
		public string Regon
		{
			get {
				return regon;
			}
			set {
				regon = value;
			}
		}
		public string Imie
		{
			get {
				return imie;
			}
			set {
				imie = value;
			}
		}
		public string Nazwisko
		{
			get {
				return nazwisko;
			}
			set {
				nazwisko = value;
			}
		}
		public string DataUrodzenia
		{
			get {
				return data_ur;
			}
			set {
				data_ur = value;
			}
		}

		/// <summary>
		/// startName is advanced once per field, 13 in all. The tags take the form person +
		/// ".Name" and so on, the names GetPodatnik and the other forms use.
		/// </summary>
		protected void AddPodatnikData(Page p, string person, ref int startName,
                                       int x, int y, float cy)
		{
			// cy is the row pitch. Rows sit at y, y+cy-10, y+1.6cy and y+2.45cy-3, truncated to
			// int. With y=901 and cy=58 from DocumentNew, these are 901, 949, 993 and 1040.
			float cur_y = y + cy * 0;

			// With startName=11 from DocumentNew, this creates fields 11 to 23 in the order below,
			// and Validate checks them by those numbers.
			PageField field = p.AddTextField("" + startName++, new Rectangle(x + 0, (int)cur_y, 356, 28), 81, Field.Kategoria.Nazwisko);
			field.SetValue("");
			field.Tag = person + ".Name";

			field = p.AddTextField("" + startName++, new Rectangle(x + 372, (int)cur_y, 305, 28), 30, Field.Kategoria.Imie);
			field.SetValue("");
			field.Tag = person + ".Surname";

			field = p.AddDateField("" + startName++, new Rectangle(x + 722, (int)cur_y, 238, 28));
			field.SetValue("");
			field.Tag = person + ".BirdthDate";

			cur_y = y + cy * 1 - 10;
			// The result is cast to PageCountryField to reach its own SetValue, so the cast relies
			// on AddCountryField returning that type.
			field = p.AddCountryField("" + startName++, new Rectangle(x + 0, (int)cur_y, 200, 28));
			((PageCountryField)field).SetValue("");
			field.Tag = person + ".Country";

			field = p.AddWojewodztwoField("" + startName++, new Rectangle(x + 216, (int)cur_y, 420, 28));
			field.SetValue("");
			field.Tag = person + ".Wojewodztwo";

			field = p.AddTextField("" + startName++, new Rectangle(x + 664, (int)cur_y, 300, 28), 36, Field.Kategoria.Powiat);
			field.SetValue("");
			field.Tag = person + ".Powiat";

			cur_y = y + cy * 1.6f;
			field = p.AddTextField("" + startName++, new Rectangle(x + 0, (int)cur_y, 250, 28), 36, Field.Kategoria.Gmina);
			field.SetValue("");
			field.Tag = person + ".Gmina";

			field = p.AddTextField("" + startName++, new Rectangle(x + 261, (int)cur_y, 500, 28), 65, Field.Kategoria.Ulica);
			field.SetValue("");
			field.Tag = person + ".Street";

			field = p.AddTextField("" + startName++, new Rectangle(x + 769, (int)cur_y, 90, 28), 9, Field.Kategoria.NrDomu);
			field.SetValue("");
			field.Tag = person + ".NrDomu";

			field = p.AddTextField("" + startName++, new Rectangle(x + 882, (int)cur_y, 90, 28), 10, Field.Kategoria.NrLokalu);
			field.SetValue("");
			field.Tag = person + ".NrLokalu";

			cur_y = y + cy * 2.45f - 3;
			field = p.AddTextField("" + startName++, new Rectangle(x + 0, (int)cur_y, 410, 28), 56, Field.Kategoria.Miasto);
			field.SetValue("");
			field.Tag = person + ".City";

			field = p.AddTextField("" + startName++, new Rectangle(x + 425, (int)cur_y, 150, 28), Field.Kategoria.KodPocztowy);
			// Only two digits, a hyphen and three digits pass, e.g. 00-000, and spaces are not
			// allowed here. Validate strips spaces before its own check of field 22.
			field.SetRegexPattern("^[0-9][0-9]-[0-9][0-9][0-9]$");
			field.ValidationErrorMessage = "Wpisz kod pocztowy\nFormat: xx-xxx (przykład: 00-000)";
			field.SetValue("");
			field.Tag = person + ".PostCode";

			field = p.AddTextField("" + startName++, new Rectangle(x + 593, (int)cur_y, 380, 28), 56, Field.Kategoria.Poczta);
			field.SetValue("");
			field.Tag = person + ".Poczta";
		}

		private void AddTable1(Page p, ref int kName, float y)
		{
			// Five column x positions, 138 apart. Each row of yy gives a y offset per column, and
			// -1 leaves that cell empty. Cells are named row by row: row 0 makes 25 to 29, row 1
			// makes 30 and 31 at offset 46 beside 27 to 29, and row 2 makes 32, 33 and 34, ten
			// fields in all.
			float[] xx = { 414, 552, 690, 828, 966};
			float[][] yy = {
				new float[] { 0,   0,  46,  46, 46},
				new float[] { 46, 46,  -1,  -1, -1},
				new float[] {104, -1, 104,  -1,104}
			};

			AddTable(y, yy, xx, ref kName, p);
		}

		private void AddTable2(Page p, ref int kName, float y)
		{
			// Same columns as table 1. Called with kName=35, the 31 non-negative cells become
			// fields 35 to 65. Offsets are measured from y, so one yy row can mix heights, as the
			// row holding 396 and 442 does.
			float[] xx = { 414, 552, 690, 828, 966 };
			float[][] yy = {
				new float[] {148, -1, 148, 148,148},
				new float[] {194, -1, 194,  -1,194},
				new float[] {240, -1, 240,  -1,240},
				new float[] {289,289, 289,  -1,289},
				new float[] {348,348, 348,  -1,348},
				new float[] {396, -1, 442,  -1,442},
				new float[] {442,442,  -1,  -1, -1},
				new float[] {488,488, 488,  -1,488},
				new float[] {536, -1, 536, 536,536}
			};

			AddTable(y, yy, xx, ref kName, p);
		}

		private void AddTable(float y, float[][] yy, float[] xx, ref int kName, Page p)
		{
			float dy = y;
			for (int yi = 0; yi < yy.Length; yi++)
			{
				for (int xi = 0; xi < xx.Length; xi++)
				{
					// dy is y plus the cell's offset. Because of the check that follows, a -1 cell
					// neither creates a field nor advances kName, so names stay consecutive over
					// filled cells only.
					dy = y + yy[yi][xi];
					if (yy[yi][xi] >= 0)
					{
						// Each currency field is 122 by 26, with its left edge at the column's x.
						p.AddCurrencyField(""+ kName++, new RectangleF(xx[xi], dy, 122, 26));
					}

				}
			}
		}


		public override void DocumentNew()
		{
			// cName, dm, d3 and ny act as layout cursors. The starting values of cName and dm are
			// overwritten before their first use on page 1.
			int iPage = 0;
			int cName = 10;
			int dm = 56;
			int d3 = 112;
			float ny = 168;

			{
				Page page = new Page(this, iPage++);
                //header
				PageField nipPlatnika = page.AddNipField("1", new Rectangle(new Point(203, 94), new Size(330, 26)));
				nipPlatnika.Tag = "Platnik.Nip";

				PageField yearField = page.AddYearField("4", new Rectangle(550, 235, 118, 26));
                yearField.Tag = "Tax.Year";
                yearField.Attribute = Field.FieldAttribute.ReadOnly;

                //us address
				page.AddUSTextField( "5", new Rectangle( 113, 542, 950, 26 ) );

				ny = 591;
				page.AddCheckedField( "6.1", new Rectangle( 410, (int)ny, 15, 15 ) );
                // Only 6.2 gets a tag; Validate passes 6.1 and 6.2 to CheckBoxesOnlyOne as one
                // group.
                page.AddCheckedField("6.2", new Rectangle(628, (int)ny, 15, 15)).Tag = "pit.korekta";

                ny = 687;
				// Checking 7.1 or 7.2 opens the matching dialog through the handlers below.
				page.AddCheckedField( "7.1", new Rectangle( 263, (int)ny, 15, 15 ) ).ValueChanged += this.f7_1_ValueChanged;
				page.AddCheckedField( "7.2", new Rectangle( 750, (int)ny, 15, 15 ) ).ValueChanged += this.f7_2_ValueChanged;

				dm = 40;
				ny += dm;
				// Names restart at 8. Fields 8 and 9 are the read-only recipient lines filled by
				// InsertOsNiefizData and InsertOsFizycznaData, and field 10 is the NIP or PESEL
				// field checked in Validate.
				cName = 8;
				page.AddTextField($"{cName++}", new RectangleF(115, ny, 950, 26)).Attribute = Field.FieldAttribute.ReadOnly;

				ny += dm + 6;
				page.AddTextField($"{cName++}", new RectangleF(115, ny, 950, 26)).Attribute = Field.FieldAttribute.ReadOnly;

				ny += 83;
				page.AddNipPeselField($"{cName++}", new RectangleF(440, ny, 330, 26)).Tag = "Podatnik.Nip";
								
				ny += 45; 
				dm = 58;
				// After this call cName is 24. The checkboxes below are named 24.x by hand, and
				// cName is then set to 25 for the table.
				AddPodatnikData(page, "Podatnik", ref cName, d3, (int)ny, dm);
				ny += 251;
				page.AddCheckedField("24.1", new Rectangle(110, (int)ny, 15, 15));
				page.AddCheckedField("24.2", new Rectangle(598, (int)ny, 15, 15));
				ny += 30; 
				page.AddCheckedField("24.3", new Rectangle(110, (int)ny, 15, 15));
				page.AddCheckedField("24.4", new Rectangle(598, (int)ny, 15, 15));

                cName = 25;
				// ny reaches 1405 here (687+40+46+83+45+251+30+223), the top of table 1. The table
				// takes fields 25 to 34 and leaves cName at 35.
				ny += 223;
				AddTable1(page, ref cName, ny);

				m_pages.Add(page);
			}

			// Strona2
			{
				Page page = new Page(this, iPage++);
				// The base is negative, so the first table 2 offset of 148 puts its first row at y
				// 93. cName carries over from page 1 at 35.
				ny = -55;

				AddTable2(page, ref cName, ny);
				// ny becomes 528. Six currency fields, 66 to 71, follow in one column at x 768, 46
				// apart, with an extra 49 before the fifth, leaving cName at 72.
				ny += 583;

				page.AddCurrencyField($"{cName++}", new Rectangle(768, (int)ny, 320, 26));

				dm = 46; ny += dm;
				page.AddCurrencyField($"{cName++}", new Rectangle(768, (int)ny, 320, 26));
				ny += dm; 
				page.AddCurrencyField($"{cName++}", new Rectangle(768, (int)ny, 320, 26));
				ny += dm;
				page.AddCurrencyField($"{cName++}", new Rectangle(768, (int)ny, 320, 26));

                ny += dm + 49;
                page.AddCurrencyField($"{cName++}", new Rectangle(768, (int)ny, 320, 26));
                ny += dm; 
				page.AddCurrencyField($"{cName++}", new Rectangle(768, (int)ny, 320, 26));

                ny += 50;
                // 72.1 and 72.2 are read-only; InsertDataFromXml sets one of them from the key 72.
                page.AddCheckedField("72.1", new Rectangle(315, (int)ny, 15, 15)).Attribute = Field.FieldAttribute.ReadOnly;
                page.AddCheckedField("72.2", new Rectangle(590, (int)ny, 15, 15)).Attribute = Field.FieldAttribute.ReadOnly;
                
                ny += 97;
				// Fields 73 and 74 are named literally rather than from cName.
				page.AddTextField( "73", new Rectangle( 107, ( int ) ny, 240, 26 ) );
                page.AddTextField("74", new Rectangle(360, (int)ny, 170, 26));

				m_pages.Add(page);
			}

			// Buttons are attached after both pages are in m_pages, to fields 5, 8 and 9 created
			// above.
			AddUrzedySkarboweButton("5");

			AddDodajOsNieFizyczna("8");
			AddDodajOsFizyczna("9");
		}

		private void f7_2_ValueChanged(PageFieldEventArgs arg)
		{
			// Acts only when the box is checked. Cancelling the dialog leaves fields 8 and 9 as
			// they are. check_rodzaj stays false because the box is already set.
			if ((bool)GetField("7.2").Value)
			{
				Pit11Dialogs.InsertOsobaFizycznaDialog dlg = new Pit11Dialogs.InsertOsobaFizycznaDialog();
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					InsertOsFizycznaData(dlg.Imie, dlg.Nazwisko, dlg.DataUr);
				}
			}
		}

		private void f7_1_ValueChanged(PageFieldEventArgs arg)
		{
			// Mirrors f7_2_ValueChanged for the non-physical recipient, writing through
			// InsertOsNiefizData.
			if ((bool)GetField("7.1").Value)
			{
				Pit11Dialogs.InsertOsobaNiefizycznaDialog dlg = new Pit11Dialogs.InsertOsobaNiefizycznaDialog();
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					InsertOsNiefizData(dlg.Nazwa, dlg.Regon);
				}
			}
		}

		/// <summary>
		/// Every check below runs whichever field pf is. Each failure is reported through
		/// DocsViewer.UpdateErrorMessage with the field's number.
		/// </summary>
		public override void Validate(PageField pf)
		{
			CheckBoxesOnlyOne(pf, "6.1", "6.2");
			CheckBoxesOnlyOne(pf, "7.1", "7.2");
			CheckBoxesOnlyOne(pf, "24.1", "24.2", "24.3", "24.4");

			// Called after the checkbox groups and before any UpdateErrorMessage in this method.
			m_documents.DocsViewer.ClearViewMessages();

            // Accepts ten digits grouped 3-3-2-2 with optional hyphens, such as 123-456-78-90 or
            // 1234567890, or eleven plain digits.
            if (!Regex.IsMatch(GetField("10").Value.ToString(), @"^(\d{3}-?\d{3}-?\d{2}-?\d{2}|\d{11})$", RegexOptions.IgnoreCase))
                m_documents.DocsViewer.UpdateErrorMessage(GetField("10"), Pit.Types.WarningType.Error, GetTitle(), "10", "Niepoprawny PESEL");

            // Spaces are removed only for the pattern test. The length test uses the raw text, so
            // the value needs more than two characters, spaces included. Fields 11, 15 and 21 also
            // allow hyphens; 12, 14, 16, 17 and 23 do not.
            if (!Regex.IsMatch(Regex.Replace(GetField("11").Value.ToString(), " ", ""), @"^[a-zA-ZąćęłńóśźżĄĆĘŁŃÓŚŹŻ-]+$", RegexOptions.IgnoreCase) || GetField("11").Value.ToString().Length <= 2)
                m_documents.DocsViewer.UpdateErrorMessage(GetField("11"), Pit.Types.WarningType.Error, GetTitle(), "11", "Niepoprawne nazwiko");

            if (!Regex.IsMatch(Regex.Replace(GetField("12").Value.ToString(), " ", ""), @"^[a-zA-ZąćęłńóśźżĄĆĘŁŃÓŚŹŻ]+$", RegexOptions.IgnoreCase) || GetField("12").Value.ToString().Length <= 2)
                m_documents.DocsViewer.UpdateErrorMessage(GetField("12"), Pit.Types.WarningType.Error, GetTitle(), "12", "Niepoprawne imię");

            // Two digits, any non-digit, two digits, any non-digit, four digits, e.g. 01.02.1990
            // or 01-02-1990.
            if (!Regex.IsMatch(GetField("13").Value.ToString(), @"^(\d\d\D\d\d\D\d\d\d\d)$", RegexOptions.IgnoreCase))
                m_documents.DocsViewer.UpdateErrorMessage(GetField("13"), Pit.Types.WarningType.Error, GetTitle(), "13", "Błędny format daty");

            if (!Regex.IsMatch(Regex.Replace(GetField("14").Value.ToString(), " ", ""), @"^[a-zA-ZąćęłńóśźżĄĆĘŁŃÓŚŹŻ]+$", RegexOptions.IgnoreCase) || GetField("14").Value.ToString().Length <= 2)
                m_documents.DocsViewer.UpdateErrorMessage(GetField("14"), Pit.Types.WarningType.Error, GetTitle(), "14", "Niepoprawny kod kraju");


            if (!Regex.IsMatch(Regex.Replace(GetField("15").Value.ToString(), " ", ""), @"^[a-zA-ZąćęłńóśźżĄĆĘŁŃÓŚŹŻ-]+$", RegexOptions.IgnoreCase) || GetField("15").Value.ToString().Length <= 2)
                m_documents.DocsViewer.UpdateErrorMessage(GetField("15"), Pit.Types.WarningType.Error, GetTitle(), "15", "Błędne województwo");

            if (!Regex.IsMatch(Regex.Replace(GetField("16").Value.ToString(), " ", ""), @"^[a-zA-ZąćęłńóśźżĄĆĘŁŃÓŚŹŻ]+$", RegexOptions.IgnoreCase) || GetField("16").Value.ToString().Length <= 2)
                m_documents.DocsViewer.UpdateErrorMessage(GetField("16"), Pit.Types.WarningType.Error, GetTitle(), "16", "Błędny powiat");
            
            if (!Regex.IsMatch(Regex.Replace(GetField("17").Value.ToString(), " ", ""), @"^[a-zA-ZąćęłńóśźżĄĆĘŁŃÓŚŹŻ]+$", RegexOptions.IgnoreCase) || GetField("17").Value.ToString().Length <= 2)
                m_documents.DocsViewer.UpdateErrorMessage(GetField("17"), Pit.Types.WarningType.Error, GetTitle(), "17", "Błędna gmina");
            
            // Joined with && rather than ||, so an empty street passes and a non-empty one must be
            // letters only.
            if (!Regex.IsMatch(Regex.Replace(GetField("18").Value.ToString(), " ", ""), @"^[a-zA-ZąćęłńóśźżĄĆĘŁŃÓŚŹŻ]+$", RegexOptions.IgnoreCase) && GetField("18").Value.ToString().Length > 0 )
                m_documents.DocsViewer.UpdateErrorMessage(GetField("18"), Pit.Types.WarningType.Error, GetTitle(), "18", "Błędna ulica");

            
            // Required: digits optionally followed by letters, e.g. 12 or 12a. An empty value
            // already fails the pattern.
            if (!Regex.IsMatch(Regex.Replace(GetField("19").Value.ToString(), " ", ""), @"^(\d+[a-z]*)$", RegexOptions.IgnoreCase) || GetField("19").Value.ToString().Length <= 0)
                m_documents.DocsViewer.UpdateErrorMessage(GetField("19"), Pit.Types.WarningType.Error, GetTitle(), "19", "Błędny numer domu");

            
            // Unanchored, so a value passes if some word in it starts with digits, e.g. 5 or 3/4.
            // An empty value is allowed.
            if (!Regex.IsMatch(Regex.Replace(GetField("20").Value.ToString(), " ", ""), @"\b\d+[a-z]*\b", RegexOptions.IgnoreCase) && GetField("20").Value.ToString().Length > 0)
                m_documents.DocsViewer.UpdateErrorMessage(GetField("20"), Pit.Types.WarningType.Error, GetTitle(), "20", "Błędny numer lokalu");
            
            if (!Regex.IsMatch(Regex.Replace(GetField("21").Value.ToString(), " ", ""), @"^[a-zA-ZąćęłńóśźżĄĆĘŁŃÓŚŹŻ-]+$", RegexOptions.IgnoreCase) || GetField("21").Value.ToString().Length <= 2)
                m_documents.DocsViewer.UpdateErrorMessage(GetField("21"), Pit.Types.WarningType.Error, GetTitle(), "21", "Błędna miejscowość");

            // After stripping spaces the value must match dd-ddd, and the raw text must be exactly
            // 6 characters. So 00-000 passes, but 00 -000 fails on length.
            if (!Regex.IsMatch(Regex.Replace(GetField("22").Value.ToString(), " ", ""), @"^(\d\d-\d\d\d)$", RegexOptions.IgnoreCase) || GetField("22").Value.ToString().Length != 6)
                m_documents.DocsViewer.UpdateErrorMessage(GetField("22"), Pit.Types.WarningType.Error, GetTitle(), "22", "Błędny kod pocztowy");

            if (!Regex.IsMatch(Regex.Replace(GetField("23").Value.ToString(), " ", ""), @"^[a-zA-ZąćęłńóśźżĄĆĘŁŃÓŚŹŻ]+$", RegexOptions.IgnoreCase) || GetField("23").Value.ToString().Length <= 2)
                m_documents.DocsViewer.UpdateErrorMessage(GetField("23"), Pit.Types.WarningType.Error, GetTitle(), "23", "Błędna poczta");

            for (int i = 25; i < 69; i++)
            {
                if (!Regex.IsMatch(Regex.Replace(String.Format("{0:0.00}", Convert.ToDouble(GetField(i.ToString()).Value)), @"\s", ""), @"^[0-9]+(,[0-9][0-9])?$"))
                    m_documents.DocsViewer.UpdateErrorMessage(GetField(i.ToString()), Pit.Types.WarningType.Error, GetTitle(), i.ToString(), "Błędna wartość");
            }

            // 25 and 30 share column x 414, and 26 and 31 share column 552. For example, 100+50
            // minus 30+20 means field 27 must hold 100.
            decimal suma = 0, must = 0;
            suma = Convert.ToDecimal(GetField("25").Value) + Convert.ToDecimal(GetField("30").Value);
            must = Convert.ToDecimal(GetField("26").Value) + Convert.ToDecimal(GetField("31").Value);
            decimal strata = Convert.ToDecimal(GetField("27").Value);
            if (suma - must != strata)
                m_documents.DocsViewer.UpdateErrorMessage(GetField("27"), Pit.Types.WarningType.Error, GetTitle(), "27", "Błędna wartość");

            //field 32 = field 33
            decimal field32 = Convert.ToDecimal(GetField("32").Value);
            decimal field33 = Convert.ToDecimal(GetField("33").Value);
            // When the two differ, both fields get the error, not just one.
            if (field32 != field33)
            {
                m_documents.DocsViewer.UpdateErrorMessage(GetField("32"), Pit.Types.WarningType.Error, GetTitle(), "32", "Wartości się nie zgadzają");
                m_documents.DocsViewer.UpdateErrorMessage(GetField("33"), Pit.Types.WarningType.Error, GetTitle(), "33", "Wartości się nie zgadzają");
            }

            //field 35 = field 36
            decimal field35 = Convert.ToDecimal(GetField("35").Value);
            decimal field36 = Convert.ToDecimal(GetField("36").Value);
            if (field35 != field36)
            {
                m_documents.DocsViewer.UpdateErrorMessage(GetField("35"), Pit.Types.WarningType.Error, GetTitle(), "35", "Wartości się nie zgadzają");
                m_documents.DocsViewer.UpdateErrorMessage(GetField("36"), Pit.Types.WarningType.Error, GetTitle(), "36", "Wartości się nie zgadzają");
            }
           
            //field 39 = field 40
            decimal field39 = Convert.ToDecimal(GetField("39").Value);
            decimal field40 = Convert.ToDecimal(GetField("40").Value);
            if (field39 != field40)
            {
                m_documents.DocsViewer.UpdateErrorMessage(GetField("39"), Pit.Types.WarningType.Error, GetTitle(), "39", "Wartości się nie zgadzają");
                m_documents.DocsViewer.UpdateErrorMessage(GetField("40"), Pit.Types.WarningType.Error, GetTitle(), "40", "Wartości się nie zgadzają");
            }
            
            //field 47 = field 45 - field 46
            decimal field47 = Convert.ToDecimal(GetField("45").Value) - Convert.ToDecimal(GetField("46").Value);
            // From here on, field33 is reused to hold the stored value of whichever field is being
            // checked against its computed result.
            field33 = Convert.ToDecimal(GetField("47").Value);
            if (field47 != field33)
            {
                m_documents.DocsViewer.UpdateErrorMessage(GetField("47"), Pit.Types.WarningType.Error, GetTitle(), "47", "Błędna wartość");
            }

            //field 51 = field 49 - field 50
            decimal field51 = Convert.ToDecimal(GetField("49").Value) - Convert.ToDecimal(GetField("50").Value);
            field33 = Convert.ToDecimal(GetField("51").Value);
            if (field51 != field33)
            {
                m_documents.DocsViewer.UpdateErrorMessage(GetField("51"), Pit.Types.WarningType.Error, GetTitle(), "51", "Błędna wartość");
            }
            
            //field 54 = field 53 + field 56 - field 57
            decimal field54 = Convert.ToDecimal(GetField("53").Value) + Convert.ToDecimal(GetField("56").Value) - Convert.ToDecimal(GetField("57").Value);
            field33 = Convert.ToDecimal(GetField("54").Value);
            if (field54 != field33)
            {
                m_documents.DocsViewer.UpdateErrorMessage(GetField("54"), Pit.Types.WarningType.Error, GetTitle(), "54", "Błędna wartość");
            }
            
            //field 60 = field 58 - field 59
            decimal field60 = Convert.ToDecimal(GetField("58").Value) - Convert.ToDecimal(GetField("59").Value);
            field33 = Convert.ToDecimal(GetField("60").Value);
            if (field60 != field33)
            {
                m_documents.DocsViewer.UpdateErrorMessage(GetField("60"), Pit.Types.WarningType.Error, GetTitle(), "60", "Błędna wartość");
            }
            
            //field 62 = field 63
            decimal field64 = Convert.ToDecimal(GetField("62").Value);
            decimal field63 = Convert.ToDecimal(GetField("63").Value);
            if (field64 != field63)
            {
                m_documents.DocsViewer.UpdateErrorMessage(GetField("62"), Pit.Types.WarningType.Error, GetTitle(), "62", "Błędna wartość");
                m_documents.DocsViewer.UpdateErrorMessage(GetField("63"), Pit.Types.WarningType.Error, GetTitle(), "63", "Błędna wartość");
            }
            
            // base.Validate runs only after all checks above.
            base.Validate(pf);
        }

		/// <summary>
		/// Writes nazwisko, a space, imie, a comma and data_ur into field 9 and empties field 8.
		/// For example, nazwisko X, imie Y and 01-02-1990 give X Y, 01-02-1990. The three parts are
		/// also kept in the backing fields. check_rodzaj=true sets 7.2 and clears 7.1; callers that
		/// have already set the box pass false.
		/// </summary>
		public void InsertOsFizycznaData(string imie, string nazwisko, string data_ur, bool check_rodzaj = false)
		{
			string odbiorca_text =
				  nazwisko + " "
			    + imie + ", "
				+ data_ur
				;
			GetField("9").SetValue(odbiorca_text);
			GetField("8").SetValue("");
			this.imie = imie;
			this.nazwisko = nazwisko;
			this.data_ur = data_ur;
			if (check_rodzaj)
			{
				GetField("7.2").SetValue(true);
				GetField("7.1").SetValue(false);
			}
		}

		/// <summary>
		/// Writes nazwa, a semicolon, a space and regon into field 8, e.g. N and 123 give N; 123,
		/// and empties field 9. Unlike InsertOsFizycznaData, it leaves the backing fields
		/// untouched.
		/// </summary>
		public void InsertOsNiefizData(string nazwa, string regon, bool check_rodzaj = false)
		{
			string odbiorca_text =
				  nazwa + "; "
				+ regon
				;
			GetField("9").SetValue("");
			GetField("8").SetValue(odbiorca_text);
			if (check_rodzaj)
			{
				GetField("7.1").SetValue(true);
				GetField("7.2").SetValue(false);
			}
		}


		#region Buttons


		/// <summary>
		/// Attaches a 200-wide button tagged os_fiz to the named field. Its handler passes
		/// check_rodzaj=true, so the 7.x boxes follow the button.
		/// </summary>
		protected void AddDodajOsFizyczna(string FieldName)
		{
			AddButton(FieldName, "Wstaw dane osoby fizycznej",
				new AddButtonHandler(b_Click), width: 200, tag: "os_fiz");
		}

		protected void AddDodajOsNieFizyczna(string FieldName)
		{
			AddButton(FieldName, "Wstaw dane osoby niefizycznej",
				new AddButtonHandler(b2_Click), width: 200, tag: "os_prawna");
		}

		/// <summary>
		/// Unlike the checkbox handlers, the button handlers open the dialog without checking any
		/// box first, then set the 7.x boxes through check_rodzaj.
		/// </summary>
		private void b2_Click(object sender, AddButtonEvent e)
		{
			Pit11Dialogs.InsertOsobaNiefizycznaDialog dlg = new Pit11Dialogs.InsertOsobaNiefizycznaDialog();
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				InsertOsNiefizData(dlg.Nazwa, dlg.Regon, true);
			}
		}

		private void b_Click(object sender, AddButtonEvent e)
		{
			Pit11Dialogs.InsertOsobaFizycznaDialog dlg = new Pit11Dialogs.InsertOsobaFizycznaDialog();
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				InsertOsFizycznaData(dlg.Imie, dlg.Nazwisko, dlg.DataUr, true);
			}
		}
		#endregion

        //used in xml loader
        public void InsertDataFromXml(Dictionary<string, object> dane)
        {
            // Keys are field names, field tags, or the special keys handled first, and each value
            // is converted according to its key.
            foreach (var row in dane)
            {
                if (row.Key == "24")
                {
                    // The number picks one checkbox, so 3 sets 24.3. Values outside 1 to 4 are
                    // ignored, and a non-numeric value makes Convert.ToInt32 throw.
                    var value = Convert.ToInt32(row.Value);
                    if (value > 0 && value < 5)
                        GetField($"24.{value}").SetValue(true);
                }
                else if (row.Key == "72")
                {
                    // Only 1 or 2 is accepted, selecting 72.1 or 72.2.
                    var value = Convert.ToInt32(row.Value);
                    if (value > 0 && value < 3)
                        GetField($"72.{value}").SetValue(true);
                    
                }
                else if( row.Key == "KodUrzedu" )
                {
                    ((PageUSTextField)GetField( "5" )).SetUsByKod(row.Value.ToString());
                }
                else if (row.Key == "CelZlozenia")
                {
                    // CelZlozenia 1 or 2 selects 6.1 or 6.2; other numbers are ignored.
                    var value = Convert.ToInt32(row.Value);
                    if (value > 0 && value < 3)
                        GetField($"6.{value}").SetValue(true);

                }
                else if (row.Key == "7.1")
                {
                    // The value of this key is not read. The dictionary must also hold
                    // Platnik.NIP, Platnik.Nazwa and Platnik.REGON, or its indexer throws
                    // KeyNotFoundException. check_rodzaj stays false since 7.1 is set just above.
                    GetField("7.1").SetValue(true);
                    var prefix = "Platnik.";
                    GetField("1").SetValue(dane[prefix + "NIP"]);
                    
                    InsertOsNiefizData(dane[prefix + "Nazwa"].ToString(), dane[prefix + "REGON"].ToString());
                }
                else if (row.Key == "7.2")
                {
                    // Needs Platnik.NIP, Platnik.ImiePierwsze, Platnik.Nazwisko and
                    // Platnik.DataUrodzenia in the same dictionary, otherwise the indexer throws.
                    GetField("7.2").SetValue(true);
                    var prefix = "Platnik.";
                    GetField("1").SetValue(dane[prefix + "NIP"]);

                    InsertOsFizycznaData(dane[prefix + "ImiePierwsze"].ToString(), dane[prefix + "Nazwisko"].ToString(), dane[prefix + "DataUrodzenia"].ToString());
                }
                else
                {
                    // Any other key is tried first as a field name, then as a tag such as
                    // Podatnik.City from AddPodatnikData. A key matching neither is skipped.
                    PageField pf = GetField(row.Key);
                    if (pf != null)
                    {
                        pf.SetValue(row.Value);
                    }
                    else
                    {
                        pf = GetTagField(row.Key);
                        if (pf != null)
                            pf.SetValue(row.Value);
                    }
                }
            }
        }

    }
}
