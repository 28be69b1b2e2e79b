/*
 * Shows a Document's pages twice, as full-size page panels in a scrolling view and as thumbnails
 * in a second panel, all drawn from one PDF loaded from the application path. SetDocument loads
 * the PDF, stacks page panels top to bottom in each panel, reuses panels cached on each Page, and
 * then fires a scroll event. That event scales the visible page rectangles into thumbnail
 * coordinates and marks them on the thumbnails. Clicking a thumbnail scrolls the view to the
 * matching point. Resizing rebuilds both layouts and restores the scroll position, but only after
 * a document has been set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;
using Pity.Base.Documents;

using O2S.Components.PDFView4NET;

namespace Pity.Base.Controls
{
  public class DocPanel : UserControl
  {
    //====================================================================================
    private Document m_docItem;
    /// <summary>
    /// Added above each page's top and subtracted from the panel width to give the page width.
    /// </summary>
    private const int PAGE_HEADER_HEIGHT = 25;
    /// <summary>
    /// Vertical gap added after each page's height when stacking.
    /// </summary>
    public const int PAGE_MARGIN = 20;
    /// <summary>
    /// Left offset of each page; the main view places its pages 2 px further left.
    /// </summary>
    private const int PAGE_LEFT_MARGIN = 5;
    PDFDocument pdf_document;
    //====================================================================================
    private readonly String SERIAL_KEY = "YOUR-PDFVIEW4NET-SERIAL-KEY";
    private System.ComponentModel.IContainer components;
    private DocumentPanel m_panelPreview;
    /// <summary>
    /// InitializeComponent also makes this the parent of m_panelPreview, which is why SetDocument's
    /// disposal loop skips the preview.
    /// </summary>
    public DocumentPanel m_panelView;
    //====================================================================================
    public DocPanel()
    {
      InitializeComponent();

      this.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;

      this.SizeChanged += new System.EventHandler(DocItemView_Resize);

      // document panels setup
      m_panelPreview.AutoScroll = true;
      m_panelView.AutoScroll = true;
      m_panelPreview.PageCaptionFontSize = 12;

      // Thumbnail clicks drive the main view, and main-view scrolling drives the thumbnail
      // highlights.
      m_panelPreview.DocumentThumbClick += new DocumentPanel.DocumentThumbClickDelegate(m_panelPreview_DocumentThumbClick);
      m_panelView.DocumentScroll += new DocumentPanel.DocumentScrollDelegate(m_panelView_DocumentScroll);

    }
    //====================================================================================
    void m_panelPreview_DocumentThumbClick(float percent, int page)
    {
      m_panelView.ScrollToPagePoint(percent, page);
    }
    //====================================================================================
    void m_panelView_DocumentScroll(List<int> VisiblePagePanel, List<System.Drawing.Rectangle> VisiblePagePanelRect)
    {
      // Both panels need a first child, because the first page of each panel supplies the zoom
      // factor.
      if (m_panelView.Controls.Count > 0 && m_panelPreview.Controls.Count > 0)
      {
        // reset zoom rectangle
        for (int i = 0; i < m_panelPreview.Controls.Count; i++)
        {
          ((PagePanel)m_panelPreview.Controls[i]).SetZoomRectangle(System.Drawing.Rectangle.Empty);
        }

        PagePanel panelPreview = ((PagePanel)m_panelPreview.Controls[0]);
        PagePanel panelView = ((PagePanel)m_panelView.Controls[0]);

        // zoom factor 
        float zoomFactor = (float)panelPreview.ClientSize.Height / (float)panelView.ClientSize.Height;

        // set rectangle
        for (int i = 0; i < VisiblePagePanel.Count; i++)
        {
          // Visible indices address the preview's children directly, which matches because
          // SetDocument adds preview panels in page order.
          PagePanel pagePanelPreview = ((PagePanel)m_panelPreview.Controls[VisiblePagePanel[i]]);
          Rectangle orgRect = VisiblePagePanelRect[i];
          Rectangle zoomedRect = new Rectangle();

          float x = orgRect.X * zoomFactor;
          float y = orgRect.Y * zoomFactor;
          float w = orgRect.Width * zoomFactor;
          float h = orgRect.Height * zoomFactor;

          // The casts truncate toward zero, so 10.9 becomes 10.
          zoomedRect.X = (int)x;
          zoomedRect.Y = (int)y;
          zoomedRect.Width = (int)w;
          zoomedRect.Height = (int)h;

          pagePanelPreview.SetZoomRectangle(zoomedRect);
        }
      }
    }
    //====================================================================================
    private void DocItemView_Resize(object sender, EventArgs e)
    {
      if (m_docItem != null)
      {
        ResizePanels();
      }
    }
    //====================================================================================
    private void ResizePanels()
    {
      WaitCursor.Show();

      // Captured before the rebuild and passed back negated afterwards, so the view returns to
      // where it was.
      float pos = GetAutoScrollPosition();
      SetDocument(m_docItem);
      SetAutoScrollPosition(-pos);

      // Refires the scroll event so the thumbnail rectangles match the restored position.
      m_panelView.FireDocumentScroll();
    }
    //====================================================================================
    public float GetAutoScrollPosition()
    {
      return m_panelView.GetAutoScrollPosition();
    }
    //====================================================================================
    public void SetAutoScrollPosition(float position)
    {
      m_panelView.SetAutoScrollPosition(position);
    }
    //====================================================================================
    public void SetDocument(Document doc)
    {
        // Stored first because the resize handler rebuilds from this field.
        this.m_docItem = doc;

        // ToList takes a copy, because disposing a control removes it from the collection being
        // iterated.
        foreach (Control control in m_panelView.Controls.Cast<Control>().ToList())
        {
          // The nested preview panel and the page panels cached on each Page are reused.
          if (control != m_panelPreview && !(control is PagePanel))
            control.Dispose();
        }

        // Now open the PDF document
        String strPdfPath = Variables.APP_PATH + doc.PdfName;

        // A fresh PDFDocument is created on every call and passed to any page panel created in
        // this call.
        pdf_document = new PDFDocument();
        pdf_document.SerialNumber = SERIAL_KEY;

        pdf_document.Load(strPdfPath);

        int curTop = 0;
        int pages = m_docItem.Pages.Count;

        int width = m_panelPreview.Width - PAGE_HEADER_HEIGHT;

        m_panelPreview.SuspendLayout();
        m_panelPreview.Controls.Clear();
        for (int i = 0; i < pages; i++)
        {
          Page page = m_docItem.Pages[i];
          // A cached preview panel is reused as is; only a newly created one gets SetPage and is
          // cached on the Page.
          PagePanel pagePanel = page.GetPagePanelPreview();

          if (pagePanel == null)
          {
            pagePanel = new PagePanel(false, pdf_document);
            pagePanel.Cursor = Cursors.Hand;
            page.SetPagePanelPreview(pagePanel);
            pagePanel.SetPage(page);
          }

          // AutoScrollPosition.Y is zero or negative when scrolled, so the page lands at its
          // content position. With curTop 0 and the view scrolled 100 px, y = 0 + 25 − 100 = −75.
          pagePanel.Location = new Point(PAGE_LEFT_MARGIN, curTop + PAGE_HEADER_HEIGHT + m_panelPreview.AutoScrollPosition.Y);
          pagePanel.Width = width;

          // Initialize and InitZoom run before the height is read, so the stacking below uses the
          // final height.
          pagePanel.Initialize();
          pagePanel.InitZoom();

          m_panelPreview.Controls.Add(pagePanel);

          // Example: a 300 px page puts the next page's top at 320, plus the 25 px header.
          curTop += pagePanel.Height + PAGE_MARGIN;
        }
        m_panelPreview.ResumeLayout();

        curTop = 0;
        width = m_panelView.Width - PAGE_HEADER_HEIGHT;

        m_panelView.SuspendLayout();
        // This also removes the nested preview panel from the view's children.
        m_panelView.Controls.Clear();
        for (int i = 0; i < pages; i++)
        {
          Page page = m_docItem.Pages[i];
          PagePanel pagePanel = page.GetPagePanel();

          if (pagePanel == null)
          {
            pagePanel = new PagePanel(true, pdf_document);
            // The Tag holds the 1-based page number, set only on newly created panels.
            pagePanel.Tag = i + 1;
          }

          pagePanel.Location = new Point(PAGE_LEFT_MARGIN - 2, curTop + PAGE_HEADER_HEIGHT + m_panelView.AutoScrollPosition.Y);

          // Unlike the preview loop, SetPage and caching run on every pass, even for reused
          // panels.
          pagePanel.SetPage(page);
          page.SetPagePanel(pagePanel);

          pagePanel.Width = width;

          pagePanel.Initialize();
          pagePanel.InitZoom();

          m_panelView.Controls.Add(pagePanel);

          curTop += pagePanel.Height + PAGE_MARGIN;
        }
        m_panelView.ResumeLayout();
        m_panelView.Invalidate();

        for (int i = 0; i < pages; i++)
        {
          var item = new ToolStripLabel();
          item.Name = i.ToString();
          item.Text = (i + 1).ToString();
          item.IsLink = true;
        }

        // Assigned after all panels are laid out, and then the scroll event is fired so the
        // thumbnail highlights match the new layout.
        m_panelView.Document = doc;
        m_panelView.FireDocumentScroll();
        
        // Focus goes to the view so it receives keyboard input after loading.
        m_panelView.Focus();
        m_panelView.Select();
    }
    //====================================================================================    
    protected override void Dispose(bool disposing)
    {
      // Releases designer-created components only on explicit disposal, not from a finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    //====================================================================================
    private void InitializeComponent()
    {
      this.m_panelView = new Pity.Base.DocumentPanel();
      this.m_panelPreview = new Pity.Base.DocumentPanel();
      this.m_panelView.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_panelView
      // 
      this.m_panelView.Controls.Add(this.m_panelPreview);
      this.m_panelView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_panelView.Document = null;
      this.m_panelView.Location = new System.Drawing.Point(0, 0);
      this.m_panelView.Name = "m_panelView";
      this.m_panelView.PageCaptionFontSize = 14F;
      this.m_panelView.Size = new System.Drawing.Size(494, 444);
      this.m_panelView.TabIndex = 0;
      // 
      // m_panelPreview
      // 
      this.m_panelPreview.Document = null;
      this.m_panelPreview.Location = new System.Drawing.Point(485, 440);
      this.m_panelPreview.Name = "m_panelPreview";
      this.m_panelPreview.PageCaptionFontSize = 14F;
      this.m_panelPreview.Size = new System.Drawing.Size(200, 100);
      this.m_panelPreview.TabIndex = 0;
      // 
      // DocPanel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_panelView);
      this.Name = "DocPanel";
      this.Size = new System.Drawing.Size(494, 444);
      this.m_panelView.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    //====================================================================================
  }
  //====================================================================================
}
