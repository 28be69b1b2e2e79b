using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT36
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITBR36/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class Zalacznik_PIT_BR
	{

		private TNaglowek_PIT_BR naglowekField;

		private TIdentyfikatorOsobyFizycznej2 podmiot1Field;

		private Zalacznik_PIT_BRPozycjeSzczegolowe pozycjeSzczegoloweField;

		/// <remarks/>
		public TNaglowek_PIT_BR Naglowek
		{
			get
			{
				return this.naglowekField;
			}
			set
			{
				this.naglowekField = value;
			}
		}

		/// <remarks/>
		public TIdentyfikatorOsobyFizycznej2 Podmiot1
		{
			get
			{
				return this.podmiot1Field;
			}
			set
			{
				this.podmiot1Field = value;
			}
		}

		/// <remarks/>
		public Zalacznik_PIT_BRPozycjeSzczegolowe PozycjeSzczegolowe
		{
			get
			{
				return this.pozycjeSzczegoloweField;
			}
			set
			{
				this.pozycjeSzczegoloweField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITBR36/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TNaglowek_PIT_BR
	{

		private TNaglowek_PIT_BRKodFormularza kodFormularzaField;

		private sbyte wariantFormularzaField;

		public TNaglowek_PIT_BR()
		{
			this.wariantFormularzaField = ((sbyte)(1));
		}

		/// <remarks/>
		public TNaglowek_PIT_BRKodFormularza KodFormularza
		{
			get
			{
				return this.kodFormularzaField;
			}
			set
			{
				this.kodFormularzaField = value;
			}
		}

		/// <remarks/>
		public sbyte WariantFormularza
		{
			get
			{
				return this.wariantFormularzaField;
			}
			set
			{
				this.wariantFormularzaField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITBR36/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TNaglowek_PIT_BRKodFormularza
	{

		private string kodSystemowyField;

		private string wersjaSchemyField;

		private TKodFormularza_PIT_BR valueField;

		public TNaglowek_PIT_BRKodFormularza()
		{
			this.kodSystemowyField = "PIT/BR (1)";
			this.wersjaSchemyField = "1-0E";
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kodSystemowy
		{
			get
			{
				return this.kodSystemowyField;
			}
			set
			{
				this.kodSystemowyField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string wersjaSchemy
		{
			get
			{
				return this.wersjaSchemyField;
			}
			set
			{
				this.wersjaSchemyField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public TKodFormularza_PIT_BR Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITBR36/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class Zalacznik_PIT_BRPozycjeSzczegolowe
	{

		private sbyte p_7Field;

		private decimal p_8Field;

		private decimal p_9Field;

		private bool p_9FieldSpecified;

		private decimal p_10Field;

		private bool p_10FieldSpecified;

		private decimal p_11Field;

		private bool p_11FieldSpecified;

		private decimal p_12Field;

		private bool p_12FieldSpecified;

		private decimal p_13Field;

		private bool p_13FieldSpecified;

		private decimal p_14Field;

		private decimal p_15Field;

		private bool p_15FieldSpecified;

		private decimal p_16Field;

		private bool p_16FieldSpecified;

		private decimal p_17Field;

		private decimal p_18Field;

		private bool p_18FieldSpecified;

		private sbyte p_19Field;

		private sbyte p_20Field;

		private sbyte p_21_1Field;

		private bool p_21_1FieldSpecified;

		private sbyte p_21_2Field;

		private bool p_21_2FieldSpecified;

		private sbyte p_21_3Field;

		private bool p_21_3FieldSpecified;

		private Zalacznik_PIT_BRPozycjeSzczegoloweP_D[] p_DField;

		/// <remarks/>
		public sbyte P_7
		{
			get
			{
				return this.p_7Field;
			}
			set
			{
				this.p_7Field = value;
			}
		}

		/// <remarks/>
		public decimal P_8
		{
			get
			{
				return this.p_8Field;
			}
			set
			{
				this.p_8Field = value;
			}
		}

		/// <remarks/>
		public decimal P_9
		{
			get
			{
				return this.p_9Field;
			}
			set
			{
				this.p_9Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_9Specified
		{
			get
			{
				return this.p_9FieldSpecified;
			}
			set
			{
				this.p_9FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_10
		{
			get
			{
				return this.p_10Field;
			}
			set
			{
				this.p_10Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_10Specified
		{
			get
			{
				return this.p_10FieldSpecified;
			}
			set
			{
				this.p_10FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_11
		{
			get
			{
				return this.p_11Field;
			}
			set
			{
				this.p_11Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_11Specified
		{
			get
			{
				return this.p_11FieldSpecified;
			}
			set
			{
				this.p_11FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_12
		{
			get
			{
				return this.p_12Field;
			}
			set
			{
				this.p_12Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_12Specified
		{
			get
			{
				return this.p_12FieldSpecified;
			}
			set
			{
				this.p_12FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_13
		{
			get
			{
				return this.p_13Field;
			}
			set
			{
				this.p_13Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_13Specified
		{
			get
			{
				return this.p_13FieldSpecified;
			}
			set
			{
				this.p_13FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_14
		{
			get
			{
				return this.p_14Field;
			}
			set
			{
				this.p_14Field = value;
			}
		}

		/// <remarks/>
		public decimal P_15
		{
			get
			{
				return this.p_15Field;
			}
			set
			{
				this.p_15Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_15Specified
		{
			get
			{
				return this.p_15FieldSpecified;
			}
			set
			{
				this.p_15FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_16
		{
			get
			{
				return this.p_16Field;
			}
			set
			{
				this.p_16Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_16Specified
		{
			get
			{
				return this.p_16FieldSpecified;
			}
			set
			{
				this.p_16FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_17
		{
			get
			{
				return this.p_17Field;
			}
			set
			{
				this.p_17Field = value;
			}
		}

		/// <remarks/>
		public decimal P_18
		{
			get
			{
				return this.p_18Field;
			}
			set
			{
				this.p_18Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_18Specified
		{
			get
			{
				return this.p_18FieldSpecified;
			}
			set
			{
				this.p_18FieldSpecified = value;
			}
		}

		/// <remarks/>
		public sbyte P_19
		{
			get
			{
				return this.p_19Field;
			}
			set
			{
				this.p_19Field = value;
			}
		}

		/// <remarks/>
		public sbyte P_20
		{
			get
			{
				return this.p_20Field;
			}
			set
			{
				this.p_20Field = value;
			}
		}

		/// <remarks/>
		public sbyte P_21_1
		{
			get
			{
				return this.p_21_1Field;
			}
			set
			{
				this.p_21_1Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_21_1Specified
		{
			get
			{
				return this.p_21_1FieldSpecified;
			}
			set
			{
				this.p_21_1FieldSpecified = value;
			}
		}

		/// <remarks/>
		public sbyte P_21_2
		{
			get
			{
				return this.p_21_2Field;
			}
			set
			{
				this.p_21_2Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_21_2Specified
		{
			get
			{
				return this.p_21_2FieldSpecified;
			}
			set
			{
				this.p_21_2FieldSpecified = value;
			}
		}

		/// <remarks/>
		public sbyte P_21_3
		{
			get
			{
				return this.p_21_3Field;
			}
			set
			{
				this.p_21_3Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_21_3Specified
		{
			get
			{
				return this.p_21_3FieldSpecified;
			}
			set
			{
				this.p_21_3FieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("P_D")]
		public Zalacznik_PIT_BRPozycjeSzczegoloweP_D[] P_D
		{
			get
			{
				return this.p_DField;
			}
			set
			{
				this.p_DField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITBR36/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class Zalacznik_PIT_BRPozycjeSzczegoloweP_D
	{

		private string p_D22Field;

		private TKodKraju p_D23AField;

		private string p_D24Field;

		private string p_D25Field;

		private string p_D26Field;

		private string p_D27Field;

		private string p_D28Field;

		private string p_D29Field;

		private string p_D30Field;

		private string p_D31Field;

		private string p_D32Field;

		private string typField;

		public Zalacznik_PIT_BRPozycjeSzczegoloweP_D()
		{
			this.typField = "G";
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_D22
		{
			get
			{
				return this.p_D22Field;
			}
			set
			{
				this.p_D22Field = value;
			}
		}

		/// <remarks/>
		public TKodKraju P_D23A
		{
			get
			{
				return this.p_D23AField;
			}
			set
			{
				this.p_D23AField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_D24
		{
			get
			{
				return this.p_D24Field;
			}
			set
			{
				this.p_D24Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_D25
		{
			get
			{
				return this.p_D25Field;
			}
			set
			{
				this.p_D25Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_D26
		{
			get
			{
				return this.p_D26Field;
			}
			set
			{
				this.p_D26Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_D27
		{
			get
			{
				return this.p_D27Field;
			}
			set
			{
				this.p_D27Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_D28
		{
			get
			{
				return this.p_D28Field;
			}
			set
			{
				this.p_D28Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_D29
		{
			get
			{
				return this.p_D29Field;
			}
			set
			{
				this.p_D29Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_D30
		{
			get
			{
				return this.p_D30Field;
			}
			set
			{
				this.p_D30Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_D31
		{
			get
			{
				return this.p_D31Field;
			}
			set
			{
				this.p_D31Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_D32
		{
			get
			{
				return this.p_D32Field;
			}
			set
			{
				this.p_D32Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string typ
		{
			get
			{
				return this.typField;
			}
			set
			{
				this.typField = value;
			}
		}
	}
}
