/*
 * Immutable record of a segment from (X1, Y1) to (X2, Y2) with a Wight value, all fixed by the
 * constructor.
 */
namespace PitOCR.DocElements
{
    public class PixeleLine
    {
        private int x1;
        private int y1;
        private int x2;
        private int y2;
        private int wight;

        public int X1
        {
            get { return x1; }
        }
        public int Y1
        {
            get { return y1; }
        }
        public int X2
        {
            get { return x2; }
        }
        public int Y2
        {
            get { return y2; }
        }

        public int Wight
        {
            get { return wight; }
        }

        /// <summary>
        /// Values are stored as given, with no ordering or range checks, so X1 may exceed X2.
        /// </summary>
        public PixeleLine(int x1, int y1, int x2, int y2,int wight)
        {
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
            this.wight = wight;
        }
    }
}
