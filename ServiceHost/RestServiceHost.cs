using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Web;

namespace ServiceHost
{
    /// <summary>
    /// Serves one service instance over HTTP with WCF's WebServiceHost, answering in JSON. The host
    /// address comes from the setting ServiceHost.Address (127.0.0.1 when unset), so the pages
    /// reach the service on this machine only.
    /// </summary>
    public class RestServiceHost : IServiceHost
    {
        private readonly WebServiceHost _host;

        /// <param name="service">The service instance; every call is served by it.</param>
        /// <param name="port">The port.</param>
        /// <param name="path">The base path of the service, e.g. "DatabaseHomepage".</param>
        public RestServiceHost(object service, int port, string path)
        {
            string host = ConfigurationManager.AppSettings["ServiceHost.Address"] ?? "127.0.0.1";
            Address = new UriBuilder(Uri.UriSchemeHttp, host, port, path.TrimEnd('/') + "/").Uri;
            _host = new WebServiceHost(service, Address);
            // The services keep the page's state and raise the view's events, so one instance
            // serves every call; two of them have no parameterless constructor either.
            _host.Description.Behaviors.Find<ServiceBehaviorAttribute>().InstanceContextMode = InstanceContextMode.Single;
            foreach (Type contract in service.GetType().GetInterfaces())
            {
                if (contract.IsDefined(typeof(ServiceContractAttribute), false))
                {
                    Binding binding = new WebHttpBinding();
                    if (Type.GetType("Mono.Runtime") != null)
                    {
                        binding = new CustomBinding(new MonoWebEncodingBindingElement(new WebMessageEncodingBindingElement()),
                            new HttpTransportBindingElement { ManualAddressing = true });
                    }
                    ServiceEndpoint endpoint = _host.AddServiceEndpoint(contract, binding, "");
                    endpoint.Behaviors.Add(new WebHttpBehavior { DefaultOutgoingResponseFormat = WebMessageFormat.Json });
                }
            }
        }

        public Uri Address { get; private set; }

        public void Open()
        {
            _host.Open();
        }

        public void Close()
        {
            _host.Close();
        }

        public void Dispose()
        {
            if (_host.State == CommunicationState.Opened)
            {
                _host.Close();
            }
            else
            {
                _host.Abort();
            }
        }
    }
}
