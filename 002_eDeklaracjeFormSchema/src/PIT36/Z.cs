using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT36
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class Zalacznik_PIT_Z
	{

		private TNaglowek_PIT_Z naglowekField;

		private TIdentyfikatorOsobyFizycznej2 podmiot1Field;

		private Zalacznik_PIT_ZPozycjeSzczegolowe pozycjeSzczegoloweField;

		/// <remarks/>
		public TNaglowek_PIT_Z Naglowek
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
		public Zalacznik_PIT_ZPozycjeSzczegolowe PozycjeSzczegolowe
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
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TNaglowek_PIT_ZKodFormularza
	{

		private string kodSystemowyField;

		private string wersjaSchemyField;

		private TKodFormularza_PIT_Z valueField;

		public TNaglowek_PIT_ZKodFormularza()
		{
			this.kodSystemowyField = "PIT/Z (6)";
			this.wersjaSchemyField = "2-0E";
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
		public TKodFormularza_PIT_Z Value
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
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TNaglowek_PIT_Z
	{

		private TNaglowek_PIT_ZKodFormularza kodFormularzaField;

		private sbyte wariantFormularzaField;

		/// <remarks/>
		public TNaglowek_PIT_ZKodFormularza KodFormularza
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
}
