using System.Collections.Generic;

namespace Pity.Base.Classes
{
    /// <summary>
    /// A field value as saved in Pit.Dane (Tools.GetXmlData): FieldName is the index of the field in the whole document.
    /// </summary>
    public class SaveFieldClass
    {
        public string FieldName { get; set; }
        public string Value { get; set; }
        public bool HasElements { get; set; }
        public List<CalcClass> Elements { get; set; } = new List<CalcClass>();
    }
}
