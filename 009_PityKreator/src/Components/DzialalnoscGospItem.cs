/*
 * A reusable form block for one business activity: its kind, REGON and place of business, plus
 * revenue, costs and the income or loss between them. Edits to the revenue or costs editors
 * recompute the read-only income editor and are then forwarded through the public change events.
 * The read-only properties give the owner the current field values. Before using them, the owner
 * can call ValidateData, which skips a block left entirely blank and otherwise marks each missing
 * or invalid field on the error provider.
 */
using DevExpress.XtraLayout.Utils;
using Pity.Base.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Pity.Kreator.Components
{
    public class DzialalnoscGospItem : UserControl
    {
        private IContainer components;
        private Pity.Kreator.Inputs.CurrentyControl dzDochod1Edit;
        private Pity.Kreator.Inputs.CurrentyControl dzKoszty1Edit;
        private Pity.Kreator.Inputs.CurrentyControl dzPrzychod1Edit;
        private DevExpress.XtraEditors.TextEdit miejsceProwadzenia1Edit;
        private DevExpress.XtraEditors.TextEdit regon1Edit;
        private DevExpress.XtraEditors.TextEdit rodzajDzialalnosci1Edit;
        /// <summary>
        /// Shared by the validation methods: ValidateNotEmpty clears it and then sets errors, and
        /// ValidateData reads its HasErrors afterwards.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider err_provider;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Pit.Controls.Label label1;
        private Pit.Controls.LineSeparator lineSeparator1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

        public string RodzajDzialalnosci
        {
            get { return rodzajDzialalnosci1Edit.Text; }

        }
        public string REGON
        {
            get { return regon1Edit.Text; }
        }
        public string MiejsceProwadzeniaDz
        {
            get { return miejsceProwadzenia1Edit.Text; }
        }
        public decimal Przychod
        {
            get { return dzPrzychod1Edit.Wartosc; }
        }
        public decimal Koszty
        {
            get { return dzKoszty1Edit.Wartosc; }
        }
        /// <summary>
        /// Holds the value the change handlers last wrote into the read-only editor; the getter
        /// does not compute it.
        /// </summary>
        public decimal DochodStrata
        {
            get { return dzDochod1Edit.Wartosc; }
        }
        /// <summary>
        /// Raised after the income editor has been updated, so handlers already see the new
        /// DochodStrata; the sender is the inner editor, not this control.
        /// </summary>
        public event EventHandler PrzychodChange;
        public event EventHandler KosztyChange;

        public DzialalnoscGospItem()
        {
            InitializeComponent();
        }

        private void dzPrzychod1Edit_CurrencyValueChange(object sender, EventArgs e)
        {
       
            // Income is revenue minus costs, so revenue 1000 with costs 1500 stores -500, a loss.
            dzDochod1Edit.Wartosc = dzPrzychod1Edit.Wartosc - dzKoszty1Edit.Wartosc;
            PrzychodChange?.Invoke(sender, e);
        }
        
        /// <summary>
        /// A block with every input blank counts as valid without touching the error provider, so
        /// an unused block does not block the form.
        /// </summary>
        public bool ValidateData()
        {
            if (!IsAllEmpty()) 
            { 
                ValidateNotEmpty();
                return !err_provider.HasErrors;
            }
            return true;
        }

        

        private void ValidateNotEmpty()
        {
            // Errors from an earlier run are cleared first, so a field corrected since then no
            // longer shows a stale error.
            err_provider.ClearErrors();
            if (string.IsNullOrEmpty(rodzajDzialalnosci1Edit.Text)) { err_provider.SetError(rodzajDzialalnosci1Edit, "Wpisz rodzaj prowadzonej działalności"); }
            // An empty REGON and one rejected by Validators.RegonValidate get different messages,
            // and the validator is only called on non-empty text.
            if (string.IsNullOrEmpty(regon1Edit.Text)) { err_provider.SetError(regon1Edit, "Wprowadź REGON"); }
            else if(!Validators.RegonValidate(regon1Edit.Text)) { err_provider.SetError(regon1Edit, "Wpisz poprawny REGON"); }
            if (string.IsNullOrEmpty(miejsceProwadzenia1Edit.Text)) { err_provider.SetError(miejsceProwadzenia1Edit, "Wpisz miejsce prowadzenia działalności"); }
            // At least one amount must be non-zero: revenue 0 with costs 200 passes, while both at
            // zero flags both editors.
            if (dzPrzychod1Edit.Wartosc == decimal.Zero && dzKoszty1Edit.Wartosc == decimal.Zero)
            {
                err_provider.SetError(dzPrzychod1Edit, "Wpisz przychód");
                err_provider.SetError(dzKoszty1Edit, "Wpisz koszty uzyskania przychodu");
            }
        }
        /// <summary>
        /// The income editor is left out because the handlers derive it from the two amounts.
        /// </summary>
        public bool IsAllEmpty()
        {
            return  (string.IsNullOrEmpty(rodzajDzialalnosci1Edit.Text) &&
                string.IsNullOrEmpty(regon1Edit.Text) &&
                string.IsNullOrEmpty(miejsceProwadzenia1Edit.Text)&&
                dzPrzychod1Edit.Wartosc==decimal.Zero&&
                dzKoszty1Edit.Wartosc==decimal.Zero);
        }

        private void dzKoszty1Edit_CurrencyValueChange(object sender, EventArgs e)
        {
       
            dzDochod1Edit.Wartosc = dzPrzychod1Edit.Wartosc - dzKoszty1Edit.Wartosc;
            KosztyChange?.Invoke(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The revenue and costs editors get CurrencyValueChange handlers; the income editor is
        /// read-only and has none. REGON input is masked to digits, with at most 14 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.miejsceProwadzenia1Edit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dzDochod1Edit = new Pity.Kreator.Inputs.CurrentyControl();
            this.label1 = new Pit.Controls.Label();
            this.dzKoszty1Edit = new Pity.Kreator.Inputs.CurrentyControl();
            this.lineSeparator1 = new Pit.Controls.LineSeparator();
            this.dzPrzychod1Edit = new Pity.Kreator.Inputs.CurrentyControl();
            this.rodzajDzialalnosci1Edit = new DevExpress.XtraEditors.TextEdit();
            this.regon1Edit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.err_provider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((ISupportInitialize)(this.miejsceProwadzenia1Edit.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.lineSeparator1)).BeginInit();
            ((ISupportInitialize)(this.rodzajDzialalnosci1Edit.Properties)).BeginInit();
            ((ISupportInitialize)(this.regon1Edit.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((ISupportInitialize)(this.err_provider)).BeginInit();
            this.SuspendLayout();
            // 
            // miejsceProwadzenia1Edit
            // 
            this.miejsceProwadzenia1Edit.Location = new Point(204, 60);
            this.miejsceProwadzenia1Edit.Name = "miejsceProwadzenia1Edit";
            this.miejsceProwadzenia1Edit.Size = new Size(391, 20);
            this.miejsceProwadzenia1Edit.StyleController = this.layoutControl1;
            this.miejsceProwadzenia1Edit.TabIndex = 25;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dzDochod1Edit);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.dzKoszty1Edit);
            this.layoutControl1.Controls.Add(this.lineSeparator1);
            this.layoutControl1.Controls.Add(this.dzPrzychod1Edit);
            this.layoutControl1.Controls.Add(this.miejsceProwadzenia1Edit);
            this.layoutControl1.Controls.Add(this.rodzajDzialalnosci1Edit);
            this.layoutControl1.Controls.Add(this.regon1Edit);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(607, 208);
            this.layoutControl1.TabIndex = 33;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dzDochod1Edit
            // 
            this.dzDochod1Edit.BackColor = Color.Transparent;
            this.dzDochod1Edit.Calculator = false;
            this.dzDochod1Edit.Location = new Point(406, 150);
            this.dzDochod1Edit.Name = "dzDochod1Edit";
            this.dzDochod1Edit.NumerPola = "12";
            this.dzDochod1Edit.ReadOlny = true;
            this.dzDochod1Edit.Size = new Size(189, 32);
            this.dzDochod1Edit.TabIndex = 32;
            this.dzDochod1Edit.TabStop = false;
            this.dzDochod1Edit.ToolTipText = "Skorzystaj z kalkulatora dla ułatwienia odliczeń";
            this.dzDochod1Edit.TypDokumentu = Pit.Types.DocType.PITB;
            this.dzDochod1Edit.VisibleHelp = false;
            this.dzDochod1Edit.VisibleKalkulator = false;
            this.dzDochod1Edit.Wartosc = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // label1
            // 
            this.label1.Appearance.Font = new Font("Open Sans Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Appearance.ForeColor = Color.FromArgb(15, 170, 234);
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new Point(12, 108);
            this.label1.Name = "label1";
            this.label1.Size = new Size(583, 18);
            this.label1.StyleController = this.layoutControl1;
            this.label1.TabIndex = 27;
            this.label1.Text = "Dane dotyczące przychodów, kosztów, dochodów/strat";
            // 
            // dzKoszty1Edit
            // 
            this.dzKoszty1Edit.BackColor = Color.Transparent;
            this.dzKoszty1Edit.Calculator = false;
            this.dzKoszty1Edit.Location = new Point(213, 150);
            this.dzKoszty1Edit.Name = "dzKoszty1Edit";
            this.dzKoszty1Edit.NumerPola = "11";
            this.dzKoszty1Edit.ReadOlny = false;
            this.dzKoszty1Edit.Size = new Size(189, 32);
            this.dzKoszty1Edit.TabIndex = 31;
            this.dzKoszty1Edit.ToolTipText = "Skorzystaj z kalkulatora dla ułatwienia odliczeń";
            this.dzKoszty1Edit.TypDokumentu = Pit.Types.DocType.PITB;
            this.dzKoszty1Edit.VisibleHelp = true;
            this.dzKoszty1Edit.VisibleKalkulator = true;
            this.dzKoszty1Edit.Wartosc = new decimal(new int[] { 0, 0, 0, 131072 });
            this.dzKoszty1Edit.CurrencyValueChange += new EventHandler(this.dzKoszty1Edit_CurrencyValueChange);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.lineSeparator1.LineColor = Color.LightGray;
            this.lineSeparator1.LineStyle = DashStyle.Dot;
            this.lineSeparator1.LineThickness = 3;
            this.lineSeparator1.Location = new Point(12, 84);
            this.lineSeparator1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Padding = new System.Windows.Forms.Padding(2);
            this.lineSeparator1.Size = new Size(583, 20);
            this.lineSeparator1.TabIndex = 26;
            // 
            // dzPrzychod1Edit
            // 
            this.dzPrzychod1Edit.BackColor = Color.Transparent;
            this.dzPrzychod1Edit.Calculator = false;
            this.dzPrzychod1Edit.Location = new Point(12, 150);
            this.dzPrzychod1Edit.Name = "dzPrzychod1Edit";
            this.dzPrzychod1Edit.NumerPola = "10";
            this.dzPrzychod1Edit.ReadOlny = false;
            this.dzPrzychod1Edit.Size = new Size(197, 32);
            this.dzPrzychod1Edit.TabIndex = 30;
            this.dzPrzychod1Edit.ToolTipText = "Skorzystaj z kalkulatora dla ułatwienia odliczeń";
            this.dzPrzychod1Edit.TypDokumentu = Pit.Types.DocType.PITB;
            this.dzPrzychod1Edit.VisibleHelp = true;
            this.dzPrzychod1Edit.VisibleKalkulator = true;
            this.dzPrzychod1Edit.Wartosc = new decimal(new int[] { 0, 0, 0, 131072 });
            this.dzPrzychod1Edit.CurrencyValueChange += new EventHandler(this.dzPrzychod1Edit_CurrencyValueChange);
            // 
            // rodzajDzialalnosci1Edit
            // 
            this.rodzajDzialalnosci1Edit.Location = new Point(204, 12);
            this.rodzajDzialalnosci1Edit.Name = "rodzajDzialalnosci1Edit";
            this.rodzajDzialalnosci1Edit.Size = new Size(391, 20);
            this.rodzajDzialalnosci1Edit.StyleController = this.layoutControl1;
            this.rodzajDzialalnosci1Edit.TabIndex = 21;
            // 
            // regon1Edit
            // 
            this.regon1Edit.Location = new Point(204, 36);
            this.regon1Edit.Name = "regon1Edit";
            this.regon1Edit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.regon1Edit.Properties.Mask.EditMask = "\\d+";
            this.regon1Edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.regon1Edit.Properties.Mask.ShowPlaceHolders = false;
            this.regon1Edit.Properties.MaxLength = 14;
            this.regon1Edit.Size = new Size(391, 20);
            this.regon1Edit.StyleController = this.layoutControl1;
            this.regon1Edit.TabIndex = 23;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new Font("Open Sans", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(607, 208);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rodzajDzialalnosci1Edit;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(587, 24);
            this.layoutControlItem1.Text = "Rodzaj działalności:";
            this.layoutControlItem1.TextSize = new Size(189, 17);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.regon1Edit;
            this.layoutControlItem2.Location = new Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(587, 24);
            this.layoutControlItem2.Text = "REGON:";
            this.layoutControlItem2.TextSize = new Size(189, 17);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.miejsceProwadzenia1Edit;
            this.layoutControlItem3.Location = new Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(587, 24);
            this.layoutControlItem3.Text = "Miejsce prowadzenia działalności:";
            this.layoutControlItem3.TextSize = new Size(189, 17);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lineSeparator1;
            this.layoutControlItem4.Location = new Point(0, 72);
            this.layoutControlItem4.MaxSize = new Size(0, 24);
            this.layoutControlItem4.MinSize = new Size(104, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(587, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 174);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(587, 14);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.label1;
            this.layoutControlItem5.Location = new Point(0, 96);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(587, 22);
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem6.Control = this.dzPrzychod1Edit;
            this.layoutControlItem6.Location = new Point(0, 118);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(201, 56);
            this.layoutControlItem6.Text = "PRZYCHÓD";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new Size(189, 17);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem7.Control = this.dzKoszty1Edit;
            this.layoutControlItem7.Location = new Point(201, 118);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(193, 56);
            this.layoutControlItem7.Text = "KOSZTY UZYSKANIA PRZYCHODU";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new Size(189, 17);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem8.Control = this.dzDochod1Edit;
            this.layoutControlItem8.Location = new Point(394, 118);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(193, 56);
            this.layoutControlItem8.Text = "DOCHÓD/STRATA";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new Size(189, 17);
            // 
            // err_provider
            // 
            this.err_provider.ContainerControl = this;
            // 
            // DzialalnoscGospItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "DzialalnoscGospItem";
            this.Size = new Size(607, 208);
            ((ISupportInitialize)(this.miejsceProwadzenia1Edit.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.lineSeparator1)).EndInit();
            ((ISupportInitialize)(this.rodzajDzialalnosci1Edit.Properties)).EndInit();
            ((ISupportInitialize)(this.regon1Edit.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((ISupportInitialize)(this.err_provider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
