using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT36
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITB36/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class Zalacznik_PIT_BPozycjeSzczegolowe
	{

		private string p_3Field;

		private string p_7Field;

		private string p_8Field;

		private string p_9Field;

		private decimal p_10Field;

		private bool p_10FieldSpecified;

		private decimal p_11Field;

		private bool p_11FieldSpecified;

		private decimal p_12Field;

		private bool p_12FieldSpecified;

		private string p_13Field;

		private string p_14Field;

		private string p_15Field;

		private decimal p_16Field;

		private bool p_16FieldSpecified;

		private decimal p_17Field;

		private bool p_17FieldSpecified;

		private decimal p_18Field;

		private bool p_18FieldSpecified;

		private string p_19Field;

		private decimal p_20Field;

		private bool p_20FieldSpecified;

		private string p_21Field;

		private string p_22Field;

		private string p_23Field;

		private decimal p_24Field;

		private bool p_24FieldSpecified;

		private decimal p_25Field;

		private bool p_25FieldSpecified;

		private decimal p_26Field;

		private bool p_26FieldSpecified;

		private decimal p_27Field;

		private bool p_27FieldSpecified;

		private decimal p_28Field;

		private bool p_28FieldSpecified;

		private decimal p_29Field;

		private bool p_29FieldSpecified;

		private string p_30Field;

		private decimal p_31Field;

		private bool p_31FieldSpecified;

		private string p_32Field;

		private string p_33Field;

		private string p_34Field;

		private decimal p_35Field;

		private bool p_35FieldSpecified;

		private decimal p_36Field;

		private bool p_36FieldSpecified;

		private decimal p_37Field;

		private bool p_37FieldSpecified;

		private decimal p_38Field;

		private bool p_38FieldSpecified;

		private decimal p_39Field;

		private bool p_39FieldSpecified;

		private decimal p_40Field;

		private bool p_40FieldSpecified;

		private string p_41Field;

		private decimal p_42Field;

		private bool p_42FieldSpecified;

		private string p_43Field;

		private string p_44Field;

		private string p_45Field;

		private decimal p_46Field;

		private bool p_46FieldSpecified;

		private decimal p_47Field;

		private bool p_47FieldSpecified;

		private decimal p_48Field;

		private bool p_48FieldSpecified;

		private decimal p_49Field;

		private bool p_49FieldSpecified;

		private decimal p_50Field;

		private bool p_50FieldSpecified;

		private decimal p_51Field;

		private bool p_51FieldSpecified;

		private decimal p_52Field;

		private decimal p_53Field;

		private decimal p_54Field;

		private decimal p_55Field;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
		public string P_3
		{
			get
			{
				return this.p_3Field;
			}
			set
			{
				this.p_3Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_7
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
		public string P_8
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
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_9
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
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_13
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
		public string P_14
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
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_15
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
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_17Specified
		{
			get
			{
				return this.p_17FieldSpecified;
			}
			set
			{
				this.p_17FieldSpecified = value;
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
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_19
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
		public decimal P_20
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
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_20Specified
		{
			get
			{
				return this.p_20FieldSpecified;
			}
			set
			{
				this.p_20FieldSpecified = value;
			}
		}

		/// <remarks/>
		public string P_21
		{
			get
			{
				return this.p_21Field;
			}
			set
			{
				this.p_21Field = value;
			}
		}

		/// <remarks/>
		public string P_22
		{
			get
			{
				return this.p_22Field;
			}
			set
			{
				this.p_22Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_23
		{
			get
			{
				return this.p_23Field;
			}
			set
			{
				this.p_23Field = value;
			}
		}

		/// <remarks/>
		public decimal P_24
		{
			get
			{
				return this.p_24Field;
			}
			set
			{
				this.p_24Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_24Specified
		{
			get
			{
				return this.p_24FieldSpecified;
			}
			set
			{
				this.p_24FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_25
		{
			get
			{
				return this.p_25Field;
			}
			set
			{
				this.p_25Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_25Specified
		{
			get
			{
				return this.p_25FieldSpecified;
			}
			set
			{
				this.p_25FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_26
		{
			get
			{
				return this.p_26Field;
			}
			set
			{
				this.p_26Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_26Specified
		{
			get
			{
				return this.p_26FieldSpecified;
			}
			set
			{
				this.p_26FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_27
		{
			get
			{
				return this.p_27Field;
			}
			set
			{
				this.p_27Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_27Specified
		{
			get
			{
				return this.p_27FieldSpecified;
			}
			set
			{
				this.p_27FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_28
		{
			get
			{
				return this.p_28Field;
			}
			set
			{
				this.p_28Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_28Specified
		{
			get
			{
				return this.p_28FieldSpecified;
			}
			set
			{
				this.p_28FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_29
		{
			get
			{
				return this.p_29Field;
			}
			set
			{
				this.p_29Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_29Specified
		{
			get
			{
				return this.p_29FieldSpecified;
			}
			set
			{
				this.p_29FieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_30
		{
			get
			{
				return this.p_30Field;
			}
			set
			{
				this.p_30Field = value;
			}
		}

		/// <remarks/>
		public decimal P_31
		{
			get
			{
				return this.p_31Field;
			}
			set
			{
				this.p_31Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_31Specified
		{
			get
			{
				return this.p_31FieldSpecified;
			}
			set
			{
				this.p_31FieldSpecified = value;
			}
		}

		/// <remarks/>
		public string P_32
		{
			get
			{
				return this.p_32Field;
			}
			set
			{
				this.p_32Field = value;
			}
		}

		/// <remarks/>
		public string P_33
		{
			get
			{
				return this.p_33Field;
			}
			set
			{
				this.p_33Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_34
		{
			get
			{
				return this.p_34Field;
			}
			set
			{
				this.p_34Field = value;
			}
		}

		/// <remarks/>
		public decimal P_35
		{
			get
			{
				return this.p_35Field;
			}
			set
			{
				this.p_35Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_35Specified
		{
			get
			{
				return this.p_35FieldSpecified;
			}
			set
			{
				this.p_35FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_36
		{
			get
			{
				return this.p_36Field;
			}
			set
			{
				this.p_36Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_36Specified
		{
			get
			{
				return this.p_36FieldSpecified;
			}
			set
			{
				this.p_36FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_37
		{
			get
			{
				return this.p_37Field;
			}
			set
			{
				this.p_37Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_37Specified
		{
			get
			{
				return this.p_37FieldSpecified;
			}
			set
			{
				this.p_37FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_38
		{
			get
			{
				return this.p_38Field;
			}
			set
			{
				this.p_38Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_38Specified
		{
			get
			{
				return this.p_38FieldSpecified;
			}
			set
			{
				this.p_38FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_39
		{
			get
			{
				return this.p_39Field;
			}
			set
			{
				this.p_39Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_39Specified
		{
			get
			{
				return this.p_39FieldSpecified;
			}
			set
			{
				this.p_39FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_40
		{
			get
			{
				return this.p_40Field;
			}
			set
			{
				this.p_40Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_40Specified
		{
			get
			{
				return this.p_40FieldSpecified;
			}
			set
			{
				this.p_40FieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_41
		{
			get
			{
				return this.p_41Field;
			}
			set
			{
				this.p_41Field = value;
			}
		}

		/// <remarks/>
		public decimal P_42
		{
			get
			{
				return this.p_42Field;
			}
			set
			{
				this.p_42Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_42Specified
		{
			get
			{
				return this.p_42FieldSpecified;
			}
			set
			{
				this.p_42FieldSpecified = value;
			}
		}

		/// <remarks/>
		public string P_43
		{
			get
			{
				return this.p_43Field;
			}
			set
			{
				this.p_43Field = value;
			}
		}

		/// <remarks/>
		public string P_44
		{
			get
			{
				return this.p_44Field;
			}
			set
			{
				this.p_44Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string P_45
		{
			get
			{
				return this.p_45Field;
			}
			set
			{
				this.p_45Field = value;
			}
		}

		/// <remarks/>
		public decimal P_46
		{
			get
			{
				return this.p_46Field;
			}
			set
			{
				this.p_46Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_46Specified
		{
			get
			{
				return this.p_46FieldSpecified;
			}
			set
			{
				this.p_46FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_47
		{
			get
			{
				return this.p_47Field;
			}
			set
			{
				this.p_47Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_47Specified
		{
			get
			{
				return this.p_47FieldSpecified;
			}
			set
			{
				this.p_47FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_48
		{
			get
			{
				return this.p_48Field;
			}
			set
			{
				this.p_48Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_48Specified
		{
			get
			{
				return this.p_48FieldSpecified;
			}
			set
			{
				this.p_48FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_49
		{
			get
			{
				return this.p_49Field;
			}
			set
			{
				this.p_49Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_49Specified
		{
			get
			{
				return this.p_49FieldSpecified;
			}
			set
			{
				this.p_49FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_50
		{
			get
			{
				return this.p_50Field;
			}
			set
			{
				this.p_50Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_50Specified
		{
			get
			{
				return this.p_50FieldSpecified;
			}
			set
			{
				this.p_50FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_51
		{
			get
			{
				return this.p_51Field;
			}
			set
			{
				this.p_51Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool P_51Specified
		{
			get
			{
				return this.p_51FieldSpecified;
			}
			set
			{
				this.p_51FieldSpecified = value;
			}
		}

		/// <remarks/>
		public decimal P_52
		{
			get
			{
				return this.p_52Field;
			}
			set
			{
				this.p_52Field = value;
			}
		}

		/// <remarks/>
		public decimal P_53
		{
			get
			{
				return this.p_53Field;
			}
			set
			{
				this.p_53Field = value;
			}
		}

		/// <remarks/>
		public decimal P_54
		{
			get
			{
				return this.p_54Field;
			}
			set
			{
				this.p_54Field = value;
			}
		}

		/// <remarks/>
		public decimal P_55
		{
			get
			{
				return this.p_55Field;
			}
			set
			{
				this.p_55Field = value;
			}
		}
	}
}
