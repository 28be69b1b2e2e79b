using System.Collections.Generic;
using System.Linq;
using PitOCR.DocElements;

namespace PitOCR.Analizers
{
    /// <summary>
    /// The text typed in a field's box: the words below the label's line (the rest of the label's line is the
    /// field's printed name), joined by spaces; empty when the box is empty.
    /// </summary>
    public class TekstAnalizer : IAnalizer
    {
        public object Analize(List<Word> words, string[] labels)
        {
            Word label = AnalizerHelper.Label(words, labels);
            if (label == null) return string.Empty;
            return string.Join(" ", AnalizerHelper.ValueWords(words, labels).Where(w => w.Y > label.Y + label.Height / 2).Select(w => w.Text));
        }
    }
}
