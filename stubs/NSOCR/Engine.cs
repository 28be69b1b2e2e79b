// Stand-in for the NSOCR engine (a COM OCR server that can't be had): the INSOCRClass members the program calls; text from Debian's tesseract-ocr (Polish data), table cells from the page's ruling lines, results saved as the engine's XML.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;
using NSOCRLib;

namespace NSOCR
{
    /// <summary>
    /// Objects are int handles as in the engine. Return values at or above ERROR_FIRST are errors. One page becomes
    /// one table block (type 8): lines carry the table row (celly), words the table column (cellx), both counted
    /// from the page's ruling lines.
    /// </summary>
    public class Engine : INSOCRClass
    {
        public const int ERROR_FIRST = 0x70000000;
        public const int ERROR_INVALIDOBJECT = ERROR_FIRST + 1, ERROR_LOADIMAGE = ERROR_FIRST + 2, ERROR_OCR = ERROR_FIRST + 3,
            ERROR_SAVE = ERROR_FIRST + 4, ERROR_CANCELED = ERROR_FIRST + 5;
        const int BT_TABLE = 8;

        class Img { public string File; public int Page, Pages; public OcrPage Result; }
        class Svr { public List<OcrPage> Pages = new List<OcrPage>(); }
        class OcrPage { public int Width, Height, Scale; public List<OcrWord> Words = new List<OcrWord>(); }
        class OcrWord { public int X, Y, W, H, Quality, CellX, CellY; public string Text; }

        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        int next = 1;

        int New(object o) { objects[next] = o; return next++; }
        T Get<T>(int h) where T : class => objects.TryGetValue(h, out object o) ? o as T : null;
        int Destroy(int h) => objects.Remove(h) ? 0 : ERROR_INVALIDOBJECT;
        static Exception NotUsed() => new NotSupportedException("NSOCR stand-in: member not used by the program");

        public int Engine_InitializeAdvanced(out int CfgObj, out int OcrObj, out int ImgObj)
        {
            CfgObj = New(new object());
            OcrObj = New(new object());
            ImgObj = New(new Img());
            return 0;
        }

        public int Engine_Uninitialize() { objects.Clear(); return 0; }

        public int Engine_GetVersion(out string VerStr)
        {
            VerStr = Run("--version", out int exit).Split('\n')[0].Trim();
            return exit == 0 ? 0 : ERROR_OCR;
        }

        public int Cfg_Destroy(int CfgObj) => Destroy(CfgObj);
        public int Ocr_Destroy(int OcrObj) => Destroy(OcrObj);
        public int Img_Destroy(int ImgObj) => Destroy(ImgObj);

        public int Img_LoadFile(int ImgObj, string FileName)
        {
            Img img = Get<Img>(ImgObj);
            if (img == null) return ERROR_INVALIDOBJECT;
            try
            {
                using (Image image = Image.FromFile(FileName))
                    img.Pages = image.GetFrameCount(FrameDimension.Page);
            }
            catch (Exception) { return ERROR_LOADIMAGE; }
            img.File = FileName;
            img.Page = 0;
            img.Result = null;
            return 0;
        }

        public int Img_GetPageCount(int ImgObj) => Get<Img>(ImgObj)?.Pages ?? ERROR_INVALIDOBJECT;

        public int Img_SetPage(int ImgObj, int PageIndex)
        {
            Img img = Get<Img>(ImgObj);
            if (img == null || PageIndex < 0 || PageIndex >= img.Pages) return ERROR_INVALIDOBJECT;
            img.Page = PageIndex;
            img.Result = null;
            return 0;
        }

