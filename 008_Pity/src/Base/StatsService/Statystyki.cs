// SOAP client of the usage-statistics service (web-reference proxy); address from the setting Pity_Base_StatsService_Statystyki.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Pity.Base.StatsService
{
    [WebServiceBinding(Name = "StatystykiBinding", Namespace = "urn:statystyki")]
    public partial class Statystyki : SoapHttpClientProtocol
    {
        public Statystyki()
        {
            this.Url = global::Pity.Base.Properties.Settings.Default.Pity_Base_StatsService_Statystyki;
        }

        // InvokeAsync finds the operation by this method's name and attribute; the program calls AddEventAsync.
        [SoapDocumentMethod("urn:statystyki#AddEvent", RequestNamespace = "urn:statystyki", ResponseNamespace = "urn:statystyki")]
        public void AddEvent(string name)
        {
            this.Invoke("AddEvent", new object[] { name });
        }

        public void AddEventAsync(string name)
        {
            // Nothing waits for the answer.
            this.InvokeAsync("AddEvent", new object[] { name }, arg => { }, null);
        }
    }
}
