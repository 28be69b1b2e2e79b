/*
 * Holds one form value together with its type, attribute and flag, and raises ValueChanged
 * whenever the value is set, cleared or copied. SetValue normalises input by FieldType: amounts
 * become non-negative doubles, integers are converted, dates are kept as dd-MM-yyyy text,
 * reference numbers are lower-cased, and most other types are upper-cased and cut to MaxLength.
 * After each SetValue or ClearValue, the virtual UpdateTagFields hook runs with the tag and the
 * new value. OnValueChanged then builds a PageFieldEventArgs carrying the document, field name and
 * value. CopyValue skips both the normalisation and the hook, so a value spread by tag is stored
 * exactly as given.
 */
using System;
using System.Windows.Forms;
using PdfSharp.Drawing;
using Pity.Base.Controls;
using Pity.Base;
using PitDB;
using System.Text.RegularExpressions;
using PitOCR;
using Pity.Base.Documents;
using Pit.Types;

namespace Pity
{
  public class Field
  {
		public enum FieldType
		{
			String,
			Currency,
			Double,
			SignedCurrency,
			ShortCurrency,
			Integer,
			Year,
			Date,
			Combo,
			US,
			Boolean,
			Nip,
			Regon,
			Pesel, 
			NipPesel,
			Calculation,
			NrRef,
			/// <summary>
			/// Alias with the same underlying value as Calculation, so both names compare equal.
			/// </summary>
			CALC = Calculation
		}

		/// <summary>
		/// Required is another name for Normal (0), and FillReadOnly is 5, which contains the
		/// ReadOnly bit; a test for == ReadOnly is false for FillReadOnly, while a bitwise test for
		/// the ReadOnly bit is true.
		/// </summary>
		[FlagsAttribute]
		public enum FieldAttribute
		{
			Normal = 0,
			Required = Normal,
			ReadOnly = 1,
			NotRequired = 2,
			FillReadOnly = ReadOnly | 4,
		}

		public enum Flag
		{
			AutoCalc,
			Normal
		}
		
		
		public enum Kategoria
		{
			Imie,
			Nazwisko,
			DataUrodzenia,
			Kraj,
			Powiat,
			Gmina,
			Ulica,
			NrDomu,
			NrLokalu,
			Miasto,
			KodPocztowy,
			Poczta,
			Nip,
			Pesel,
			NieDotyczy
		}

		protected Pity.Base.Documents.Document m_document;
		protected string m_tag;
		protected FieldType m_type;
		protected FieldAttribute m_attribute;
		protected Flag m_flag;
		private string m_name;
		protected object m_value;

        public delegate void ValueChangedDelegate(PageFieldEventArgs arg);
        public event ValueChangedDelegate ValueChanged;
    
        protected Regex m_regex;

        public string Tag
        {
            get { return m_tag; }
            set { m_tag = value; }
        }

        private bool show_tool_tip = true;
        public bool ShowToolTip
        {
            get { return show_tool_tip; }
            set { show_tool_tip = value; }
        }
    
        protected virtual void UpdateTagFields(string tag, object v)
        {
            
        }

        /// <summary>
        /// Upper bound that SetValue uses to truncate text for NrRef and for the default branch;
        /// subclasses can change it because the field is protected.
        /// </summary>
        protected int m_maxLength = 32767;
        public int MaxLength
        {
            get { return m_maxLength; }
        }

        public FieldAttribute Attribute
        {
          get{ return m_attribute; }
          set{ m_attribute = value; }
        }
    
        public Flag Flaga
        {
          get { return m_flag; }
          set { m_flag = value; }
        }
        public FieldType Type
        {
          get { return m_type; }
        }
    
        public string Name
        {
          get { return m_name; }
          set { m_name = value; }
        }

    	public virtual object Value
        {
          get{ return m_value; }
        }
    
        /// <summary>
        /// Stores v only when tag is non-null and equals this field's tag, with no type conversion
        /// and no UpdateTagFields hook, and still raises ValueChanged; a null or different tag
        /// leaves the field untouched.
        /// </summary>
        public void CopyValue(string tag, object v)
        {
            if ((tag != null) && (tag == m_tag))
            {
                m_value = v;
                OnValueChanged();
            }
        }
    
        /// <summary>
        /// Resets the numeric kinds to text zeros ("0.00" or "0"). Boolean keeps its current value
        /// converted to bool, and SignedCurrency and every unlisted type keep m_value as it is. The
        /// hook and ValueChanged run in all cases.
        /// </summary>
        public virtual void ClearValue()
        {
            switch (m_type)
            {
                case FieldType.Boolean:
                    m_value = Convert.ToBoolean(m_value);
                    break;
                case FieldType.Currency:
                case FieldType.Double:
                case FieldType.ShortCurrency:
					case FieldType.Calculation:
                    m_value = "0.00";
                    break;
                case FieldType.Integer: 
                    m_value = "0";
                    break;
                case FieldType.SignedCurrency:
                    break;
            }
            UpdateTagFields(m_tag, m_value);
            OnValueChanged();
        }
    