        /// <summary>
        /// Recognises the current page. A page under 2000 pixels wide is enlarged twice first (tesseract misses small
        /// print such as the dots of field numbers); the ruling lines are found and erased, tesseract reads the rest,
        /// and each word goes into the cell around its centre. Coordinates are given back in the page's own pixels.
        /// </summary>
        public int Img_OCR(int ImgObj, int FirstStep, int LastStep, int Flags)
        {
            Img img = Get<Img>(ImgObj);
            if (img?.File == null) return ERROR_INVALIDOBJECT;
            string png = Path.Combine(Path.GetTempPath(), "nsocr_" + Guid.NewGuid().ToString("N") + ".png");
            try
            {
                using (Image image = Image.FromFile(img.File))
                {
                    image.SelectActiveFrame(FrameDimension.Page, img.Page);
                    OcrPage page = new OcrPage { Width = image.Width, Height = image.Height, Scale = image.Width < 2000 ? 2 : 1 };
                    using (Bitmap bmp = new Bitmap(page.Width * page.Scale, page.Height * page.Scale, PixelFormat.Format24bppRgb))
                    {
                        using (Graphics g = Graphics.FromImage(bmp))
                        {
                            g.Clear(Color.White);
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.DrawImage(image, 0, 0, bmp.Width, bmp.Height);
                        }
                        int min = Math.Min(bmp.Width, bmp.Height) / 40;
                        bool[] dark = Dark(bmp);
                        List<Rectangle> hor = RulingLines(dark, bmp.Width, bmp.Height, min, true);
                        List<Rectangle> ver = RulingLines(dark, bmp.Width, bmp.Height, min, false);
                        using (Graphics g = Graphics.FromImage(bmp))
                            foreach (Rectangle r in hor.Concat(ver))
                                g.FillRectangle(Brushes.White, Rectangle.Inflate(r, 1, 1));
                        bmp.Save(png, ImageFormat.Png);
                        string tsv = Run("\"" + png + "\" stdout -l pol --psm 6 tsv", out int exit);
                        if (exit != 0) return ERROR_OCR;
                        page.Words = ReadTsv(tsv);
                        SetCells(page.Words, hor, ver, 4 * page.Scale);
                    }
                    foreach (OcrWord w in page.Words)
                    {
                        w.X /= page.Scale; w.Y /= page.Scale; w.W /= page.Scale; w.H /= page.Scale;
                    }
                    img.Result = page;
                }
                return 0;
            }
            catch (Exception) { return ERROR_OCR; }
            finally { File.Delete(png); }
        }

