/*
 * Maps OCR result XML onto classes for XmlSerializer: a root holding pages, each page holding
 * blocks, each block holding lines, and each line holding words with their text and a per-word
 * quality score. Positions and sizes are kept as parsed integers. On top of the raw data,
 * read-only helpers flatten the first block of the first page into a line list, join a line's word
 * texts, and regroup a block's words into table cells by their celly and cellx attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace PitOCR.DocElements
{
    [XmlRoot("nicomsoft-ocr")]
    public class NSObject
    {
        private string version = string.Empty;
        /// <summary>
        /// Array fields start empty rather than null, so a freshly constructed object has
        /// zero-length arrays for the loops that walk them.
        /// </summary>
        private Page[] page = new Page[] { };

        public NSObject() { }

        [XmlAttribute("version")]
        public string Version { get { return version; } set { version = value; } }

        [XmlElement("page")]
        public Page[] Page { get { return page; } set { page = value; } }

        [XmlIgnore]
        public List<Line> Lines
        {
            get
            {
                // Only the first block of the first page is used; anything else yields an empty
                // list, including a null first block, since the ?. comparison is then false. A
                // fresh list is returned on each read.
                if (page.Length > 0 && page[0] != null && page[0].Block.Length > 0 && page[0].Block[0]?.Line.Length > 0)
                { return page[0].Block[0].Line.ToList(); }
                else
                {
                    return new List<Line>();
                }
            }
        }
    }

    public class Page
    {
        private int index;
        private int width;
        private int height;
        private int orig_width;
        private int orig_height;
        private double scale;

        private Block[] block = new Block[] { };

        [XmlAttribute("index")]
        public int Index { get { return index; } set { index = value; } }

        [XmlAttribute("width")]
        public int Width { get { return width; } set { width = value; } }

        [XmlAttribute("height")]
        public int Height { get { return height; } set { height = value; } }

        [XmlAttribute("orig_width")]
        public int OrigWidth { get { return orig_width; } set { orig_width = value; } }

        [XmlAttribute("orig_height")]
        public int OrigHeight { get { return orig_height; } set { orig_height = value; } }

        [XmlAttribute("scale")]
        public double Scale { get { return scale; } set { scale = value; } }

        [XmlElement("block")]
        public Block[] Block { get { return block; } set { block = value; } }
    }

    public class Block
    {
        private int index;
        private int type;
        private int x;
        private int y;
        private int width;
        private int height;
        private Line[] line = new Line[] { };

        [XmlAttribute("index")]
        public int Index { get { return index; } set { index = value; } }

        [XmlAttribute("type")]
        public int Type { get { return type; } set { type = value; } }

        [XmlAttribute("x")]
        public int X { get { return x; } set { x = value; } }

        [XmlAttribute("y")]
        public int Y { get { return y; } set { y = value; } }

        [XmlAttribute("width")]
        public int Width { get { return width; } set { width = value; } }

        [XmlAttribute("height")]
        public int Height { get { return height; } set { height = value; } }

        [XmlElement("line")]
        public Line[] Line { get { return line; } set { line = value; } }

        [XmlIgnore]
        public List<TableCell> TableCells
        {
            get { return GetTableItems(); }
        }

        /// <summary>
        /// Builds a row-major grid: for each row number from 0 to the highest celly, the words of
        /// all lines in that row are pooled, then split by cellx from 0 to that row's highest
        /// value. Rows with no words are skipped, but inside a row every column index gets a cell,
        /// even an empty one; words with cellx 2 and 0 in row 1 yield cells (0,1), an empty (1,1)
        /// and (2,1). Negative celly or cellx values are never reached.
        /// </summary>
        private List<TableCell> GetTableItems()
        {
            List<TableCell> result = new List<TableCell>();

            // Max throws on a block with no lines, so the block needs at least one line.
            int cell_y = line.Max(z => z.CellY);
            for (int i = 0; i <= cell_y; i++)
            {
                var row_lines = line.Where(q => q.CellY == i).ToList();
                List<Word> row_words = new List<Word>();

                foreach (var item in row_lines)
                {
                    row_words.AddRange(item.Word);
                }


                if (row_words.Count == 0) continue;

                int cell_x = row_words.Max(e => e.CellX);

                for (int j = 0; j <= cell_x; j++)
                {
                    var get_words = row_words.Where(x => x.CellX == j).ToList();
                    result.Add(new TableCell(j, i, get_words));
                }

            }

            return result;
        }
    }

    public class Line
    {
        private int cell_y;
        private int x;
        private int y;
        private int width;
        private int height;
        private int fontsize;
        private Word[] word = new Word[] { };

        /// <summary>
        /// Block groups a table's rows on this value.
        /// </summary>
        [XmlAttribute("celly")]
        public int CellY { get { return cell_y; } set { cell_y = value; } }

        [XmlAttribute("x")]
        public int X { get { return x; } set { x = value; } }

        [XmlAttribute("y")]
        public int Y { get { return y; } set { y = value; } }

        [XmlAttribute("width")]
        public int Width { get { return width; } set { width = value; } }

        [XmlAttribute("height")]
        public int Height { get { return height; } set { height = value; } }

        [XmlAttribute("fontsize")]
        public int Fontsize { get { return fontsize; } set { fontsize = value; } }

        [XmlElement("word")]
        public Word[] Word { get { return word; } set { word = value; } }

        [XmlIgnore]
        public string LineText
        {
            get { return GetLineText(); }
        }

        /// <summary>
        /// Each word's text is followed by one space, so "29." and "100" give "29. 100 " with a
        /// trailing space, and no words give an empty string. The text is built anew on every read.
        /// </summary>
        private string GetLineText()
        {
            string result = string.Empty;
            foreach (var item in word)
            {
                result = result + item.Text + " ";
            }
            return result;
        }
    }

    /// <summary>
    /// One recognised word; the element's inner text becomes Text, and Quality is the per-word
    /// score that PageItem averages.
    /// </summary>
    public class Word
    {
        private int cellx;
        private int x;
        private int y;
        private int width;
        private int height;
        private int quality;
        private int dictionary;
        private string text = string.Empty;

        [XmlAttribute("cellx")]
        public int CellX { get { return cellx; } set { cellx = value; } }

        [XmlAttribute("x")]
        public int X { get { return x; } set { x = value; } }

        [XmlAttribute("y")]
        public int Y { get { return y; } set { y = value; } }

        [XmlAttribute("width")]
        public int Width { get { return width; } set { width = value; } }

        [XmlAttribute("height")]
        public int Height { get { return height; } set { height = value; } }

        [XmlAttribute("quality")]
        public int Quality { get { return quality; } set { quality = value; } }

        [XmlAttribute("dictionary")]
        public int Dictionary { get { return dictionary; } set { dictionary = value; } }

        [XmlText]
        public string Text { get { return text; } set { text = value; } }
    }
}