				public virtual void SetCalcValue(decimal v, string guid_doc, string nr_pola)
				{

				}

      /// <summary>
      /// Normalises v by m_type before storing it, then runs UpdateTagFields and raises
      /// ValueChanged even when nothing was stored.
      /// </summary>
      public virtual void SetValue(object v)
      {
        switch (m_type)
        {
            case FieldType.Boolean:
                m_value = Convert.ToBoolean(v);
                break;
        	case FieldType.Currency:
        	case FieldType.Double:
      		case FieldType.ShortCurrency:
			case FieldType.Calculation:

						double b;
						System.Globalization.NumberFormatInfo nfi;

						// Text is parsed with a dot separator first and a comma second, so "12.5"
						// and "12,5" both give 12.5. "12,345" fails the first pass, because Float
						// does not allow group separators, and gives 12.345 on the second. If both
						// passes fail, m_value keeps its previous value.
						if (v.GetType() == typeof(string))
						{
							nfi = new System.Globalization.NumberFormatInfo();
							nfi.NumberDecimalSeparator = ".";

							if (double.TryParse(Convert.ToString(v), System.Globalization.NumberStyles.Float, nfi, out b))
							{
								// Negative amounts are clamped to zero, so "-5" is stored as 0.0;
								// the text path stores the parsed number without rounding.
								if (b < 0) b = 0;

								m_value = b;
							}
							else
							{
								nfi.NumberDecimalSeparator = ",";

								if (double.TryParse(Convert.ToString(v), System.Globalization.NumberStyles.Float, nfi, out b))
								{
									if (b < 0) b = 0;

									m_value = b;
								}
							}
						}
						else
						{
							// Non-text input is converted, clamped at zero and rounded to two
							// places with halves away from zero, so 7.125 becomes 7.13.
							var kwota = Convert.ToDouble(v);

							if (kwota < 0) kwota = 0;

							m_value = Math.Round(kwota, 2, MidpointRounding.AwayFromZero);
						}
						break;
					case FieldType.Integer:
                m_value = Convert.ToInt32(v);
                break;
						case FieldType.Date :

							var dat = DateTime.MinValue;

							// Only the exact dd-MM-yyyy form is accepted; anything else, including
							// an empty string, is stored unchanged as given.
							if (DateTime.TryParseExact(v.ToString(), "dd-MM-yyyy",
																System.Globalization.CultureInfo.InvariantCulture,
																System.Globalization.DateTimeStyles.None,
																out dat))
							{
								m_value = dat.ToString("dd-MM-yyyy");
							}
							else
							{
								m_value = v;
							}
							break;
						case FieldType.NrRef :
							// Reference numbers are the only text kind that is lower-cased rather
							// than upper-cased before being truncated to MaxLength.
							var s1 = v.ToString().ToLower();
							m_value = s1.Substring(0, Math.Min(s1.Length, m_maxLength));
							break;
                default:
                  // String, Year, Combo, SignedCurrency and the remaining types land here. Text is
                  // upper-cased and cut to MaxLength, so "abc" becomes "ABC"; a null value leaves
                  // m_value unchanged.
                  if (v != null)
                    {
                      var s = v.ToString().ToUpper();
                      m_value = s.Substring(0, Math.Min(s.Length, m_maxLength));
                    }
                  break;
        }
        UpdateTagFields(m_tag, m_value);
        OnValueChanged();
      }

        /// <summary>
        /// Raises ValueChanged with the current document, Name and m_value; with no subscribers
        /// nothing happens.
        /// </summary>
        public void OnValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(new PageFieldEventArgs(m_document, Name, m_value));
        }

				/// <summary>
				/// Replaces the pattern kept in m_regex; the string is compiled at once, so an
				/// invalid pattern throws here.
				/// </summary>
				public void SetRegexPattern(string regex)
				{
						m_regex = new Regex(regex);
				}
    }

	/// <summary>
	/// Event data holding the document, field name and value that are passed to ValueChanged
	/// handlers.
	/// </summary>
	public class PageFieldEventArgs : EventArgs
	{
		private Pity.Base.Documents.Document document;
		private object val;
		
		public PageFieldEventArgs(Pity.Base.Documents.Document document, string fieldName, object v)
		{
			this.document = document;
			this.fieldName = fieldName;
			this.val = v;
		}
				
		public Pity.Base.Documents.Document Document
		{
			get { return document; }
		}
		
		public object Value
		{
			get { return val; }
		}
	
		private string fieldName = string.Empty;
		public string FieldName
		{
			get { return fieldName; }
		}
	}

}
