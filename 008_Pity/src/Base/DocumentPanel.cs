/*
 * A scrollable panel that hosts a document's page panels, draws a "Strona i/n" caption above each
 * one and reports which pages are visible. Scroll-bar, wheel, arrow and page keys and programmatic
 * positioning all end in FireDocumentScroll. That method recomputes the visible page indices and
 * rectangles and raises DocumentScroll. On a panel named m_panelView, Tab and Shift+Tab move the
 * field editor forward or back through the document's fields with wrap-around. The position is
 * kept in m_iActiveDocumentField, which CreateEdit and CreateEditBack share.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Pity.Base.Controls;
using Pity.Base.Documents;

namespace Pity.Base
{
    public class DocumentPanel : DoubleBufferPanel
    {
        /// <summary>
        /// Handlers receive the indices of the visible child controls and a parallel list of their
        /// visible areas in page-local coordinates.
        /// </summary>
        public delegate void DocumentScrollDelegate(List<int> VisiblePagePanel, List<Rectangle> VisiblePagePanelRect);
        public delegate void DocumentThumbClickDelegate(float percent, int page);

        public event DocumentScrollDelegate DocumentScroll;
        public event DocumentThumbClickDelegate DocumentThumbClick;

        /// <summary>
        /// These two lists are refilled in place on each recalculation, and the same instances are
        /// handed to handlers, so their contents change on the next scroll.
        /// </summary>
        List<int> m_VisiblePagePanel = new List<int>();
        List<Rectangle> m_VisiblePagePanelRect = new List<Rectangle>();

        const int PAGE_MARGIN = 20;
        const int PAGE_HEADER_HEIGHT = 25;

        /// <summary>
        /// Index of the next field to open for editing; it is advanced by CreateEdit and moved back
        /// by CreateEditBack.
        /// </summary>
        int m_iActiveDocumentField;

        //czcionka dla stron
        float m_pageCaptionFontSize = 14;

        const int WM_HSCROLL = 276; // Horizontal scroll 
        const int WM_VSCROLL = 277; // Vertical scroll 

        //dokument
        private Document m_document;
        public Document Document { get { return m_document; } set { m_document = value; } }

        public float PageCaptionFontSize
        {
            get { return m_pageCaptionFontSize; }
            set { m_pageCaptionFontSize = value; }
        }

        public void FireDocumentThumbClick(float percent, int page)
        {
            if (DocumentThumbClick != null)
                DocumentThumbClick(percent, page);
        }

        /// <summary>
        /// Casts every child to PagePanel, so all children must be page panels. For each page
        /// overlapping the client area, the overlap is turned into page-local coordinates: X is set
        /// to 0 and Y becomes how far the page top lies above the view. Example: a page at Y=-300
        /// in a 600-pixel-high view gives overlap Y=0 and height 600, stored as Y=300, which means
        /// rows 300–899 of the page are visible.
        /// </summary>
        private void CalcVisiblePagePanelRect()
        {
            m_VisiblePagePanelRect.Clear();
            m_VisiblePagePanel.Clear();
            //pobieram widoczny prostokąt panela dokumentu
            Rectangle cArea = this.ClientRectangle;

            //patrzę, widoczne panele
            for (int i = 0; i < this.Controls.Count; i++)
            {
                PagePanel pagePanel = (PagePanel)this.Controls[i];

                Rectangle pageRect = new Rectangle(pagePanel.Location, pagePanel.Size);
                Rectangle RectInt = Rectangle.Intersect(pageRect, cArea);

                // Intersect returns Rectangle.Empty when a page lies wholly outside the client
                // area.
                if (RectInt != Rectangle.Empty)
                {
                    RectInt.X = 0;
                    if (pageRect.Y < 0)
                        RectInt.Y = -pageRect.Y;
                    else
                        RectInt.Y = 0;

                    m_VisiblePagePanelRect.Add(RectInt);
                    m_VisiblePagePanel.Add(i);
                }
            }

        }

        public void FireDocumentScroll()
        {
            // The visible lists are only recomputed when a handler is attached.
            if (DocumentScroll != null)
            {
                CalcVisiblePagePanelRect();
                DocumentScroll(m_VisiblePagePanel, m_VisiblePagePanelRect);
            }
        }

        /// <summary>
        /// Returns the largest Tag among children that ChildReallyVisible accepts, or 0 when there
        /// are none. Any non-null Tag must be a boxed int, or the cast fails.
        /// </summary>
        private int GetMaxControlTag()
        {
            int iMax = 0;
            List<int> OutArray = new List<int>();

            foreach (Control c in Controls)
            {
                if (c.Tag != null)
                {
                    if (this.ChildReallyVisible(c))
                    {
                        OutArray.Add((int)c.Tag);
                    }
                }
            }
            foreach (int iTagValue in OutArray)
            {
                if (iTagValue > iMax) iMax = iTagValue;
            }

            return iMax;
        }

        /// <summary>
        /// Hit-tests each pixel row down the child's left edge and returns true as soon as one
        /// point resolves to the child itself. A child covered at that column by another control,
        /// or lying outside the panel there, counts as not visible. The cost grows with the child's
        /// height.
        /// </summary>
        public bool ChildReallyVisible(Control child)
        {
            Point p = this.PointToClient(child.PointToScreen(Point.Empty));

            for (int i = 1; i <= child.Height; i++)
                if (this.GetChildAtPoint(new Point(p.X, p.Y + i)) == child)
                    return true;

            return false;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Marking these keys as input keys makes them reach OnKeyDown instead of being used
            // for dialog navigation.
            switch (keyData)
            {
                case Keys.Escape:
                case Keys.Prior:
                case Keys.Next:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// przejście na stronę
        /// </summary>
        /// <param name="page"></param>
        public void ScrollToPagePoint(float percent, int page)
        {
            if (Controls.Count > 0)
            {
                // The offset assumes every page has this page's height. Example: height 1000, page
                // 2 and percent 0.5 give 500 + 2000 + 25 + 2*20 = 2565. The AutoScrollPosition
                // setter takes that positive offset.
                PagePanel pagePanel = (PagePanel)Controls[page];

                float position = pagePanel.ClientSize.Height * percent + (pagePanel.ClientSize.Height) * page;
                position += PAGE_HEADER_HEIGHT;
                position += page * PAGE_MARGIN;

                AutoScrollPosition = new Point(AutoScrollPosition.X, (int)position);

                FireDocumentScroll();
            }

        }

        /// <summary>
        /// ustawia scroll w pozycji
        /// </summary>
        /// <param name="position"></param>
        public void SetAutoScrollPosition(float position)
        {
            if (Controls.Count > 0)
            {
                // The fraction is scaled by the full scrollable height, e.g. 0.25 of 4000 scrolls
                // to 1000.
                float Delta = position * DisplayRectangle.Height;
                AutoScrollPosition = new Point(AutoScrollPosition.X, (int)Delta);

                FireDocumentScroll();
            }
        }

        /// <summary>
        /// pobiera pozycję scrolla jako liczbę 0 , 1
        /// </summary>
        /// <returns>pozycja scrolla</returns>
        public float GetAutoScrollPosition()
        {
            float position = 0;
            if (Controls.Count > 0)
            {
                // AutoScrollPosition.Y reads as zero or negative once the view is scrolled, so the
                // returned fraction has that sign too.
                position = (float)AutoScrollPosition.Y / (float)DisplayRectangle.Height;
            }
            return position;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Tab handling only applies when the panel is named m_panelView. Returning true
            // consumes the key, so focus does not move to another control.
            if (keyData == (Keys.Tab | Keys.Shift))
            {
                if (this.Name == "m_panelView")
                {
                    CreateEditBack();

                    return true;
                }
            }
            if (keyData == Keys.Tab)
            {
                if (this.Name == "m_panelView")
                {
                    CreateEdit();

                    return true;
                }
            }


            return base.ProcessDialogKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Down:
                    // The getter yields a negative Y, but the setter takes a positive offset, so
                    // subtracting Y gives the current offset plus the step. Example: scrolled 200
                    // with SmallChange 10 gives 10 - (-200) = 210.
                    AutoScrollPosition = new Point(AutoScrollPosition.X, VerticalScroll.SmallChange - AutoScrollPosition.Y);
                    FireDocumentScroll();
                    break;
                case Keys.Up:
                    AutoScrollPosition = new Point(AutoScrollPosition.X, -VerticalScroll.SmallChange - AutoScrollPosition.Y);
                    FireDocumentScroll();
                    break;
                case Keys.Next:
                    // Page Down and Page Up move by one client height, using the same sign
                    // conversion as the arrow keys.
                    AutoScrollPosition = new Point(AutoScrollPosition.X, (int)(ClientSize.Height) - AutoScrollPosition.Y);
                    FireDocumentScroll();
                    break;
                case Keys.Prior:
                    AutoScrollPosition = new Point(AutoScrollPosition.X, -(int)(ClientSize.Height) - AutoScrollPosition.Y);
                    FireDocumentScroll();
                    break;
            }

            base.OnKeyDown(e);
        }

        public void CreateEditBack()
        {
            // When a field is being edited, its index becomes the start and that field is kept so
            // it can be committed first. The post-decrements then step back, wrapping to the last
            // field below zero. Example with 5 fields while editing field 0: prevField is 0, the
            // index goes to -1 and wraps to 4, field 4 opens, and the index ends at 3.
            int fieldsCount = m_document.GetFieldsCount();
            PageField prevField = null;
            int z;
            if (m_document.FindEditField(out z))
            {
                m_iActiveDocumentField = z;
                prevField = m_document.GetField(m_iActiveDocumentField--);
            }

            if (m_iActiveDocumentField < 0) m_iActiveDocumentField = fieldsCount - 1;
            PageField field = m_document.GetField(m_iActiveDocumentField--);

            try
            {
                PagePanel pagePanel = (PagePanel)Controls[0];
                if (prevField != null) prevField.UpdateField();
                field.EditField(pagePanel.ScaleFactor);

                FireDocumentScroll();
            }
            catch (Exception ex)
            {
                // Adds back one step after a failed commit or open, so the index points at the
                // field that was about to open. The message is shown beside the previous field's
                // edit control.
                m_iActiveDocumentField++;
                field.Panel.SetError(prevField.EditControl, ex.Message);
            }
        }

        public void CreateEdit()
        {
            // Forward counterpart of CreateEditBack that wraps to 0 at the end. Example with 5
            // fields while editing field 4: prevField is 4, the index goes to 5 and wraps to 0,
            // field 0 opens at the first page's scale, and the index ends at 1.
            int fieldsCount = m_document.GetFieldsCount();
            PageField prevField = null;
            int z;
            if (m_document.FindEditField(out z))
            {
                m_iActiveDocumentField = z;
                prevField = m_document.GetField(m_iActiveDocumentField++);
            }

            if (m_iActiveDocumentField >= fieldsCount) m_iActiveDocumentField = 0;
            PageField field = m_document.GetField(m_iActiveDocumentField++);
            try
            {
                PagePanel pagePanel = (PagePanel)Controls[0];

                if (prevField != null) prevField.UpdateField();
                field.EditField(pagePanel.ScaleFactor);

                FireDocumentScroll();
            }
            catch (Exception ex)
            {
                m_iActiveDocumentField--;
                field.Panel.SetError(prevField.EditControl, ex.Message);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Each caption fills the PAGE_MARGIN-high strip directly above its page. It is
            // numbered by control index out of the total child count.
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i].GetType() == typeof(PagePanel))
                {
                    PagePanel page = (PagePanel)Controls[i];

                    Rectangle rectCaption = new Rectangle(new Point(page.Location.X, page.Location.Y - PAGE_MARGIN), new Size(page.Width, PAGE_MARGIN));

                    e.Graphics.DrawString(string.Format("Strona {0}/{1}", i + 1, Controls.Count), new Font("Arial", m_pageCaptionFontSize, GraphicsUnit.Pixel), System.Drawing.Brushes.Black, rectCaption);
                }
            }
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            // Only vertical scrolling is handled. The new value is copied to the scroll bar before
            // the visible pages are recomputed, so the calculation sees the new position.
            if (se.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                VerticalScroll.Value = se.NewValue;
                FireDocumentScroll();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            this.FireDocumentScroll();
        }

        /// <summary>
        /// WinForms calls this when a child gains focus. For a PagePanel whose IsScrollable is
        /// false it returns the current DisplayRectangle location, so focusing the page leaves the
        /// view where it is; every other control gets the default behaviour.
        /// </summary>
        protected override Point ScrollToControl(Control activeControl)
        {

            Point point = new Point();

            if (activeControl is PagePanel)
            {

                if (((PagePanel)activeControl).IsScrollable == false)
                {
                    point = DisplayRectangle.Location;
                }
                else
                {
                    point = base.ScrollToControl(activeControl);
                }
            }
            else
            {
                return base.ScrollToControl(activeControl);
            }

            return point;
        }
    }
}
