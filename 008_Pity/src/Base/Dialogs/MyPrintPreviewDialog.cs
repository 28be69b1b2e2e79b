using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pity.Base.Properties;

namespace Pity.Base.Dialogs
{
    using System.Drawing.Printing;

    public class DefaultPageSettings : System.Drawing.Printing.PageSettings
    {
        public DefaultPageSettings(System.Drawing.Printing.PrinterSettings PrinterSettings)
        {
            this.PrinterSettings = PrinterSettings;
            // Margins are in hundredths of an inch, ordered left, right, top, bottom. Here that is
            // 0.4 in left, 0.3 in top, and none right or bottom.
            this.Margins = new Margins(40, 0, 30, 0);

            this.Landscape = false;
        }
    }

    public class MyPrintPreviewDialog : PrintPreviewDialog
    {
        System.ComponentModel.IContainer components;

        public MyPrintPreviewDialog()
        {
            InitializeComponent();
            this.Init();
        }

        /// <summary>
        /// Relies on the base dialog's built-in layout, with Controls[1] as its toolbar, and addresses
        /// toolbar items by position; a dialog whose Controls[1] is no ToolStrip keeps its toolbar as
        /// it is. Items 2 to 7 are hidden; items 0, 1, 9 and 11 get new text or icons.
        /// </summary>
        private void Init()
        {
            // Mono's dialog has an old-style ToolBar (its first control) in place of the ToolStrip; it
            // keeps its own buttons.
            if (this.Controls[1] is ToolStrip)
            {
                (this.Controls[1] as ToolStrip).Items[2].Visible = false;
                (this.Controls[1] as ToolStrip).Items[3].Visible = false;
                (this.Controls[1] as ToolStrip).Items[4].Visible = false;
                (this.Controls[1] as ToolStrip).Items[5].Visible = false;
                (this.Controls[1] as ToolStrip).Items[6].Visible = false;
                (this.Controls[1] as ToolStrip).Items[7].Visible = false;


                (this.Controls[1] as ToolStrip).Items[0].Image = Resources.print;
                (this.Controls[1] as ToolStrip).Items[0].ToolTipText = "Szybki wydruk";
                (this.Controls[1] as ToolStrip).Items[1].Image = Resources._btnZoom_Image;
                (this.Controls[1] as ToolStrip).Items[1].ToolTipText = "Powiększ";
                (this.Controls[1] as ToolStrip).Items[9].ToolTipText = "Zamknij";
                (this.Controls[1] as ToolStrip).Items[9].Text = "Zamknij";
                (this.Controls[1] as ToolStrip).Items[11].Text = "Strona";
            }
            this.PrintPreviewControl.BackColor = Color.MintCream;
            this.StartPosition = FormStartPosition.CenterParent;

            this.Size = new System.Drawing.Size(800, 600);

            this.ShowIcon = false;
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        private void MyPrintPreviewDialog_Activated(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Text = "MyPrintPreviewDialog";
        }


    }
}