        static bool[] Dark(Bitmap bmp)
        {
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            byte[] bytes = new byte[data.Stride * bmp.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            bmp.UnlockBits(data);
            bool[] dark = new bool[bmp.Width * bmp.Height];
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                {
                    int i = y * data.Stride + x * 3;
                    dark[y * bmp.Width + x] = bytes[i] + bytes[i + 1] + bytes[i + 2] < 3 * 128;
                }
            return dark;
        }

        /// <summary>
        /// Runs of dark pixels at least min long, horizontal or vertical; runs on neighbouring pixel rows (columns)
        /// that overlap are one line.
        /// </summary>
        static List<Rectangle> RulingLines(bool[] dark, int width, int height, int min, bool horizontal)
        {
            int along = horizontal ? width : height, across = horizontal ? height : width;
            List<Rectangle> lines = new List<Rectangle>();
            for (int a = 0; a < across; a++)
            {
                int start = -1;
                for (int b = 0; b <= along; b++)
                {
                    bool d = b < along && dark[horizontal ? a * width + b : b * width + a];
                    if (d && start < 0) start = b;
                    if (d || start < 0) continue;
                    if (b - start >= min)
                    {
                        Rectangle run = horizontal ? new Rectangle(start, a, b - start, 1) : new Rectangle(a, start, 1, b - start);
                        int i = lines.FindIndex(l => horizontal
                            ? l.Bottom >= a && l.Left < run.Right && run.Left < l.Right
                            : l.Right >= a && l.Top < run.Bottom && run.Top < l.Bottom);
                        lines.Add(i < 0 ? run : Rectangle.Union(lines[i], run));
                        if (i >= 0) lines.RemoveAt(i);
                    }
                    start = -1;
                }
            }
            return lines;
        }

        static List<OcrWord> ReadTsv(string tsv)
        {
            List<OcrWord> words = new List<OcrWord>();
            foreach (string row in tsv.Split('\n'))
            {
                string[] c = row.TrimEnd('\r').Split('\t');
                if (c.Length < 12 || c[0] != "5" || c[11].Trim().Length == 0) continue;
                words.Add(new OcrWord
                {
                    X = int.Parse(c[6]), Y = int.Parse(c[7]), W = int.Parse(c[8]), H = int.Parse(c[9]),
                    Quality = (int)Math.Max(0, Math.Min(100, Math.Round(double.Parse(c[10], CultureInfo.InvariantCulture)))),
                    Text = c[11].Trim()
                });
            }
            return words;
        }

        /// <summary>
        /// The cell of a word is bounded by the nearest ruling lines above and to the left of its centre that pass
        /// over it; its row (column) is the number of distinct line positions down to (across to) that line.
        /// Words outside the table are in row 0, column 0.
        /// </summary>
        static void SetCells(List<OcrWord> words, List<Rectangle> hor, List<Rectangle> ver, int tolerance)
        {
            List<int> rows = Positions(hor.Select(l => l.Top + l.Height / 2), tolerance);
            List<int> cols = Positions(ver.Select(l => l.Left + l.Width / 2), tolerance);
            foreach (OcrWord w in words)
            {
                int cx = w.X + w.W / 2, cy = w.Y + w.H / 2;
                var top = hor.Where(l => l.Bottom <= cy && l.Left <= cx && cx <= l.Right).Select(l => l.Top + l.Height / 2).DefaultIfEmpty(-1).Max();
                var left = ver.Where(l => l.Right <= cx && l.Top <= cy && cy <= l.Bottom).Select(l => l.Left + l.Width / 2).DefaultIfEmpty(-1).Max();
                w.CellY = top < 0 || left < 0 ? 0 : rows.Count(p => p <= top + tolerance);
                w.CellX = top < 0 || left < 0 ? 0 : cols.Count(p => p <= left + tolerance);
            }
        }

        static List<int> Positions(IEnumerable<int> values, int tolerance)
        {
            List<int> result = new List<int>();
            foreach (int v in values.OrderBy(v => v))
                if (result.Count == 0 || v > result[result.Count - 1] + tolerance) result.Add(v);
            return result;
        }

        string Run(string arguments, out int exit)
        {
            ProcessStartInfo psi = new ProcessStartInfo("tesseract", arguments)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true };
            psi.EnvironmentVariables["OMP_THREAD_LIMIT"] = "1";
            try
            {
                using (Process p = Process.Start(psi))
                {
                    p.ErrorDataReceived += (s, e) => { };
                    p.BeginErrorReadLine();
                    string output = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    exit = p.ExitCode;
                    return output;
                }
            }
            catch (System.ComponentModel.Win32Exception)
            {
                exit = -1;
                return string.Empty;
            }
        }

        public int Svr_Create(int CfgObj, int Format, out int SvrObj)
        {
            SvrObj = New(new Svr());
            return 0;
        }

        public int Svr_Destroy(int SvrObj) => Destroy(SvrObj);

        public int Svr_NewDocument(int SvrObj)
        {
            Svr svr = Get<Svr>(SvrObj);
            if (svr == null) return ERROR_INVALIDOBJECT;
            svr.Pages.Clear();
            return 0;
        }

        public int Svr_AddPage(int SvrObj, int ImgObj, int Flags)
        {
            Svr svr = Get<Svr>(SvrObj);
            OcrPage page = Get<Img>(ImgObj)?.Result;
            if (svr == null || page == null) return ERROR_INVALIDOBJECT;
            svr.Pages.Add(page);
            return 0;
        }

