/*
 * Shows one PDF page and lays the Page's fields over it. Initialize derives a scale factor from
 * the panel width, and every hit test, outline and edit-control placement maps field rectangles
 * through that factor. Mouse moves outline the field under the cursor by drawing straight onto a
 * window Graphics. A click commits the field being edited anywhere in the document and opens the
 * clicked one. Errors appear through an error provider plus a tooltip. SetPage and then Initialize
 * must run before mouse handling and editable painting, because those read m_page and the Graphics
 * object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using O2S.Components.PDFView4NET;
using PitDB;
using Pity.Fields;
using Pity.Base.Fields;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pity.Base
{
    public class PagePanel : PDFPageView
    {
        /// <summary>
        /// Page whose fields are drawn and edited here; it is set through SetPage and read by
        /// Initialize, painting and the mouse handlers.
        /// </summary>
        private Page m_page;
        /// <summary>
        /// Factor handed to ScaleRect and EditField to map field rectangles onto this panel. It
        /// stays 1.0 until Initialize computes 1152 / (Width - 4), e.g. 1152 / (580 - 4) = 2.0 for
        /// a 580-pixel-wide panel.
        /// </summary>
        private float m_scaleFactor = 1.0f;
        /// <summary>
        /// Graphics bound to the window handle, used by OnMouseMove to draw hover outlines outside
        /// of painting; Initialize recreates it and Dispose releases it.
        /// </summary>
        private Graphics m_graphics;
        /// <summary>
        /// Error provider and tooltip are used together by SetError; both are created in the
        /// constructor and disposed with the panel.
        /// </summary>
        public DXErrorProvider m_error;
        public ToolTip m_toolTip;

        public float ScaleFactor
        {
            get
            {
                return m_scaleFactor;
            }
        }

        public bool IsScrollable { get; set; }

        public Page Page
        {
            get
            {
                return m_page;
            }
        }

        /// <summary>
        /// When false, FindField reports no hit, OnPaint draws no fields and Initialize leaves edit
        /// controls where they are.
        /// </summary>
        private bool m_bEditablePanel;

        /// <summary>
        /// Before the base dispose, walks the child controls: bool tags are cleared, and a control
        /// whose tag's exact type is PageField cancels that field's edit. Tooltips and children are
        /// then removed; the Graphics, tooltip and error provider are released only when disposing
        /// is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            foreach (Control c in this.Controls)
            {

                if (c.Tag != null)
                {
                    if (c.Tag is bool)
                    {
                        c.Tag = null;
                    }
                    else if (c.Tag.GetType() == typeof(PageField))
                    {
                        PageField field = (PageField)c.Tag;
                        field.CancelEdit();
                    }
                }
            }
            m_toolTip.RemoveAll();
            this.Controls.Clear();
            if (disposing)
            {
                if (m_graphics != null)
                {
                    m_graphics.Dispose();
                    m_graphics = null;
                }
                m_toolTip.Dispose();
                m_error.Dispose();
            }
            base.Dispose(disposing);
        }

        public void SetPage(Page p)
        {
            m_page = p;
        }

        public void InitZoom()
        {
            this.ZoomMode = PDFZoomMode.Custom;
        }

        /// <summary>
        /// Rectangle outlined in red by OnPaint; the default empty rectangle draws nothing.
        /// </summary>
        private Rectangle m_zoomRectangle;

        /// <summary>
        /// Initializes a new instance of the <see cref="PagePanel" /> class.
        /// </summary>
        public PagePanel(bool bEditable, PDFDocument pdf_document)
        {
            // Assigns the PDF shown by the view; Initialize later picks the page within it from
            // the Page's number.
            Document = pdf_document;

            Control.CheckForIllegalCrossThreadCalls = false;
            m_bEditablePanel = bEditable;
            m_error = new DXErrorProvider();
            m_toolTip = new ToolTip();
            // Tooltips appear as error balloons with a fixed title, even when the form is
            // inactive, because SetError uses them for validation messages.
            m_toolTip.ShowAlways = true;
            m_toolTip.ToolTipIcon = ToolTipIcon.Error;
            m_toolTip.ToolTipTitle = "Błąd:";
            AutoSize = false;

            this.BorderStyle = BorderStyle.FixedSingle;
            AutoScroll = false;
        }

        /// <summary>
        /// Reads report true whatever was assigned; assignments are still passed to the base
        /// property.
        /// </summary>
        protected override bool DoubleBuffered
        {
            get
            {
                return true;
            }

            set
            {
                base.DoubleBuffered = value;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        protected override void Select(bool directed, bool forward)
        {
            base.Select(directed, forward);
        }

        /// <summary>
        /// The initialize.
        /// </summary>
        public void Initialize()
        {
            // Without a page there is nothing to size or show, so the panel is left unchanged.
            if (m_page == null)
            {
                return;
            }

            this.WorkMode = UserInteractiveWorkMode.Default;
            this.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            this.PageNumber = m_page.PageNumber;
            // Height follows from width by a fixed ratio, e.g. a width of 580 gives (int)(580 *
            // 1.415) = 820.
            this.Height = (int)(this.Width * 1.415);

            AutoScroll = true;
            // The factor depends only on the width, so Initialize has to run again after a resize
            // for hit tests and field drawing to line up.
            m_scaleFactor = 1152f / (Width - 4f);

            // Any earlier Graphics is released before a new one is bound to the current handle.
            if (m_graphics != null)
            {
                m_graphics.Dispose();
                m_graphics = null;
            }
            m_graphics = Graphics.FromHwndInternal(Handle);
            // Fields already in edit state keep a live control, and its position and size are
            // reset to the field rectangle under the new scale so the control stays over its
            // field.
            if (m_bEditablePanel)
            {
                for (int i = 0; i < m_page.GetFieldCount(); i++)
                {
                    if (m_page.GetField(i).InEditState)
                    {
                        Rectangle r = m_page.GetField(i).ScaleRect(m_scaleFactor);
                        m_page.GetField(i).EditControl.Location = r.Location;
                        m_page.GetField(i).EditControl.Width = r.Width;
                        m_page.GetField(i).EditControl.Height = r.Height;
                    }
                }
            }
            this.Invalidate();
        }

        public void SetZoomRectangle(Rectangle r)
        {
            // The repaint lets OnPaint draw the new rectangle or, for Rectangle.Empty, remove the
            // old one.
            this.m_zoomRectangle = r;
            this.Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Rectangle r = Rectangle.Empty;
            bool bInRect = false;
            bool bInEdit = false;
            PageField fld = null;
            int i = 0;
            // Stops at the first field whose scaled rectangle holds the cursor. If none does, i
            // ends equal to the field count, which differs from any valid stored index.
            for (i = 0; i < m_page.GetFieldCount(); i++)
            {
                fld = m_page.GetField(i);
                r = fld.ScaleRect(m_scaleFactor);
                bInRect = r.Contains(e.Location);
                if (bInRect)
                {
                    bInEdit = m_page.GetField(i).InEditState;
                    break;
                }
            }

            // The previous outline was drawn straight onto the window, so invalidating its
            // rectangle grown by one pixel lets the next paint wipe it. This runs whenever the
            // cursor has left that field.
            if (m_page.LastRectIndex > -1 && m_page.LastRectIndex != i)
            {
                Rectangle r1 = m_page.GetField(m_page.LastRectIndex).ScaleRect(m_scaleFactor);
                r1.Inflate(1, 1);
                Invalidate(r1);
                m_page.LastRectIndex = -1;
            }

            // Fields being edited get no outline, and a field already outlined is not redrawn on
            // every move; read-only fields are outlined in gray, the others in red.
            if (bInRect && !bInEdit && m_page.LastRectIndex != i)
            {
                if ((fld.Attribute & Field.FieldAttribute.ReadOnly) == Field.FieldAttribute.ReadOnly)
                {
                    m_graphics.DrawRectangle(new Pen(Color.Gray, 1), r);
                }
                else
                {
                    m_graphics.DrawRectangle(new Pen(Color.Red, 1), r);
                }

                m_page.LastRectIndex = i;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            this.Parent.Focus();
            // EditField has already shown any error before rethrowing it; the error is dropped
            // here so the click still reaches the preview handling below.
            try
            {
                PageField lastField = null;

                // Finds the field currently being edited, on any page of the document, so
                // EditField can commit it before opening the clicked one.
                int iPage;
                int iField;
                if (m_page.Document.FindEditField(out iPage, out iField))
                {
                    lastField = m_page.Document.Pages[iPage].GetField(iField);
                }

                int iClickedField = FindField(e);
                // For the tONSS document type, a click on field index 7 opens nothing and leaves
                // the current edit open. Otherwise even a miss (-1) calls EditField, so the
                // previous field is still committed.
                if (m_page.Document.DocType != Pit.Types.DocType.tONSS || iClickedField != 7)
                {
                    EditField(iClickedField, lastField);
                }
            }
            catch (Exception)
            {
            }


            try
            {
                // In the preview panel, a click also reports its vertical position as a fraction
                // of the panel height along with the page number; e.g. y = 410 in an 820-pixel
                // panel gives 0.5.
                if (this.Parent.Name == "m_panelPreview")
                {
                    DocumentPanel parent = (DocumentPanel)this.Parent;
                    float a = (float)(e.Y) / (float)this.ClientSize.Height;
                    parent.FireDocumentThumbClick(a, m_page.PageNumber);
                }
            }
            catch (Exception)
            {
            }

            base.OnMouseClick(e);
        }

        /// <summary>
        /// The set error.
        /// </summary>
        /// <param name="ctrl">
        /// The ctrl.
        /// </param>
        /// <param name="message">
        /// The message.
        /// </param>
        public void SetError(Control ctrl, string message)
        {
            // The tooltip is anchored at the control's bottom-right corner and shown for 5000 ms.
            // An empty message clears the provider's error and removes this panel's tooltips.
            Point p = new Point(ctrl.Right, ctrl.Bottom);
            m_error.SetError(ctrl, message);
            if (string.IsNullOrEmpty(message))
            {
                m_toolTip.RemoveAll();
            }
            else
            {
                m_toolTip.Show(message, this, p, 5000);
            }
        }

        /// <summary>
        /// The edit field.
        /// </summary>
        /// <param name="iField">
        /// The i field.
        /// </param>
        /// <param name="lastField">
        /// The last field.
        /// </param>
        public void EditField(int iField, PageField lastField)
        {
            try
            {
                // Commits the field that was being edited and clears its error before another edit
                // starts.
                if (lastField != null)
                {
                    lastField.UpdateField();
                    SetError(lastField.EditControl, "");
                }

                if (iField != -1)
                {
                    PageField fld = m_page.GetField(iField);
                    fld.EditField(m_scaleFactor);
                    // Checkbox fields need no typing: the click flips the value if the box is
                    // enabled, and the field is committed at once. It also becomes the field the
                    // error is shown on if that commit fails.
                    if (fld.GetType() == typeof(PageCheckedField))
                    {
                        CheckBox c = (CheckBox)fld.EditControl;
                        if (c.Enabled)
                        {
                            c.Checked = !(bool)fld.Value;
                        }

                        lastField = fld;
                        lastField.UpdateField();
                        SetError(lastField.EditControl, "");
                    }
                }
            }
            catch (Exception e)
            {
                // Shows the message on the last committed field, then rethrows so the caller sees
                // the failure.
                if (lastField != null)
                {
                    SetError(lastField.EditControl, e.Message);
                }

                throw;
            }
        }

        /// <summary>
        /// The find field.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        /// <returns>
        /// The System.Int32.
        /// </returns>
        private int FindField(MouseEventArgs e)
        {
            int index = -1;
            for (int i = 0; i < m_page.GetFieldCount(); i++)
            {
                Rectangle r = m_page.GetField(i).ScaleRect(m_scaleFactor);
                // A one-pixel margin around each field lets clicks just outside an edge still
                // count.
                r.Inflate(1, 1);
                if (r.Contains(e.Location))
                {
                    // On a non-editable panel a hit still returns -1, so clicks on this panel open
                    // no edit.
                    if (!m_bEditablePanel)
                    {
                        break;
                    }

                    index = i;
                    break;
                }
            }

            return index;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // A 10-pixel white pen traced over the client rectangle covers the panel's edges after
            // the PDF page is rendered.
            e.Graphics.DrawRectangle(new Pen(Color.White, 10), this.ClientRectangle);

            if (m_bEditablePanel)
            {
                for (int i = 0; i < m_page.GetFieldCount(); i++)
                {
                    // Fields in edit state are skipped because their edit control already shows
                    // the value.
                    if (!m_page.GetField(i).InEditState)
                    {
                        m_page.GetField(i).Draw(e.Graphics, m_scaleFactor);
                    }
                }
            }

            if (m_bEditablePanel)
            {
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Far;

                // The text is centered horizontally and bottom-aligned 10 pixels above the bottom
                // edge.
                e.Graphics.DrawString(OppSettings.OppData.Manufacturer, new Font("Arial", 12, GraphicsUnit.Pixel), Brushes.Black, this.ClientRectangle.Width / 2, this.ClientRectangle.Height-10, sf);
            }

            if (!m_zoomRectangle.IsEmpty)
            {
                e.Graphics.DrawRectangle(new Pen(Color.Red, 2), m_zoomRectangle);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PagePanel
            // 
            this.AutoScroll = false;
            this.Name = "PagePanel";
            this.ResumeLayout(false);

        }
    }
}
