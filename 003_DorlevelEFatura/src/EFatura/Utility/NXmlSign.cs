/*
 * Signs a UBL XML document in place with a XAdES enveloped signature, using key material on a
 * device slot that is reached through a separate console process. The constructor checks the slot
 * settings and asks EFaturaConsole.exe for the device's slot, certificate and key info. It then
 * rewrites the document's XSLT attachment filename and its external reference URIs to point at the
 * signature id. SignDocument must run after construction: it picks SHA-384 for ECDSA certificates
 * or SHA-256 otherwise, builds the references and XAdES signed properties, computes the signature
 * and appends it under the first ext:ExtensionContent element. The signature Id and the rewritten
 * URIs come from the same prefixed id, so they match.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using EFaturaContracts;
using EFaturaContracts.Result;
using Microsoft.Xades;
using Dorlevel.EFatura.DataObjects.Entity;

namespace EFatura.Utility
{
    public class NXmlSign
    {
        /// <summary>
        /// Algorithm URIs written into each Reference and into the certificate digest; SHA-384 is
        /// used when the certificate carries an ECDSA key, SHA-256 otherwise.
        /// </summary>
        private const string DigestMethodSha256 = "http://www.w3.org/2001/04/xmlenc#sha256";
        private const string DigestMethodSha384 = "http://www.w3.org/2001/04/xmldsig-more#sha384";
        private readonly X509Certificate2 _certificate;
        private readonly XmlDocument _envelopedSignatureXmlDocument;
        private readonly GetDeviceInfoResult _deviceInfoResult;
        private readonly XadesSignedXml _xadesSignedXml;

        private X509Chain _chain;
        /// <summary>
        /// Set by SignDocument and read by AddSignedSignatureProperties, so it stays null until
        /// SignDocument runs.
        /// </summary>
        private string digestMethod;

        /// <summary>
        /// Signature id with an "s" prefix, e.g. "ABC" becomes "sABC"; it appears in the Signature,
        /// XadesObject and SignedProperties ids and in the rewritten URIs.
        /// </summary>
        private readonly string _signatureValueId;
        /// <summary>
        /// Unprefixed id, used for the XSLT attachment filename.
        /// </summary>
        private readonly string _signatureValueIdWithoutPrefix;

        /// <summary>
        /// True when the signer certificate exposes an ECDSA public key; it selects the digest
        /// algorithm, the certificate hash and the KeyInfo variant.
        /// </summary>
        private bool _isEcdsa;

        public TBLEIMZAREG SignatureSettings;
        /// <summary>
        /// Throws if any of the four handle or slot values is null, if the console reports an
        /// error, or if the first slot lacks a certificate, private key or public key. The document
        /// edits at the end run here, before signing, because the whole-document digest in
        /// SignDocument covers them.
        /// </summary>
        public NXmlSign(XmlDocument doc, string signatureValueId, TBLEIMZAREG signatureSettings)
        {
            SignatureSettings = signatureSettings;
            if (SignatureSettings.CERTIFICATE_HANDLE == null || SignatureSettings.PRIVATEKEY_HANDLE == null || SignatureSettings.PUBLICKEY_HANDLE == null || SignatureSettings.SLOTID == null) throw new Exception("Imza bilgileri tanimlamalari eksik lutfen CERTIFICATE_HANDLE|PRIVATEKEY_HANDLE|PUBLICKEY_HANDLE|SLOTID degerlerini kontrol ediniz");

            _envelopedSignatureXmlDocument = doc;

            var nSignatureSettings = new NSignatureSettings
            {
                CertificateHandle = SignatureSettings.CERTIFICATE_HANDLE.Value,
                LibraryPath = SignatureSettings.SEAL_LIBRARY,
                Password = NCipherUtility.Decrypt<AesManaged>(SignatureSettings.SEAL_PASSWORD),
                PrivateKeyHandle = SignatureSettings.PRIVATEKEY_HANDLE.Value,
                PublicKeyHandle = SignatureSettings.PUBLICKEY_HANDLE.Value,
                SlotId = SignatureSettings.SLOTID.Value,
            };

            _xadesSignedXml = new XadesSignedXml(_envelopedSignatureXmlDocument) { SignatureSettings = nSignatureSettings };

            _deviceInfoResult = GetDeviceInfo(nSignatureSettings);

            if (_deviceInfoResult.ResultCode == ResultCodes.Error)
                throw new Exception(_deviceInfoResult.ResultMessage);

            if (_deviceInfoResult.DeviceInfo == null)
                throw new Exception("Device info could not be get");

            if (_deviceInfoResult.DeviceInfo.Slots == null)
                throw new Exception("Device info could not be get");

            // First throws on an empty slot list, and the null check covers a null first entry;
            // only the first slot is used, here and in AddCertificateInfoToSignature.
            var signerSlot = _deviceInfoResult.DeviceInfo.Slots.First();
            if (signerSlot == null)
                throw new Exception("Slot info could not be get");

            if (signerSlot.SignerCertificates.Count == 0)
                throw new Exception("Certificate info could not be get");

            if (signerSlot.SignerPrivateKeys.Count == 0)
                throw new Exception("Private key info could not be get");

            if (signerSlot.SignerPublicKeys.Count == 0)
                throw new Exception("Public key info could not be get");

            // The slot's first certificate is the signer, and its key type decides between ECDSA
            // and RSA handling.
            _certificate = signerSlot.SignerCertificates.First().SignerCertificate;
            _isEcdsa = _certificate.GetECDsaPublicKey() != null;
            _signatureValueId = "s" + signatureValueId;
            _signatureValueIdWithoutPrefix = signatureValueId;

            UpdateXsltFileName();
            UpdateExternalReference();
        }

        /// <summary>
        /// The signing key and KeyInfo are assigned only when the certificate chain builds; the
        /// order of references, ids and signed properties below determines what ComputeSignature
        /// digests.
        /// </summary>
        public void SignDocument(bool withTimeStamp)
        {
            digestMethod = _isEcdsa ? DigestMethodSha384 : DigestMethodSha256;
            // An empty Uri references the whole document, and the enveloped transform leaves the
            // signature element itself out of that digest.
            var reference = new Reference
            {
                Uri = "",
                DigestMethod = digestMethod
            };

            var envelopedSignatureXmlDsigTransform = new XmlDsigEnvelopedSignatureTransform();
            reference.AddTransform(envelopedSignatureXmlDsigTransform);
            _xadesSignedXml.AddReference(reference);

            _xadesSignedXml.UseConsole = true;

            // Revocation checking is off, so Build depends only on chain structure and validity;
            // when it returns false, neither SigningKey nor KeyInfo is set here.
            _chain = new X509Chain
            {
                ChainPolicy =
                {
                    RevocationFlag = X509RevocationFlag.EntireChain,
                    RevocationMode = X509RevocationMode.NoCheck,
                    UrlRetrievalTimeout = new TimeSpan(0,0,30),
                    VerificationFlags = X509VerificationFlags.NoFlag
                }
            };

            var isValid = _chain.Build(_certificate);
            if (isValid)
            {
                if (_isEcdsa)
                {
                    AddCertificateInfoToSignatureEC();
                }
                else
                {
                    AddCertificateInfoToSignature();
                }
            }

            // For id ABC the ids become Signature_sABC, XadesObject_sABC and
            // SignedPropertiesId_sABC; the Target and the later reference Uri must match them
            // exactly.
            _xadesSignedXml.Signature.Id = $"Signature_{_signatureValueId}";
            _xadesSignedXml.SignedInfo.CanonicalizationMethod =
                SignedXml.XmlDsigC14NWithCommentsTransformUrl;

            var xadesObject = new XadesObject
            {
                Id = $"XadesObject_{_signatureValueId}",
                QualifyingProperties =
                {
                    Target =
                        $"#Signature_{_signatureValueId}"
                }
            };
            xadesObject.QualifyingProperties.SignedProperties.Id =
                $"SignedPropertiesId_{_signatureValueId}";

            AddSignedSignatureProperties(xadesObject.QualifyingProperties.SignedProperties.SignedSignatureProperties);
            _xadesSignedXml.AddXadesObject(xadesObject);

            // Drops whichever reference is last in SignedInfo at this point, before the
            // SignedProperties reference below is added.
            _xadesSignedXml.SignedInfo.References.RemoveAt(_xadesSignedXml.SignedInfo.References.Count - 1);

            reference = new Reference
            {
                DigestMethod = digestMethod,
                Type = "http://uri.etsi.org/01903/v1.3.2#SignedProperties",
                Uri = $"#{xadesObject.QualifyingProperties.SignedProperties.Id}"
            };
            // Exclusive C14N is applied to the SignedProperties element, which is then digested
            // with the same algorithm as the document reference.
            reference.AddTransform(new XmlDsigExcC14NTransform());
            _xadesSignedXml.AddReference(reference);

            _xadesSignedXml.ComputeSignature();
            _xadesSignedXml.SignatureValueId = _signatureValueId;

            var namespaceManager =
                new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
            namespaceManager.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            namespaceManager.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            // Only the first ExtensionContent in document order receives the signature; if there
            // is none, the method throws after the signature has already been computed.
            var extensionNode = _envelopedSignatureXmlDocument.SelectSingleNode("//ext:ExtensionContent", namespaceManager) as XmlElement;

            if (extensionNode == null)
            {
                throw new Exception("ExtensionContent node cannot be found in xml document.");
            }

            // The signature XML belongs to another owner document, so it is imported into the
            // target document before it is appended.
            extensionNode.AppendChild(_envelopedSignatureXmlDocument.ImportNode(_xadesSignedXml.GetXml(), true));
        }

        /// <summary>
        /// Fills the XAdES signing certificate, signing time and signer role. It relies on
        /// digestMethod having been set by SignDocument, and it hashes the certificate with the
        /// matching algorithm so the declared and actual digests agree.
        /// </summary>
        private void AddSignedSignatureProperties(SignedSignatureProperties signedSignatureProperties)
        {
            var xmlDoc = new XmlDocument();

            var cert = new Cert
            {
                IssuerSerial =
                {
                    X509IssuerName = _certificate.IssuerName.Name,
                    X509SerialNumber = Convert.ToUInt64(_certificate.SerialNumber, 16).ToString()
                }
            };
            cert.CertDigest.DigestMethod.Algorithm = digestMethod;

            if (_isEcdsa)
            {
                var sha384 = new SHA384Managed();
                cert.CertDigest.DigestValue = sha384.ComputeHash(_certificate.RawData);
            }
            else
            {
                var sha256 = new SHA256Managed();
                cert.CertDigest.DigestValue = sha256.ComputeHash(_certificate.RawData);
            }

            signedSignatureProperties.SigningCertificate.CertCollection.Add(cert);
            // Local machine time, not UTC.
            signedSignatureProperties.SigningTime = DateTime.Now;
            signedSignatureProperties.SignaturePolicyIdentifier.SignaturePolicyImplied = false;

            var claimedRole = new ClaimedRole();
            // The claimed role is a single literal element whose text is supplier.
            xmlDoc.LoadXml("<Role>supplier</Role>");
            claimedRole.AnyXmlElement = xmlDoc.FirstChild as XmlElement;
            signedSignatureProperties.SignerRole.ClaimedRoles.ClaimedRoleCollection.Add(claimedRole);
        }

        /// <summary>
        /// RSA path: the signing key is built from the RSA parameters of the first public key in
        /// the first slot. KeyInfo gets the issuer name, the RSA key value, and the certificate
        /// with its subject name.
        /// </summary>
        private void AddCertificateInfoToSignature()
        {
            var rsaCryptoServiceProvider = new RSACryptoServiceProvider();
            rsaCryptoServiceProvider.ImportParameters(_deviceInfoResult.DeviceInfo.Slots.First().SignerPublicKeys.First()
                .RsaParameters);

            _xadesSignedXml.SigningKey = rsaCryptoServiceProvider;

            var keyInfo = new KeyInfo();

            keyInfo.AddClause(new KeyInfoName(_certificate.IssuerName.Name));
            keyInfo.AddClause(new RSAKeyValue(rsaCryptoServiceProvider));

            var keyInfoX509Data = new KeyInfoX509Data(_certificate);
            keyInfoX509Data.AddSubjectName(_certificate.SubjectName.Name);

            keyInfo.AddClause(keyInfoX509Data);

            _xadesSignedXml.KeyInfo = keyInfo;
        }

        /// <summary>
        /// ECDSA path: takes the key from the certificate itself and, unlike the RSA path, adds no
        /// key value clause to KeyInfo.
        /// </summary>
        private void AddCertificateInfoToSignatureEC()
        {
            var signingKey = _certificate.GetECDsaPublicKey();

            if (signingKey == null)
                throw new Exception("Sertifikadan ECDsa anahtarı alınamadı");

            _xadesSignedXml.SigningKey = signingKey;

            var keyInfo = new KeyInfo();

            keyInfo.AddClause(new KeyInfoName(_certificate.IssuerName.Name));

            var keyInfoX509Data = new KeyInfoX509Data(_certificate);
            keyInfoX509Data.AddSubjectName(_certificate.SubjectName.Name);

            keyInfo.AddClause(keyInfoX509Data);

            _xadesSignedXml.KeyInfo = keyInfo;
        }

        private GetDeviceInfoResult GetDeviceInfo(NSignatureSettings nSignatureSettings)
        {
            // Turns on console mode for the signer and always goes through the console process.
            _xadesSignedXml.UseConsole = true;
            return GetDeviceInfoByConsole(nSignatureSettings);
        }

        /// <summary>
        /// Runs EFaturaConsole.exe from this assembly's folder, passing the settings object
        /// serialized and Base64-encoded as an argument. The output must be exactly one non-empty
        /// line of Base64 holding a serialized GetDeviceInfoResult. Empty output throws, and so
        /// does more than one line; one line followed by CR LF splits to a single entry and is
        /// decoded.
        /// </summary>
        private GetDeviceInfoResult GetDeviceInfoByConsole(NSignatureSettings nSignatureSettings)
        {
            string settings = Convert.ToBase64String(Helpers.ObjectToByteArray(nSignatureSettings));

            string path = Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), "EFaturaConsole.exe");

            var proc = Process.Start(new ProcessStartInfo(path,
            $"getdeviceinfo {settings}")
            {
                ErrorDialog = false,
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            });

            string command;
            using (proc)
            {
                // ReadToEnd returns only once the process closes its standard output.
                command = proc.StandardOutput.ReadToEnd();

                proc.Close();
            }

            if (string.IsNullOrEmpty(command))
            {
                throw new Exception("Could not get certificate");
            }

            var arr = command.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            if (arr.Length != 1)
            {
                throw new Exception("Exception on get certificate");
            }

            return Helpers.ByteArrayToObject(Convert.FromBase64String(arr[0]), typeof(GetDeviceInfoResult)) as GetDeviceInfoResult;
        }

        /// <summary>
        /// Searches the current user's personal store by serial number and keeps only certificates
        /// that pass validation; an empty result makes the [0] indexer throw, which is reported as
        /// not found.
        /// </summary>
        private static X509Certificate2 OpenStoreAndGetCertificate(string serialNumber)
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);

            try
            {
                return store.Certificates.Find(X509FindType.FindBySerialNumber, serialNumber, true)[0];
            }
            catch (ArgumentOutOfRangeException)
            {
                throw new Exception("Certificate cannot be found");
            }
        }

        /// <summary>
        /// Appends an XAdES UnsignedProperties block with a SignatureTimeStamp template under the
        /// document's first QualifyingProperties, then writes arr as Base64 into its
        /// EncapsulatedTimeStamp. nm must map the ds and xades prefixes, and PreserveWhitespace
        /// keeps the template's line breaks and indentation.
        /// </summary>
        private void CreateUnsignedProperties(XmlNamespaceManager nm, byte[] arr)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.PreserveWhitespace = true;
            xmlDoc.LoadXml("<UnsignedProperties xmlns='http://uri.etsi.org/01903/v1.3.2#'>\r\n" +
                           "                    <UnsignedSignatureProperties>\r\n" +
                           "                        <SignatureTimeStamp Id='SignatureTimeStamp'>\r\n" +
                           "                            <CanonicalizationMethod xmlns='http://www.w3.org/2000/09/xmldsig#' Algorithm='http://www.w3.org/2001/10/xml-exc-c14n#'/>\r\n" +
                           "                            <EncapsulatedTimeStamp></EncapsulatedTimeStamp>\r\n" +
                           "                        </SignatureTimeStamp>\r\n" +
                           "                    </UnsignedSignatureProperties>\r\n" +
                           "                </UnsignedProperties>");

            _envelopedSignatureXmlDocument.SelectSingleNode("//ds:Signature/ds:Object/xades:QualifyingProperties", nm)
                .AppendChild(_envelopedSignatureXmlDocument.ImportNode(xmlDoc.ChildNodes[0], true));

            _envelopedSignatureXmlDocument.SelectSingleNode(
                    "//ds:Signature/ds:Object/xades:QualifyingProperties/xades:UnsignedProperties/xades:UnsignedSignatureProperties/xades:SignatureTimeStamp/xades:EncapsulatedTimeStamp",
                    nm).InnerText = Convert.ToBase64String(arr);
        }

        /// <summary>
        /// Canonicalizes the UTF-8 XML text with exclusive C14N without comments, treating the ds,
        /// xades and edefter prefixes as inclusive, and returns the resulting bytes.
        /// </summary>
        private byte[] GetCanonical(string xmlData)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlData)))
            {
                var xmlDsigExcC14NTransform = new XmlDsigExcC14NTransform(false, "ds xades edefter");
                xmlDsigExcC14NTransform.LoadInput(stream);
                var output = xmlDsigExcC14NTransform.GetOutput() as Stream;
                var parameters = new byte[output.Length];
                // The buffer is sized from the stream length cast to int and filled in one Read
                // call.
                output.Read(parameters, 0, (int)output.Length);
                return parameters;
            }
        }

        /// <summary>
        /// Sets the filename attribute of the first EmbeddedDocumentBinaryObject to the unprefixed
        /// id plus .xslt, e.g. ABC.xslt; nothing changes when the element or the attribute is
        /// absent.
        /// </summary>
        private void UpdateXsltFileName()
        {
            var namespaceManager = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
            namespaceManager.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            namespaceManager.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            namespaceManager.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");

            if (_envelopedSignatureXmlDocument.SelectSingleNode("//cbc:EmbeddedDocumentBinaryObject", namespaceManager) is XmlElement attachmentBinaryObjectNode)
            {
                var fileNameAttribute = attachmentBinaryObjectNode.Attributes["filename"];
                if (fileNameAttribute != null)
                {
                    fileNameAttribute.Value = $"{_signatureValueIdWithoutPrefix}.xslt";
                }
            }
        }

        /// <summary>
        /// Points each cbc:URI in the document at this signature, e.g. #Signature_sABC for id ABC,
        /// except the billing reference attachment URI, which keeps its value. Equals on XmlNode
        /// compares references, so only that exact node is skipped; when it is absent, every URI is
        /// rewritten.
        /// </summary>
        private void UpdateExternalReference()
        {
            var namespaceManager = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
            namespaceManager.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            namespaceManager.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            namespaceManager.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            namespaceManager.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");

            if (!(_envelopedSignatureXmlDocument.SelectNodes("//cbc:URI", namespaceManager) is XmlNodeList externalReferenceUris))
            {
                return;
            }

            var attachmentUriNode = _envelopedSignatureXmlDocument.SelectSingleNode("//cac:BillingReference/cac:AdditionalDocumentReference/cac:Attachment/cac:ExternalReference/cbc:URI", namespaceManager);

            foreach (XmlElement externalReferenceUri in externalReferenceUris)
            {
                if (externalReferenceUri != null && !externalReferenceUri.Equals(attachmentUriNode))
                {
                    externalReferenceUri.InnerText = $"#Signature_{_signatureValueId}";
                }
            }
        }
    }
}
