using System.Collections.Generic;

namespace Pity.Base.CalcItems
{
    /// <summary>
    /// Itemised lines of one field (the calculator of a field); saved in PitDB.CalcItem (Field, Name, ValueData).
    /// </summary>
    public class CalcField
    {
        public string FieldName { get; set; } = string.Empty;
        public List<CalcItem> CalcItems { get; set; } = new List<CalcItem>();
    }

    /// <summary>
    /// One line of a field's calculator: description and amount.
    /// </summary>
    public class CalcItem
    {
        public string Opis { get; set; } = string.Empty;
        public decimal Wartosc { get; set; }
    }
}