        /// <summary>
        /// Writes the document as the engine's XML: per page one table block, its lines in reading order (by row,
        /// then from the top; a word joins the line whose first word it overlaps vertically), words from the left.
        /// </summary>
        public int Svr_SaveToFile(int SvrObj, string FileName)
        {
            Svr svr = Get<Svr>(SvrObj);
            if (svr == null) return ERROR_INVALIDOBJECT;
            XElement root = new XElement("nicomsoft-ocr", new XAttribute("version", "stand-in"));
            for (int i = 0; i < svr.Pages.Count; i++)
            {
                OcrPage page = svr.Pages[i];
                List<List<OcrWord>> lines = new List<List<OcrWord>>();
                foreach (OcrWord w in page.Words.OrderBy(w => w.CellY).ThenBy(w => w.Y + w.H / 2))
                {
                    List<OcrWord> last = lines.LastOrDefault();
                    if (last != null && last[0].CellY == w.CellY && w.Y + w.H / 2 >= last[0].Y && w.Y + w.H / 2 <= last[0].Y + last[0].H) last.Add(w);
                    else lines.Add(new List<OcrWord> { w });
                }
                root.Add(new XElement("page", new XAttribute("index", i), new XAttribute("width", page.Width), new XAttribute("height", page.Height),
                    new XAttribute("orig_width", page.Width), new XAttribute("orig_height", page.Height), new XAttribute("scale", 1),
                    new XElement("block", new XAttribute("index", 0), new XAttribute("type", BT_TABLE), new XAttribute("x", 0), new XAttribute("y", 0),
                        new XAttribute("width", page.Width), new XAttribute("height", page.Height),
                        lines.Select(l => new XElement("line", new XAttribute("celly", l[0].CellY), new XAttribute("x", l.Min(w => w.X)), new XAttribute("y", l.Min(w => w.Y)),
                            new XAttribute("width", l.Max(w => w.X + w.W) - l.Min(w => w.X)), new XAttribute("height", l.Max(w => w.Y + w.H) - l.Min(w => w.Y)),
                            new XAttribute("fontsize", l.Max(w => w.H)),
                            l.OrderBy(w => w.X).Select(w => new XElement("word", new XAttribute("cellx", w.CellX), new XAttribute("x", w.X), new XAttribute("y", w.Y),
                                new XAttribute("width", w.W), new XAttribute("height", w.H), new XAttribute("quality", w.Quality), new XAttribute("dictionary", 0), w.Text)))))));
            }
            try { root.Save(FileName); }
            catch (Exception) { return ERROR_SAVE; }
            return 0;
        }

        public int Scan_Create(int CfgObj, out int ScanObj)
        {
            ScanObj = New(new object());
            return 0;
        }

        public int Scan_Destroy(int ScanObj) => Destroy(ScanObj);

        /// <summary>
        /// One device: the plain stand-in scanner.
        /// </summary>
        public int Scan_Enumerate(int ScanObj, out string ScannerNames, int Flags)
        {
            ScannerNames = "Skaner (plik obrazu strony)";
            return 0;
        }

        /// <summary>
        /// The stand-in scanner "scans" the page image the user picks into FileName.
        /// </summary>
        public int Scan_ScanToFile(int ScanObj, string FileName, int ScannerIndex, int Flags)
        {
            using (OpenFileDialog ofd = new OpenFileDialog { Title = "Skaner: obraz strony", Filter = "Obrazy|*.png;*.jpg;*.jpeg;*.tif;*.tiff;*.bmp" })
            {
                if (ofd.ShowDialog() != DialogResult.OK) return ERROR_CANCELED;
                File.Copy(ofd.FileName, FileName, true);
            }
            return 0;
        }

