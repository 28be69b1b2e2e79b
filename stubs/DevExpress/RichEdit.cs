// Replacement of DevExpress XtraRichEdit, its API.Native document model and XtraPrinting's PDF options (not the vendor's code): a document of image sections written to PDF with PDFsharp.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace DevExpress.XtraPrinting
{
    public enum PdfJpegImageQuality { Lowest, Medium, Highest }

    public class PdfExportOptions
    {
        public bool Compressed { get; set; } = true;
        /// <summary>Images are written as JPEG of ImageQuality; otherwise losslessly (PNG).</summary>
        public bool ConvertImagesToJpeg { get; set; } = true;
        public PdfJpegImageQuality ImageQuality { get; set; } = PdfJpegImageQuality.Highest;
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>Margins of a section, in points.</summary>
    public class SectionMargins
    {
        public float Left { get; set; } = 72;
        public float Top { get; set; } = 72;
        public float Right { get; set; } = 72;
        public float Bottom { get; set; } = 72;
    }

    /// <summary>Page size of a section, in points (A4 unless set).</summary>
    public class SectionPage
    {
        public float Width { get; set; } = 595.3f;
        public float Height { get; set; } = 841.9f;
    }

    /// <summary>A part of the document with its own page size and margins; holds the images appended while it was the last section.</summary>
    public class Section
    {
        internal readonly List<DocumentImage> Images = new List<DocumentImage>();
        public SectionMargins Margins { get; } = new SectionMargins();
        public SectionPage Page { get; } = new SectionPage();
    }

    public class SectionCollection : ReadOnlyCollection<Section>
    {
        internal SectionCollection(IList<Section> list) : base(list) { }
    }

    public class DocumentImageSource
    {
        DocumentImageSource(string file) { File = file; }
        internal string File { get; }
        public static DocumentImageSource FromFile(string fileName) => new DocumentImageSource(fileName);
    }

    /// <summary>An image of the document; Size is its size in points (pixels at the image's resolution).</summary>
    public class DocumentImage
    {
        internal DocumentImage(string file)
        {
            File = file;
            using (var img = Image.FromFile(file))
                Size = new SizeF(img.Width * 72f / (img.HorizontalResolution > 0 ? img.HorizontalResolution : 96), img.Height * 72f / (img.VerticalResolution > 0 ? img.VerticalResolution : 96));
        }
        internal string File { get; }
        public SizeF Size { get; }
    }

    public class DocumentImageCollection
    {
        readonly Document document;
        internal DocumentImageCollection(Document document) { this.document = document; }
        /// <summary>Adds an image at the end of the document (in its last section).</summary>
        public DocumentImage Append(DocumentImageSource source)
        {
            var image = new DocumentImage(source.File);
            document.SectionList.Last().Images.Add(image);
            return image;
        }
    }

    /// <summary>A document: a list of sections (one to begin with) holding images.</summary>
    public class Document
    {
        internal readonly List<Section> SectionList = new List<Section> { new Section() };
        internal Document() { Images = new DocumentImageCollection(this); Sections = new SectionCollection(SectionList); }
        public SectionCollection Sections { get; }
        public DocumentImageCollection Images { get; }
        public Section AppendSection() { var s = new Section(); SectionList.Add(s); return s; }
    }
}

namespace DevExpress.XtraRichEdit
{
    /// <summary>Builds a document in memory and exports it: each section starts a page of its size; its images go down the page inside the margins, a new page when one is full.</summary>
    public class RichEditDocumentServer : IDisposable
    {
        public Document Document { get; } = new Document();

        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            using (var pdf = new PdfDocument())
            {
                pdf.Options.CompressContentStreams = options.Compressed;
                pdf.Options.NoCompression = !options.Compressed;
                foreach (var section in Document.Sections)
                {
                    XGraphics gfx = NewPage(pdf, section);
                    double y = section.Margins.Top;
                    foreach (var image in section.Images)
                    {
                        if (y > section.Margins.Top && y + image.Size.Height > section.Page.Height - section.Margins.Bottom)
                        {
                            gfx.Dispose();
                            gfx = NewPage(pdf, section);
                            y = section.Margins.Top;
                        }
                        using (var data = Encode(image.File, options))
                        using (var x = XImage.FromStream(data))
                            gfx.DrawImage(x, section.Margins.Left, y, image.Size.Width, image.Size.Height);
                        y += image.Size.Height;
                    }
                    gfx.Dispose();
                }
                pdf.Save(stream, false);
            }
        }

        static XGraphics NewPage(PdfDocument pdf, Section section)
        {
            var page = pdf.AddPage();
            page.Width = XUnit.FromPoint(section.Page.Width);
            page.Height = XUnit.FromPoint(section.Page.Height);
            return XGraphics.FromPdfPage(page);
        }

        /// <summary>The image re-encoded as JPEG of the chosen quality, or as PNG.</summary>
        static Stream Encode(string file, PdfExportOptions options)
        {
            var data = new MemoryStream();
            using (var img = Image.FromFile(file))
            {
                if (options.ConvertImagesToJpeg)
                {
                    var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                    long quality = new long[] { 10, 25, 50, 75, 100 }[(int)options.ImageQuality];
                    using (var p = new EncoderParameters(1))
                    {
                        p.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                        img.Save(data, codec, p);
                    }
                }
                else img.Save(data, ImageFormat.Png);
            }
            data.Position = 0;
            return data;
        }

        public void Dispose() { }
    }
}
