using System.Linq;

namespace Pity.Kreator
{
    public static class Validators
    {
        /// <summary>REGON of 9 or 14 digits (7 in the old short form) with a valid check digit.</summary>
        public static bool RegonValidate(string regon)
        {
            regon = (regon ?? "").Replace("-", "").Replace(" ", "");
            if (regon.Length == 7) regon = "00" + regon;
            int[] wagi = regon.Length == 9 ? new[] { 8, 9, 2, 3, 4, 5, 6, 7 }
                : regon.Length == 14 ? new[] { 2, 4, 8, 5, 0, 9, 7, 3, 6, 1, 2, 4, 8 } : null;
            if (wagi == null || !regon.All(char.IsDigit)) return false;
            int suma = wagi.Select((w, i) => w * (regon[i] - '0')).Sum() % 11;
            return suma % 10 == regon[regon.Length - 1] - '0';
        }
    }
}
