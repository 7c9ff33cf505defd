/*
 * Wraps a SOAP PostBox service reached over HTTPS with Windows transport credentials. It logs in
 * with stored integrator settings, sends zipped invoices and application responses, pulls and
 * stores incoming documents, and queries document status. Assigning SignatureSettings triggers
 * Login, which stores the session id passed on every later call. Settings must therefore be
 * assigned before any send, receive or status call. ReceiveFirst pulls incoming documents in a
 * loop and hands each one to ProcessDocument for local storage; receiveDone acknowledges it only
 * after processing succeeds. Both SendDocument overloads always throw, so generic envelope sending
 * is not available through this class.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Xml;
using EFatura.Base;
using EFatura.Enums;
using EFatura.EFaturaVakifBankService;
using EFatura.EFaturaWebService;
using EFaturaContracts;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Utility;
using DocumentType = EFatura.EFaturaVakifBankService.DocumentType;

namespace EFatura.Utility
{
    [System.Runtime.InteropServices.ComVisible(false)]
    class VakifbankService : EFaturaServiceBase, IDisposable
    {
        /// <summary>
        /// Content type attached to the base64Binary built from invoice files.
        /// </summary>
        private const string Contenttype = "application/zip";

        /// <summary>
        /// One client per instance, released in Dispose.
        /// </summary>
        private readonly PostBoxServiceClient _fClient;
        /// <summary>
        /// Empty until Login succeeds; Logout clears it again.
        /// </summary>
        private string _sessionId;
        private TBLEIMZAREG _signatureSettings;

        public VakifbankService(bool test)
        {
            // Transport mode means HTTPS, with the Windows identity as the client credential.
            var inBind = new BasicHttpBinding();
            inBind.Security.Mode = BasicHttpSecurityMode.Transport;
            inBind.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            inBind.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            // All quotas are raised to int.MaxValue so that large zipped payloads are not rejected
            // by the default reader limits.
            var readerQuotas = new XmlDictionaryReaderQuotas
            {
                MaxStringContentLength = int.MaxValue,
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxDepth = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue
            };
            // Reflection is used to set ReaderQuotas and MaxReceivedMessageSize; the effect is the
            // same as assigning the properties directly.
            inBind.GetType()
                .GetProperty("ReaderQuotas")
                .SetValue(inBind, readerQuotas, null);
            inBind.GetType()
                .GetProperty("MaxReceivedMessageSize")
                .SetValue(inBind, int.MaxValue, null);

            var ePoint = "https://efatura.vakifbank.com.tr:8843/EIWSOIBProxy/PostBoxService";

            // The proxy is configured with the WSDL URL before the client is created.
            ConfigureProxy(ePoint + "?wsdl");

            _fClient = new PostBoxServiceClient(inBind, new EndpointAddress(ePoint));
            if (_fClient.ClientCredentials != null)
            {
                // Delegation lets the service use the caller's Windows identity beyond the first
                // hop.
                _fClient.ClientCredentials.Windows.AllowedImpersonationLevel =
                    System.Security.Principal.TokenImpersonationLevel.Delegation;
            }
        }

        public TBLEIMZAREG SignatureSettings
        {
            get => this._signatureSettings;
            // Setting this logs in at once; if login fails the exception escapes from the setter,
            // and the new settings stay assigned.
            set
            {
                this._signatureSettings = value;
                this.Login();
            }
        }

        public override documentReturnType SendDocument(string fileName)
        {
            throw new Exception("Vakifbank entegratör ile sadece fatura dosyaları iletilebilir zarf gönderimine izin verilmemektedir");
        }

        public override documentReturnType SendInvoice(string fileName, string alias)
        {
            // The hash is computed from the file on disk before the bytes are read.
            string md5Hash = MD5Hash.GetMD5Hash(fileName);
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                byte[] buffer = new byte[fs.Length];
                long nBytesToRead = fs.Length;
                int bytesRead = 0;
                // Read may return fewer bytes than asked for, so the loop continues until the
                // whole length is read; a zero return stops early and leaves the rest of the
                // buffer zero.
                while (nBytesToRead > 0)
                {
                    int n = fs.Read(buffer, bytesRead, (int)nBytesToRead);
                    if (n == 0)
                        break;
                    bytesRead += n;
                    nBytesToRead -= n;
                }
                var binaryData = new base64Binary { Value = buffer, contentType = Contenttype };
                return this.SendInvoice(binaryData, fileName, md5Hash, alias);
            }
        }

        public override documentReturnType SendDocument(base64Binary binaryData, string fileName, string hash)
        {
            throw new Exception("Vakifbank entegratör ile sadece fatura dosyaları iletilebilir zarf gönderimine izin verilmemektedir");
        }

        public override documentReturnType SendInvoice(base64Binary binaryData, string fileName, string hash, string alias)
        {
            // Only the file name part of the path is sent. The service returns a bool, which is
            // mapped to one of two fixed messages; no other field of the result is set.
            bool status = _fClient.sendInvoice(new DocumentType
            {
                binaryData = binaryData.Value,
                fileName = Path.GetFileName(fileName),
                hash = hash
            }, alias, _sessionId);

            return new documentReturnType
            {
                msg = status ? "ZARF(INVOICE) BASARIYLA ALINDI" : "ZARF(INVOICE) GONDERIMINDE HATA OLUSTU"
            };
        }

        public override void GetApplicationResponseEnvelope(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc)
        {
            var response = 0;
            var description = string.Empty;
            // When asked, pending incoming documents are pulled first; a key of -1 then ends the
            // call with the ref values untouched.
            if (downloadEnvelopes)
            {
                ReceiveFirst(inckeyno);
            }
            if (inckeyno == -1)
            {
                return;
            }
            var tblEfatZarf = EnvelopeHelper.Instance.GetEnvelope(inckeyno);
            // The status is queried only when no seal is used and the envelope's TIP is 1. A
            // ZARFTIP other than 1 or 3 leaves response at 0 and the description empty, giving
            // responseCode "0".
            if (!this._signatureSettings.SEAL_USAGE && tblEfatZarf.TIP == 1)
            {
                string responseEnvelopeId = string.Empty;
                try
                {
                    switch (tblEfatZarf.ZARFTIP)
                    {
                        case 1:

                            // ZARFTIP 1 queries status with document type 2 and the caller's
                            // instance identifier.
                            _fClient.getDocumentStatus(out response, out description, out responseEnvelopeId, 2, instanceIdentifier, _sessionId);
                            break;
                        case 3:

                            // ZARFTIP 3 finds the stored response record for this envelope, loads
                            // its XML and queries status with type 3 and the response's UUID.
                            var yanitRep = new EFatYanitRepository();
                            var respondTbl = yanitRep.GetByYedek3(tblEfatZarf.INCKEYNO);
                            var yanitId = respondTbl.YANITID;
                            var responseContent = EnvelopeHelper.Instance.GetXmlByZarfAndUuid(tblEfatZarf, yanitId);
                            if (!string.IsNullOrEmpty(responseContent))
                            {
                                var responseObject =
                                    (ApplicationResponseType)Serialization.DeSerializeObject(responseContent,
                                    typeof(ApplicationResponseType));
                                // If deserialization yields null, the call returns and
                                // responseCode and responseDesc keep the caller's values.
                                if (responseObject == null)
                                    return;
                                _fClient.getDocumentStatus(out response, out description, out responseEnvelopeId, 3, responseObject.UUID.Value, _sessionId);
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is reported as code "-1" with the exception message instead of
                    // being thrown.
                    responseCode = "-1";
                    responseDesc = ex.Message;
                    return;
                }
                responseCode = response.ToString();
                responseDesc = description;
            }
        }

        public sealed override void Login()
        {
            // The stored password is encrypted and is decrypted with AES through NCipherUtility
            // before login.
            var param = new LoginType
            {
                userName = _signatureSettings.INTEGRATOR_USER,
                password = NCipherUtility.Decrypt<AesManaged>(this._signatureSettings.INTEGRATOR_PASSWORD),
                version = this._signatureSettings.INTEGRATOR_VERSION
            };

            try
            {
                // The session id is kept both in the field used by the client calls and in the
                // base SessionId property.
                _fClient.Login(out _sessionId, param);
                this.SessionId = _sessionId;
            }
            catch (Exception ex)
            {
                // A failed login is logged and rethrown.
                EFaturaRepository.InsertLog($"Login failed:{ex}");
                throw;
            }
        }

        public override void Logout()
        {
            _fClient.Logout(_sessionId);
            _sessionId = string.Empty;
            this.SessionId = string.Empty;
        }

        public override void SendIntegratorApplicationResponse(string fileName)
        {
            // Without a seal, the file is read as a zipped StandardBusinessDocument to find the
            // receiver alias.
            if (!this._signatureSettings.SEAL_USAGE)
            {
                var zipContent = ZipOperations.Extract(File.ReadAllBytes(fileName));
                var stbDoc = (StandardBusinessDocument)Serialization.DeSerializeObject(zipContent,
                    typeof(StandardBusinessDocument));
                // The first receiver's identifier is used; if the receiver list is empty, the
                // alias falls back to "defaultgb".
                var gbAlias = stbDoc.StandardBusinessDocumentHeader.Receiver.DefaultIfEmpty(new Partner("defaultgb")).First().Identifier.Value;

                var elements = stbDoc.Package.ParseElements();
                if (elements.Count > 0)
                {
                    // If the first package element is an ApplicationResponse, the file is replaced
                    // by a zip holding only that serialized response, so the bare response is sent
                    // rather than the envelope.
                    if (elements[0].GetType() == typeof(ApplicationResponseType))
                    {
                        var applicationResponse =
                            Serialization.SerializeObject((ApplicationResponseType)elements[0]);
                        File.Delete(fileName);
                        ZipOperations.ZipContent(applicationResponse, fileName);
                    }
                }
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    byte[] buffer = new byte[fs.Length];
                    long nBytesToRead = fs.Length;
                    int bytesRead = 0;
                    while (nBytesToRead > 0)
                    {
                        int n = fs.Read(buffer, bytesRead, (int)nBytesToRead);
                        if (n == 0)
                            break;
                        bytesRead += n;
                        nBytesToRead -= n;
                    }
                    // The hash is computed here, after the file may have been rewritten, so it
                    // matches the bytes being sent.
                    _fClient.sendApplicationResponse(new DocumentType
                    {
                        binaryData = buffer,
                        fileName = Path.GetFileName(fileName),
                        hash = MD5Hash.GetMD5Hash(fileName)
                    }, gbAlias, _sessionId);
                }
            }
            else
            {
                // With a seal in use, this delegates to SendDocument(fileName), which in this
                // class throws.
                this.SendDocument(fileName);
            }
        }

        public void ProcessDocument(DocumentType documentRequest, short branchCode, string oldData)
        {
            try
            {
                DateTime cDate = DateTime.MinValue;
                // If currentDate does not parse, the date stays DateTime.MinValue.
                DateTime.TryParse(documentRequest.currentDate, out cDate);

                // The service's DocumentType is copied into the web service documentType shape and
                // stored locally with the handled-successfully state code.
                EnvelopeHelper.Instance.ProcessDocumentWithoutResponse(
                    new documentType
                    {
                        binaryData = new base64Binary
                        {
                            Value = documentRequest.binaryData,
                        },
                        fileName = documentRequest.fileName,
                        hash = documentRequest.hash
                    },
                    branchCode,
                    oldData,
                    cDate,
                    StateCodeType.stEnvelopeHandledSuccessfully,
                    2 );
            }
            catch (Exception ex)
            {
                // Logging and rethrowing here makes ReceiveFirst log the failure too and skip
                // receiveDone for that document.
                EFaturaRepository.InsertLog($"Exception on Vakifbank.ProcessDocument:{ex}");
                throw;
            }
        }

        private void ReceiveFirst(int inckeyno)
        {
            DocumentType doc = null;
            // The branch code comes from the settings, or 0 when no branch is configured.
            TBLEFATZARF tblEfatZarf = new TBLEFATZARF() { SUBE_KODU = _signatureSettings.INTEGRATOR_BRANCH ?? 0};
            // With no configured branch and a real envelope key, the envelope's own branch is
            // used. A missing envelope ends the call before anything is received, while a lookup
            // exception is ignored and the default branch of 0 is kept.
            if (_signatureSettings.INTEGRATOR_BRANCH == null && inckeyno != -1)
            {
                try
                {
                    tblEfatZarf = EnvelopeHelper.Instance.GetEnvelope(inckeyno);
                    if (tblEfatZarf == null)
                        return;
                }
                catch
                {
                    // ignored
                }
            }
            // Documents are pulled one at a time until the service returns null.
            _fClient.receiveDocument(out doc, _sessionId);
            while (doc != null)
            {
                try
                {
                    EFaturaRepository.InsertLog($"Document Received:{doc.fileName}");
                    EFaturaRepository.InsertLog($"Processing document:{doc.fileName}");

                    ProcessDocument(doc,
                        this._signatureSettings.INTEGRATOR_BRANCH ?? tblEfatZarf.SUBE_KODU,
                        this._signatureSettings.INTEGRATOR_OLDDATA);
                    // A document is acknowledged only after ProcessDocument succeeds; on failure
                    // it is only logged, and the loop moves on to the next receiveDocument call.
                    ReceiveDone(doc.fileName);
                    EFaturaRepository.InsertLog($"Receive Done Send:{doc.fileName}");
                }
                catch (Exception ex)
                {
                    EFaturaRepository.InsertLog($"Exception on Receive First:{ex}");
                }
                _fClient.receiveDocument(out doc, _sessionId);
            }
        }

        private void ReceiveDone(string fileId)
        {
            _fClient.receiveDone(fileId, _sessionId);
        }

        /// <summary>
        /// The client is disposed through its IDisposable interface.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)_fClient)?.Dispose();
        }
    }
}
