// SOAP client of the e-Deklaracje test gateway (GateService), shaped as a web-reference proxy; address from Settings.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace eDeklaracje.Form.BramkaTestowa
{
    [WebServiceBinding(Name = "GateServiceSoap11Binding", Namespace = "http://bramka.e-deklaracje.mf.gov.pl/")]
    public class GateService : SoapHttpClientProtocol
    {
        private const string Ns = "https://bramka.e-deklaracje.mf.gov.pl/xsd";

        public GateService()
        {
            Url = Properties.Settings.Default.eDeklaracje_Form_BramkaTestowa_GateService;
        }

        [SoapDocumentMethod("urn:sendDocument", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("sendDocumentResponse", Namespace = Ns)]
        public sendDocumentResponse sendDocument([XmlElement("sendDocument", Namespace = Ns)] sendDocument sendDocument)
        {
            return (sendDocumentResponse)Invoke("sendDocument", new object[] { sendDocument })[0];
        }

        [SoapDocumentMethod("urn:sendUnsignDocument", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("sendUnsignDocumentResponse", Namespace = Ns)]
        public sendUnsignDocumentResponse sendUnsignDocument([XmlElement("sendUnsignDocument", Namespace = Ns)] sendUnsignDocument sendUnsignDocument)
        {
            return (sendUnsignDocumentResponse)Invoke("sendUnsignDocument", new object[] { sendUnsignDocument })[0];
        }

        [SoapDocumentMethod("urn:requestUPO", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("requestUPOResponse", Namespace = Ns)]
        public requestUPOResponse requestUPO([XmlElement("requestUPO", Namespace = Ns)] requestUPO requestUPO)
        {
            return (requestUPOResponse)Invoke("requestUPO", new object[] { requestUPO })[0];
        }
    }

    [XmlType(AnonymousType = true, Namespace = "https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public class sendDocument
    {
        [XmlElement(DataType = "base64Binary")]
        public byte[] document;
    }

    [XmlType(AnonymousType = true, Namespace = "https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public class sendUnsignDocument
    {
        [XmlElement(DataType = "base64Binary")]
        public byte[] document;
    }

    [XmlType(AnonymousType = true, Namespace = "https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public class sendDocumentResponse
    {
        public string refId;
        public int status;
        public string statusOpis;
    }

    [XmlType(AnonymousType = true, Namespace = "https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public class sendUnsignDocumentResponse
    {
        public string refId;
        public int status;
        public string statusOpis;
    }

    [XmlType(AnonymousType = true, Namespace = "https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public class requestUPO
    {
        public string refId;
    }

    [XmlType(AnonymousType = true, Namespace = "https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public class requestUPOResponse
    {
        public string upo;
        public int status;
        public string statusOpis;
    }
}
