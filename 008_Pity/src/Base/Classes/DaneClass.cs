/*
 * Plain holder for a Nazwa, a KodUS value and address parts from province down to street and
 * numbers; every property starts as null.
 */
namespace Pity.Base.Classes
{
    public class DaneClass
    {
        public string? Nazwa { get; set; }
        public string? KodUS { get; set; }
        public string? Wojewodztwo { get; set; }
        public string? Miejscowosc { get; set; }
        public string? Ulica { get; set; }
        public string? Powiat { get; set; }
        public string? Gmina { get; set; }
        public string? Numery { get; set; }
    }
}
