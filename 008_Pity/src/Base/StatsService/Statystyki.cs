// SOAP client of the usage-statistics service (web-reference proxy); address from the setting Pity_Base_StatsService_Statystyki.
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Pity.Base.StatsService
{
    [WebServiceBinding(Name = "StatystykiBinding", Namespace = "urn:statystyki")]
    public partial class Statystyki : SoapHttpClientProtocol
    {
        private System.Threading.SendOrPostCallback AddEventOperationCompleted;

        public Statystyki()
        {
            this.Url = global::Pity.Base.Properties.Settings.Default.Pity_Base_StatsService_Statystyki;
        }

        public event AsyncCompletedEventHandler AddEventCompleted;

        [SoapDocumentMethod("urn:statystyki#AddEvent", RequestNamespace = "urn:statystyki", ResponseNamespace = "urn:statystyki")]
        public void AddEvent(string name)
        {
            this.Invoke("AddEvent", new object[] { name });
        }

        public void AddEventAsync(string name)
        {
            if (AddEventOperationCompleted == null)
                AddEventOperationCompleted = new System.Threading.SendOrPostCallback(OnAddEventOperationCompleted);
            this.InvokeAsync("AddEvent", new object[] { name }, AddEventOperationCompleted, null);
        }

        private void OnAddEventOperationCompleted(object arg)
        {
            var args = (InvokeCompletedEventArgs)arg;
            AddEventCompleted?.Invoke(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
        }
    }
}
