/*
 * Immutable position of one table cell, column CellX and row CellY, with the words found there.
 */
using System.Collections.Generic;

namespace PitOCR.DocElements
{
    public class TableCell
    {
        private int cell_x;

        private int cell_y;

        private List<Word> words;

        public int CellX
        {
            get { return cell_x; }
        }

        public int CellY
        {
            get { return cell_y; }
        }

        public List<Word> CellWords
        {
            get { return words; }
        }

        /// <summary>
        /// The list is stored by reference, so later changes to it show through CellWords.
        /// </summary>
        public TableCell(int cell_x, int cell_y, List<Word> words)
        {
            this.cell_x = cell_x;
            this.cell_y = cell_y;
            this.words = words;
        }
    }
}
