using System;
using System.Linq;
using Pity.Base;
using Pity.Base.Documents;
using System.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Pity
{
    /// <summary>
    /// Pole służące do przechowywania nazwy urzędu skarbowego
    /// </summary>
    public class PageUSTextField : PageTextField
    {
        public PageUSTextField(Document doc, RectangleF r, Page p)
            : base("")
        {
            // The attribute is set before Init.
            Attribute = FieldAttribute.ReadOnly;
            m_regex = new System.Text.RegularExpressions.Regex("");            
            // Init is called here because this constructor goes through the regex-only base
            // constructor, which takes no document or rectangle.
            Init(doc, r, p);
            m_type = FieldType.US;              
            SetValue("");
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {                       
            base.Init(doc, r, p);
        }

        ///<summary>
        ///pobranie kodu urzędu skarbowego w formacie Urząd - PIT
        ///</summary>
        public string GetKodUrzedu()
        {

            try
            {
                // Names are compared ignoring case and surrounding spaces, and the first match
                // wins. No match, or any exception including a null value, yields an empty string.
                PitDB.UrzedySkarbowe urzad = PitDB.Entities.Instance.UrzedySkarbowe.
                    FirstOrDefault(g => g.Nazwa.ToUpper().Trim() == 
                        m_value.ToString().ToUpper().Trim());
                if (urzad != null)
                {
                    return urzad.Kod;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        ///<summary>
        ///ustawienie wartości pola na podstawie kodu urzędu skarbowego w formacie Urząd - PIT
        ///</summary>
        ///<param name="kod">kod urzędu skarbowego w formacie Urząd - PIT</param>
        public void SetUsByKod(string kod)
        {
            try
            {
                // The code must match exactly. An unknown code or any exception leaves the current
                // value unchanged.
                PitDB.UrzedySkarbowe urzad = PitDB.Entities.Instance.UrzedySkarbowe.
                    FirstOrDefault(g => g.Kod == kod);
                if (urzad != null)
                {
                    SetValue(urzad.Nazwa);
                }
            }
            catch
            {
            }
        }
    }
}
