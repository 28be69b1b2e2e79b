using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PitOCR.DocElements;

namespace PitOCR.Analizers
{
    /// <summary>
    /// Turns the words of one form field (its label, then the words of its cell below) into the field's value.
    /// </summary>
    public interface IAnalizer
    {
        /// <summary>
        /// labels: the patterns the label was found by. Returns null when there is no value.
        /// </summary>
        object Analize(List<Word> words, string[] labels);
    }

    public static class AnalizerHelper
    {
        /// <summary>
        /// The label word, null when the field was not found.
        /// </summary>
        public static Word Label(List<Word> words, string[] labels)
        {
            return words.FirstOrDefault(w => labels.Any(l => Regex.IsMatch(w.Text, l, RegexOptions.IgnoreCase)));
        }

        /// <summary>
        /// The words after the label, up to the next field's label (a number with a dot, e.g. "34.").
        /// </summary>
        public static List<Word> ValueWords(List<Word> words, string[] labels)
        {
            Word label = Label(words, labels);
            return words.SkipWhile(w => w != label).Skip(1).TakeWhile(w => !Regex.IsMatch(w.Text, @"^\d{1,3}[.,]$")).ToList();
        }
    }
}
