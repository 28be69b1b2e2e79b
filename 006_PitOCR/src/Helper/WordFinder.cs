/*
 * Locates an anchor word by a list of regex key words in priority order, then gathers the words
 * aligned under it in the same column over the following lines. The search runs once, in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PitOCR.DocElements;

namespace PitOCR.Helper
{
    public class WordFinder
    {
        private string[] key_words;
        private Word find_word = null;
        private int find_line_index = 0;
        private List<Line> lines;

        public WordFinder(string[] key_words, List<Line> lines)
        {
            this.key_words = key_words;
            this.lines = lines;
            FindWord();
        }
        
        /// <summary>
        /// The first pattern with any match wins; within it, the earliest line and then the
        /// earliest word. No match leaves find_word null.
        /// </summary>
        private void FindWord()
        {
            foreach (var find_text in key_words)
            {
                Regex rg = new Regex(find_text, RegexOptions.IgnoreCase);

                for (int i = 0; i < lines.Count; i++)
                {

                    foreach (var word in lines[i].Word)
                    {
                        if (rg.Match(word.Text).Success)
                        {

                            find_word = word;
                            find_line_index = i;


                            return;
                        }
                    }
                }
                rg = null;
            }


        }

        public List<Word> CellWords(int line_count)
        {
            if (find_line_index == 0 || find_word == null)
            {
                return new List<Word>();
            }

            if (find_line_index + line_count >= lines.Count)
            {
                return new List<Word>();
            }
            List<Line> ln = new List<Line>();
            for (int i = find_line_index; i < find_line_index + (line_count + 1); i++)
            {
                ln.Add(lines[i]);
            }

            List<Word> result = new List<Word>();

            foreach (var item in ln)
            {
             // Keeps the words sharing the anchor's cellx, the anchor itself included.
             result.AddRange(item.Word.Where(z => z.CellX == find_word.CellX).ToList());
            }

            ln = null;
            return result;
        }
    }
}