        int INSOCRClass.Engine_Initialize() => throw NotUsed();
        int INSOCRClass.Cfg_Create(out int CfgObj) => throw NotUsed();
        int INSOCRClass.Cfg_LoadOptions(int CfgObj, string FileName) => throw NotUsed();
        int INSOCRClass.Cfg_SaveOptions(int CfgObj, string FileName) => throw NotUsed();
        int INSOCRClass.Cfg_GetOption(int CfgObj, int BlockType, string OptionPath, out string OptionValue) => throw NotUsed();
        int INSOCRClass.Cfg_SetOption(int CfgObj, int BlockType, string OptionPath, string OptionValue) => throw NotUsed();
        int INSOCRClass.Ocr_Create(int CfgObj, out int OcrObj) => throw NotUsed();
        int INSOCRClass.Img_Create(int OcrObj, out int ImgObj) => throw NotUsed();
        int INSOCRClass.Img_DeleteAllBlocks(int ImgObj) => throw NotUsed();
        int INSOCRClass.Img_AddBlock(int ImgObj, int Xpos, int Ypos, int Width, int Height, out int BlkObj) => throw NotUsed();
        int INSOCRClass.Img_DeleteBlock(int ImgObj, int BlkObj) => throw NotUsed();
        int INSOCRClass.Img_GetBlockCnt(int ImgObj) => throw NotUsed();
        int INSOCRClass.Img_GetBlock(int ImgObj, int BlockIndex, out int BlkObj) => throw NotUsed();
        int INSOCRClass.Img_GetImgText(int ImgObj, out string TextStr, int Flags) => throw NotUsed();
        int INSOCRClass.Blk_GetRect(int BlkObj, out int Xpos, out int Ypos, out int Width, out int Height) => throw NotUsed();
        int INSOCRClass.Blk_GetText(int BlkObj, out string TextStr, int Flags) => throw NotUsed();
        int INSOCRClass.Blk_GetLineCnt(int BlkObj) => throw NotUsed();
        int INSOCRClass.Blk_GetLineText(int BlkObj, int LineIndex, out string TextStr) => throw NotUsed();
        int INSOCRClass.Blk_GetWordCnt(int BlkObj, int LineIndex) => throw NotUsed();
        int INSOCRClass.Blk_GetWordText(int BlkObj, int LineIndex, int WordIndex, out string TextStr) => throw NotUsed();
        int INSOCRClass.Blk_GetCharCnt(int BlkObj, int LineIndex, int WordIndex) => throw NotUsed();
        int INSOCRClass.Blk_GetCharRect(int BlkObj, int LineIndex, int WordIndex, int CharIndex, out int Xpos, out int Ypos, out int Width, out int Height) => throw NotUsed();
        int INSOCRClass.Blk_GetCharText(int BlkObj, int LineIndex, int WordIndex, int CharIndex, int ResultIndex, out string TextStr) => throw NotUsed();
        int INSOCRClass.Img_GetSize(int ImgObj, out int Width, out int Height) => throw NotUsed();
        int INSOCRClass.Img_DrawToDC(int ImgObj, int HandleDC, int X, int Y, ref int Width, ref int Height, int Flags) => throw NotUsed();
        int INSOCRClass.Engine_SetDataDirectory(string DirectoryPath) => throw NotUsed();
        int INSOCRClass.Blk_GetCharQual(int BlkObj, int LineIndex, int WordIndex, int CharIndex, int ResultIndex) => throw NotUsed();
        int INSOCRClass.Blk_GetType(int BlkObj) => throw NotUsed();
        int INSOCRClass.Blk_SetType(int BlkObj, int BlockType) => throw NotUsed();
        int INSOCRClass.Cfg_DeleteOption(int CfgObj, int BlockType, string OptionPath) => throw NotUsed();
        int INSOCRClass.Img_GetBmpData(int ImgObj, out Array Bytes, ref int Width, ref int Height, int Flags) => throw NotUsed();
        int INSOCRClass.Blk_GetTextRect(int BlkObj, int LineIndex, int WordIndex, out int Xpos, out int Ypos, out int Width, out int Height) => throw NotUsed();
        int INSOCRClass.Img_LoadBmpData(int ImgObj, ref Array Bytes, int Width, int Height, int Flags, int Stride) => throw NotUsed();
        int INSOCRClass.Img_LoadFromMemory(int ImgObj, ref Array Bytes, int DataSize) => throw NotUsed();
        int INSOCRClass.Blk_Inversion(int BlkObj, int Inversion) => throw NotUsed();
        int INSOCRClass.Blk_Rotation(int BlkObj, int Rotation) => throw NotUsed();
        int INSOCRClass.Blk_Mirror(int BlkObj, int Mirror) => throw NotUsed();
        int INSOCRClass.Blk_IsWordInDictionary(int BlkObj, int LineIndex, int WordIndex) => throw NotUsed();
        int INSOCRClass.Blk_SetRect(int BlkObj, int Xpos, int Ypos, int Width, int Height) => throw NotUsed();
        int INSOCRClass.Img_SaveBlocks(int ImgObj, string FileName) => throw NotUsed();
        int INSOCRClass.Img_LoadBlocks(int ImgObj, string FileName) => throw NotUsed();
        int INSOCRClass.Img_GetSkewAngle(int ImgObj) => throw NotUsed();
        int INSOCRClass.Img_GetPixLineCnt(int ImgObj) => throw NotUsed();
        int INSOCRClass.Img_GetPixLine(int ImgObj, int LineInd, out int X1pos, out int Y1pos, out int X2pos, out int Y2pos, out int Width) => throw NotUsed();
        int INSOCRClass.Img_GetScaleFactor(int ImgObj) => throw NotUsed();
        int INSOCRClass.Img_CalcPointPosition(int ImgObj, ref int Xpos, ref int Ypos, int Mode) => throw NotUsed();
        int INSOCRClass.Blk_GetWordQual(int BlkObj, int LineIndex, int WordIndex) => throw NotUsed();
        int INSOCRClass.Scan_ScanToImg(int ScanObj, int ImgObj, int ScannerIndex, int Flags) => throw NotUsed();
        int INSOCRClass.Blk_GetWordFontColor(int BlkObj, int LineIndex, int WordIndex) => throw NotUsed();
        int INSOCRClass.Blk_GetWordFontSize(int BlkObj, int LineIndex, int WordIndex) => throw NotUsed();
        int INSOCRClass.Blk_GetWordFontStyle(int BlkObj, int LineIndex, int WordIndex) => throw NotUsed();
        int INSOCRClass.Blk_GetBackgroundColor(int BlkObj) => throw NotUsed();
        int INSOCRClass.Img_CopyCurrentPage(int ImgObjSrc, int ImgObjDst, int Flags) => throw NotUsed();
        int INSOCRClass.Ocr_ProcessPages(int ImgObj, int SvrObj, int PageIndexStart, int PageIndexEnd, int OcrObjCnt, int Flags) => throw NotUsed();
        int INSOCRClass.Img_GetProperty(int ImgObj, int PropertyID) => throw NotUsed();
        int INSOCRClass.Svr_GetText(int SvrObj, int PageIndex, out string TextStr) => throw NotUsed();
        int INSOCRClass.Img_Unload(int ImgObj) => throw NotUsed();
        int INSOCRClass.Blk_SetWordRegEx(int BlkObj, int LineIndex, int WordIndex, string RegEx, int Flags) => throw NotUsed();
        int INSOCRClass.Svr_SetDocumentInfo(int SvrObj, int InfoID, string InfoStr) => throw NotUsed();
        int INSOCRClass.Cfg_LoadOptionsFromString(int CfgObj, string XMLString) => throw NotUsed();
        int INSOCRClass.Cfg_SaveOptionsToString(int CfgObj, out string XMLString) => throw NotUsed();
        int INSOCRClass.Blk_GetBarcodeCnt(int BlkObj) => throw NotUsed();
        int INSOCRClass.Blk_GetBarcodeText(int BlkObj, int BarcodeInd, out string TextStr) => throw NotUsed();
        int INSOCRClass.Blk_GetBarcodeRect(int BlkObj, int BarcodeInd, out int Xpos, out int Ypos, out int Width, out int Height) => throw NotUsed();
        int INSOCRClass.Blk_GetBarcodeType(int BlkObj, int BarcodeInd) => throw NotUsed();
        int INSOCRClass.Img_SaveToFile(int ImgObj, string FileName, int Format, int Flags) => throw NotUsed();
        int INSOCRClass.Svr_SaveToMemory(int SvrObj, out Array Bytes) => throw NotUsed();
        int INSOCRClass.Img_SaveToMemory(int ImgObj, out Array Bytes, int Format, int Flags) => throw NotUsed();
        int INSOCRClass.Blk_SetWordText(int BlkObj, int LineIndex, int WordIndex, string TextStr) => throw NotUsed();
        Array INSOCRClass.Engine_CallFunction(string FuncName, object InputVars) => throw NotUsed();
        int INSOCRClass.Engine_SetLicenseKey(string LicenseKey) => throw NotUsed();
    }
}
