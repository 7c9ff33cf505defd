using System;
using System.Net;
using EFatura.EFaturaWebService;

namespace EFatura.Base
{
    /// <summary>
    /// An e-invoice service: the tax office's gateway or an integrator.
    /// </summary>
    public abstract class EFaturaServiceBase
    {
        public string SessionId { get; set; }

        public abstract documentReturnType SendDocument(string fileName);

        public abstract documentReturnType SendDocument(base64Binary binaryData, string fileName, string hash);

        public abstract documentReturnType SendInvoice(string fileName, string alias);

        public abstract documentReturnType SendInvoice(base64Binary binaryData, string fileName, string hash, string alias);

        public abstract void GetApplicationResponseEnvelope(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc);

        public abstract void Login();

        public abstract void Logout();

        public abstract void SendIntegratorApplicationResponse(string fileName);

        /// <summary>
        /// Sends the service's requests through the system proxy, with the user's credentials, when the proxy serves that address.
        /// </summary>
        protected void ConfigureProxy(string wsdlUrl)
        {
            // A change here sets WebRequest.DefaultWebProxy for the whole process, so every later
            // request using the default proxy is affected, not just this service's. If the system
            // proxy bypasses the address, nothing changes. An invalid wsdlUrl throws
            // UriFormatException.
            IWebProxy proxy = WebRequest.GetSystemWebProxy();
            if (!proxy.IsBypassed(new Uri(wsdlUrl)))
            {
                proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                WebRequest.DefaultWebProxy = proxy;
            }
        }
    }
}

namespace EFatura.Enums
{
    public enum LogType
    {
        /// <summary>
        /// The member name is written into each log line, so renaming it changes the log text.
        /// </summary>
        Info,
        Error
    }

    /// <summary>
    /// GİB envelope state codes.
    /// </summary>
    public enum StateCodeType
    {
        stEnvelopeHandledSuccessfully = 1300
    }
}
