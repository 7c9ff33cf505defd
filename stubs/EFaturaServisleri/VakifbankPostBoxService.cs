// Stand-in for Vakıfbank's e-invoice PostBox SOAP service (a remote server) and its generated client: an in-memory post box.
// Log-in wants a user name and a password; what is sent stays in Sent, what Inbox holds is received one by one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace EFatura.EFaturaVakifBankService
{
    public class LoginType
    {
        public string userName { get; set; }

        public string password { get; set; }

        public string version { get; set; }
    }

    public class DocumentType
    {
        public byte[] binaryData { get; set; }

        public string fileName { get; set; }

        public string hash { get; set; }

        public string currentDate { get; set; }
    }

    public class PostBoxServiceClient : IDisposable
    {
        public static readonly List<DocumentType> Sent = new List<DocumentType>();
        public static readonly Queue<DocumentType> Inbox = new Queue<DocumentType>();
        private static readonly HashSet<string> Sessions = new HashSet<string>();

        /// <summary>
        /// Binding and address are ignored. A generated WCF client passes them to ClientBase to
        /// open a channel to the remote service, while this stub only works on its in-memory static
        /// collections.
        /// </summary>
        public PostBoxServiceClient(Binding binding, EndpointAddress remoteAddress)
        {
        }

        public ClientCredentials ClientCredentials { get; } = new ClientCredentials();

        public void Login(out string sessionId, LoginType login)
        {
            if (string.IsNullOrEmpty(login.userName) || string.IsNullOrEmpty(login.password))
            {
                throw new FaultException("Kullanıcı adı veya şifre hatalı");
            }
            sessionId = Guid.NewGuid().ToString();
            Sessions.Add(sessionId);
        }

        public void Logout(string sessionId)
        {
            Sessions.Remove(sessionId);
        }

        public bool sendInvoice(DocumentType document, string alias, string sessionId)
        {
            CheckSession(sessionId);
            Sent.Add(document);
            return true;
        }

        public void sendApplicationResponse(DocumentType document, string alias, string sessionId)
        {
            CheckSession(sessionId);
            Sent.Add(document);
        }

        public void getDocumentStatus(out int code, out string description, out string envelopeId, int kind, string uuid, string sessionId)
        {
            CheckSession(sessionId);
            DocumentType sent = Sent.FirstOrDefault(d => d.fileName.Contains(uuid));
            code = sent != null ? 1300 : -1;
            description = sent != null ? "BASARIYLA TAMAMLANDI" : "BELGE BULUNAMADI";
            envelopeId = sent != null ? Path.GetFileNameWithoutExtension(sent.fileName) : null;
        }

        public void receiveDocument(out DocumentType document, string sessionId)
        {
            CheckSession(sessionId);
            document = Inbox.Count > 0 ? Inbox.Dequeue() : null;
        }

        public void receiveDone(string fileId, string sessionId)
        {
            CheckSession(sessionId);
        }

        /// <summary>
        /// Nothing happens here, whereas a generated WCF client closes its channel on Dispose.
        /// </summary>
        public void Dispose()
        {
        }

        private static void CheckSession(string sessionId)
        {
            if (!Sessions.Contains(sessionId))
            {
                throw new FaultException("Oturum geçersiz");
            }
        }
    }
}
