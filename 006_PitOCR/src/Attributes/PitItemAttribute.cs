using System;

namespace PitOCR.Attributes
{
    /// <summary>
    /// Marks a property read from the recognised form: the form field it fills (NumerPola), the analyzer that turns
    /// the words found into its value, how many lines below the label belong to it, and the label patterns (tried
    /// in order; KeyWords2 names the field's own label).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PitItemAttribute : Attribute
    {
        public PitItemAttribute(string numerPola, Type analizer, int lineCount, string[] keyWords, string[] keyWords2)
        {
            NumerPola = numerPola;
            Analizer = analizer;
            LineCount = lineCount;
            KeyWords = keyWords;
            KeyWords2 = keyWords2;
        }

        public string NumerPola { get; private set; }

        public Type Analizer { get; private set; }

        public int LineCount { get; private set; }

        public string[] KeyWords { get; private set; }

        public string[] KeyWords2 { get; private set; }
    }
}
