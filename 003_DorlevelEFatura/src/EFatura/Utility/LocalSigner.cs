/*
 * Adds an enveloped XAdES signature to a UBL-style XML document, with key material held on a
 * PKCS#11 device. The constructor checks the device settings and binds a XadesSignedXml to the
 * document. Before any digest is taken, it rewrites the XSLT attachment file name and the cbc:URI
 * texts so they carry the signature id. SignDocument then fills or reuses the device state kept in
 * PkcsInfo (slot, session, login flag, certificate, key parameters) and picks SHA-384 for an EC
 * certificate or SHA-256 otherwise. It then builds the references, key info and XAdES signed
 * properties, computes the signature and appends it under ext:ExtensionContent, so the constructor
 * must run before SignDocument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xades;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using EFaturaContracts;
using Dorlevel.EFatura.DataObjects.Entity;
using EFaturaContracts.Pkcs;
using EFaturaContracts.Native;
using EFaturaContracts.Exceptions;
using System.Security.Cryptography;

namespace EFatura.Utility
{
    public class LocalSigner
    {
        #region Private Members

        /// <summary>
        /// Only one of these URIs is used per signature, chosen from the certificate key type, and
        /// it is applied to both references and to the certificate digest in the signed properties.
        /// </summary>
        private const string DigestMethodSha256 = "http://www.w3.org/2001/04/xmlenc#sha256";
        private const string DigestMethodSha384 = "http://www.w3.org/2001/04/xmldsig-more#sha384";

        private X509Certificate2 _certificate;
        private X509Chain _chain;
        private readonly XmlDocument _envelopedSignatureXmlDocument;
        private readonly XadesSignedXml _xadesSignedXml;
        private readonly string _signatureValueId;
        private readonly string _signatureValueIdWithoutPrefix;
        /// <summary>
        /// Set in SignDocument before AddSignedSignatureProperties and the key-info methods read
        /// it, so those methods depend on that order.
        /// </summary>
        private bool _isEcdsa = false;
        private readonly TBLEIMZAREG _signatureSettings;
        #endregion


        /// <summary>
        /// A caller can pass a PkcsInfo that is already filled to reuse a slot, session, login
        /// state, certificate and key parameters across documents; any of these left null is loaded
        /// on demand in SignDocument.
        /// </summary>
        public PkcsInfo PkcsInfo { get; set; }

        public LocalSigner(XmlDocument doc, string signatureValueId, TBLEIMZAREG signatureSettings)
        {
            _signatureSettings = signatureSettings;
            // All four nullable settings are read with .Value here and in later methods, so the
            // constructor throws before touching the document if any one is missing.
            if (!_signatureSettings.CERTIFICATE_HANDLE.HasValue ||
                !_signatureSettings.PRIVATEKEY_HANDLE.HasValue ||
                !_signatureSettings.PUBLICKEY_HANDLE.HasValue ||
                !_signatureSettings.SLOTID.HasValue)
            {
                throw new Exception("Imza bilgileri tanimlamalari eksik lutfen CERTIFICATE_HANDLE|PRIVATEKEY_HANDLE|PUBLICKEY_HANDLE|SLOTID degerlerini kontrol ediniz");
            }

            _envelopedSignatureXmlDocument = doc;

            _xadesSignedXml = new XadesSignedXml(_envelopedSignatureXmlDocument)
            {
                SignatureSettings = new NSignatureSettings()
                {
                    CertificateHandle = _signatureSettings.CERTIFICATE_HANDLE.Value,
                    LibraryPath = _signatureSettings.SEAL_LIBRARY,
                    Password = NCipherUtility.Decrypt<AesManaged>(_signatureSettings.SEAL_PASSWORD),
                    PrivateKeyHandle = _signatureSettings.PRIVATEKEY_HANDLE.Value,
                    PublicKeyHandle = _signatureSettings.PUBLICKEY_HANDLE.Value
                }
            };
            // Example: signatureValueId "abc" gives "sabc" for the Signature, XadesObject and
            // SignedProperties ids, while the XSLT file name uses the bare "abc", giving
            // "abc.xslt".
            _signatureValueId = "s" + signatureValueId;
            _signatureValueIdWithoutPrefix = signatureValueId;

            // Both rewrites run before SignDocument computes any digest, because the first
            // reference covers the whole document and later edits to these nodes would change its
            // hash.
            UpdateXsltFileName();
            UpdateExternalReference();
        }

        public void SignDocument(bool withTimeStamp)
        {
            try
            {
                if (PkcsInfo == null)
                {
                    PkcsInfo = new PkcsInfo();
                }
                // A new NPkcs11 is created on every call, while the slot and session are replaced
                // only when PkcsInfo does not already hold them.
                PkcsInfo.Pkcs11Api = new NPkcs11(_signatureSettings.SEAL_LIBRARY);
                if (PkcsInfo.PkcsSlot == null)
                {
                    //Cihaz bilgilerine slotId alanindan erisiyoruz.
                    PkcsInfo.PkcsSlot = Helpers.GetUsableSlot(PkcsInfo.Pkcs11Api, (uint)_signatureSettings.SLOTID.Value);
                }

                // Reached when no slot was cached and GetUsableSlot returned null for the
                // configured SLOTID.
                if (PkcsInfo.PkcsSlot == null)
                    throw new Exception("Cihaz bilgilerine erişilemedi. Cihazınızın takılı ya da bağlantısının yapılı olduğundan emin olunuz");

                if (PkcsInfo.PkcsSession == null)
                {
                    PkcsInfo.PkcsSession = PkcsInfo.PkcsSlot.OpenSession(false);
                }

                try
                {
                    // Login is skipped when the flag is already set. CKR_USER_ALREADY_LOGGED_IN
                    // from the token counts as success, and any other PKCS#11 error goes to the
                    // outer catch for mapping.
                    if (!PkcsInfo.LoggedIn)
                    {
                        PkcsInfo.PkcsSession.Login(CKU.CKU_USER, NCipherUtility.Decrypt<AesManaged>(_signatureSettings.SEAL_PASSWORD));
                    }
                }
                catch (Pkcs11Exception p)
                {
                    if (p.RV != CKR.CKR_USER_ALREADY_LOGGED_IN)
                        throw;
                }
                // Set on both paths so a later call with the same PkcsInfo skips login.
                PkcsInfo.LoggedIn = true;

                List<ObjectAttribute> classObject = new List<ObjectAttribute>();
                classObject.Add(new ObjectAttribute(CKA.CKA_VALUE, (uint)_signatureSettings.PRIVATEKEY_HANDLE.Value));
                List<ObjectAttribute> objects = classObject;

                //list Keys
                PkcsInfo.PkcsSession.FindAllObjects(objects);

                // The session is handed to the signed-xml object before ComputeSignature runs.
                _xadesSignedXml.PkcsSession = PkcsInfo.PkcsSession;
                _xadesSignedXml.UseConsole = false;

                //Get Certificate 
                if (PkcsInfo.Certificate2 == null)
                    GetCertificate(PkcsInfo.PkcsSession);

                _certificate = PkcsInfo.Certificate2;
                if (_certificate == null)
                    throw new Exception("Sertifika bilgisi bulunamadı");



                // Example: a certificate with an EC public key selects xmldsig-more#sha384 and the
                // EC key-info path; an RSA certificate gets xmlenc#sha256 and the RSA path.
                _isEcdsa = _certificate.GetECDsaPublicKey() != null;
                string digestMethod = _isEcdsa ? DigestMethodSha384 : DigestMethodSha256;
                // An empty Uri covers the whole document, and the enveloped transform excludes the
                // signature element itself once it is inserted under ExtensionContent.
                Reference keyInfoReference = new Reference();
                keyInfoReference.Uri = "";
                keyInfoReference.DigestMethod = digestMethod;
                var envelopedSigTransform = new XmlDsigEnvelopedSignatureTransform();
                keyInfoReference.AddTransform(envelopedSigTransform);
                _xadesSignedXml.AddReference(keyInfoReference);

                // Revocation mode is NoCheck, so Build depends only on constructing the chain.
                _chain = new X509Chain
                {
                    ChainPolicy =
                    {
                        RevocationFlag = X509RevocationFlag.EntireChain,
                        RevocationMode = X509RevocationMode.NoCheck,
                        UrlRetrievalTimeout = new TimeSpan(0, 0, 30),
                        VerificationFlags = X509VerificationFlags.NoFlag
                    }
                };

                bool isValid = _chain.Build(_certificate);

                // The signing key and KeyInfo are assigned only when Build returns true.
                if (isValid)
                {
                    if (_isEcdsa)
                        AddCertificateInfoToSignatureEC();
                    else
                        AddCertificateInfoToSignature();
                }

                // The Target on the XAdES object and the cbc:URI texts written by
                // UpdateExternalReference both use "#Signature_" plus the same id, so all three
                // must stay in step.
                _xadesSignedXml.Signature.Id = string.Format("Signature_{0}", _signatureValueId);
                _xadesSignedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315#WithComments";


                var xadesObject = new XadesObject
                {
                    Id = string.Format("XadesObject_{0}", _signatureValueId),
                    QualifyingProperties =
                    {
                        Target = string.Format("#Signature_{0}", _signatureValueId)
                    }
                };
                // The second reference added below points at this id.
                xadesObject.QualifyingProperties.SignedProperties.Id = string.Format("SignedPropertiesId_{0}", _signatureValueId);

                // Certificate digest, signing time and claimed role are filled in before the
                // object is added to the signature.
                AddSignedSignatureProperties(xadesObject.QualifyingProperties.SignedProperties.SignedSignatureProperties);
                _xadesSignedXml.AddXadesObject(xadesObject);

                // Removes the previously added reference
                _xadesSignedXml.SignedInfo.References.RemoveAt(_xadesSignedXml.SignedInfo.References.Count - 1);

                //  Add a new reference with the XadesSignedProperties
                keyInfoReference = new Reference
                {
                    DigestMethod = digestMethod,
                    Type = "http://uri.etsi.org/01903/v1.3.2#SignedProperties",
                    Uri = "#" + xadesObject.QualifyingProperties.SignedProperties.Id
                };

                keyInfoReference.AddTransform(new XmlDsigExcC14NTransform());
                // After the XAdES object is added, the last entry in SignedInfo.References is
                // dropped and this reference is added instead. It is typed as SignedProperties,
                // targets "#SignedPropertiesId_<id>" and is canonicalized with exclusive C14N
                // before digesting.
                _xadesSignedXml.AddReference(keyInfoReference);

                // All references are digested here, so every document edit that must be covered
                // has to happen earlier.
                _xadesSignedXml.ComputeSignature();
                _xadesSignedXml.SignatureValueId = _signatureValueId;

                // If no ext:ExtensionContent exists, the method throws after the signature is
                // computed and leaves the document unchanged. Otherwise the signature goes into
                // the first such node in document order.
                XmlNamespaceManager ns = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
                ns.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                ns.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");


                // Append the element to the XML document.
                XmlElement documentSignatureNode = (XmlElement)_envelopedSignatureXmlDocument.SelectSingleNode("//ext:ExtensionContent", ns);

                if (documentSignatureNode == null)
                {
                    throw new Exception("ExtensionContent node cannot be found in xml document.");
                }

                // ImportNode deep-copies the generated signature element into this document so it
                // can be appended.
                documentSignatureNode.AppendChild(_envelopedSignatureXmlDocument.ImportNode(_xadesSignedXml.GetXml(), true));
            }
            catch (Pkcs11Exception pe)
            {
                // Known PKCS#11 return codes become user-facing messages. CKR_FUNCTION_FAILED is
                // mapped only when raised by C_GetSlotList, and all other codes are rethrown
                // as-is.
                switch (pe.RV)
                {
                    case CKR.CKR_PIN_INCORRECT:
                        throw new Exception("Hatalı pin");
                    case CKR.CKR_PIN_INVALID:
                        throw new Exception("Pin geçersiz karakterler içermektedir.");
                    case CKR.CKR_PIN_LOCKED:
                        throw new Exception("Pin kilitlendi");
                    case CKR.CKR_PIN_EXPIRED:
                        throw new Exception("Pin süresi doldu");
                    case CKR.CKR_DEVICE_ERROR:
                    case CKR.CKR_DEVICE_REMOVED:
                        throw new Exception("Cihaz hatası. Lütfen cihaza bağlantınız olduğunu kontrol ediniz");
                    case CKR.CKR_OBJECT_HANDLE_INVALID:
                        throw new Exception("Cihaz içerisinde erişilmek istenilen nesne bulunamadı. Ayarlarınızı kontrol ediniz");
                    case CKR.CKR_FUNCTION_FAILED:
                        if (pe.Method == "C_GetSlotList")
                            throw new Exception("Cihaz üzerindeki slot listesi alınamadı. Cihaz ayarlarının düzgün yapıldığını kontrol ediniz");
                        else
                            throw;
                    default:
                        throw;
                }
            }
        }



        private void AddSignedSignatureProperties(SignedSignatureProperties signedSignatureProperties)
        {
            // Used only to parse the claimed-role element below.
            var doc = new XmlDocument();
            // The serial number's hex string is parsed as base 16 and written in decimal. Example:
            // "0A1F" gives "2591". A serial of more than 16 hex digits makes Convert.ToUInt64
            // throw OverflowException.
            var cert = new Cert
            {
                IssuerSerial =
                    {
                        X509IssuerName = _certificate.IssuerName.Name,
                        X509SerialNumber = Convert.ToUInt64(_certificate.SerialNumber, 16).ToString()
                    }
            };

            // The digest covers the certificate's raw DER bytes, using the same algorithm chosen
            // for the references.
            if (_isEcdsa)
            {
                var sha384 = new SHA384Managed();
                cert.CertDigest.DigestMethod.Algorithm = DigestMethodSha384;
                cert.CertDigest.DigestValue = sha384.ComputeHash(_certificate.RawData);
            }
            else
            {
                var sha256 = new SHA256Managed();
                cert.CertDigest.DigestMethod.Algorithm = DigestMethodSha256;
                cert.CertDigest.DigestValue = sha256.ComputeHash(_certificate.RawData);
            }

            signedSignatureProperties.SigningCertificate.CertCollection.Add(cert);
            // Uses local time from DateTime.Now.
            signedSignatureProperties.SigningTime = DateTime.Now;
            signedSignatureProperties.SignaturePolicyIdentifier.SignaturePolicyImplied = false;

            var claimedRole = new ClaimedRole();
            // The literal "supplier" role is parsed, and FirstChild is that Role element.
            doc.LoadXml("<Role>supplier</Role>");
            claimedRole.AnyXmlElement = doc.FirstChild as XmlElement;
            signedSignatureProperties.SignerRole.ClaimedRoles.ClaimedRoleCollection.Add(claimedRole);

        }

        private void AddCertificateInfoToSignature()
        {
            // A null Modulus means the RSA parameters are not cached yet, so they are read from
            // the token's public-key object only on the first use per PkcsInfo.
            if (PkcsInfo.RSAParams.Modulus == null)
            {
                var obj = new ObjectHandle((uint)_signatureSettings.PUBLICKEY_HANDLE.Value);
                var attr = new List<CKA>() { CKA.CKA_MODULUS, CKA.CKA_PUBLIC_EXPONENT, CKA.CKA_LABEL };

                var values = PkcsInfo.PkcsSession.GetAttributeValue(obj, attr);

                if (values == null)
                    throw new Exception("Özel anahtar bilgisine erişilemedi");

                // Values come back in request order: index 0 is the modulus and index 1 the public
                // exponent.
                var rsaParameters = new RSAParameters
                {
                    Modulus = values[0].GetValueAsByteArray(),
                    Exponent = values[1].GetValueAsByteArray()
                };

                PkcsInfo.RSAParams = rsaParameters;
            }


            // The provider is built only from the modulus and exponent read above.
            var RSAKeyValue = new RSACryptoServiceProvider();
            RSAKeyValue.ImportParameters(PkcsInfo.RSAParams);

            _xadesSignedXml.SigningKey = RSAKeyValue;
            var keyInfo = new KeyInfo();
            var keyInfoX509Data = new KeyInfoX509Data(_certificate);

            // The RSA KeyInfo carries the issuer name, an RSA key value, and X509 data holding the
            // certificate and its subject name.
            keyInfo.AddClause(new KeyInfoName(_certificate.IssuerName.Name));
            keyInfo.AddClause(new RSAKeyValue(RSAKeyValue));
            keyInfoX509Data.AddSubjectName(_certificate.SubjectName.Name);
            keyInfo.AddClause(keyInfoX509Data);

            _xadesSignedXml.KeyInfo = keyInfo;
        }

        private void AddCertificateInfoToSignatureEC()
        {
            // The EC point and parameters must return at least two values or the method throws.
            // The key stored for later calls is taken from the certificate.
            if (PkcsInfo.ECDsa == null)
            {
                var obj = new ObjectHandle((uint)_signatureSettings.PUBLICKEY_HANDLE.Value);
                var attr = new List<CKA>() { CKA.CKA_EC_POINT, CKA.CKA_EC_PARAMS };

                var values = PkcsInfo.PkcsSession.GetAttributeValue(obj, attr);

                if (values == null || values.Count < 2)
                    throw new Exception("EC anahtar bilgisine erişilemedi");


                var eccKey = _certificate.GetECDsaPublicKey();
                if (eccKey == null)
                    throw new Exception("Sertifikadan ECDsa anahtarı alınamadı");

                PkcsInfo.ECDsa = eccKey;
            }

            _xadesSignedXml.SigningKey = PkcsInfo.ECDsa;

            // Unlike the RSA path, no key-value clause is added, only the issuer name and X509
            // data.
            var keyInfo = new KeyInfo();
            var keyInfoX509Data = new KeyInfoX509Data(_certificate);

            keyInfo.AddClause(new KeyInfoName(_certificate.IssuerName.Name));
            keyInfoX509Data.AddSubjectName(_certificate.SubjectName.Name);
            keyInfo.AddClause(keyInfoX509Data);

            _xadesSignedXml.KeyInfo = keyInfo;
        }



        private void GetCertificate(Session session)
        {
            var obj = new ObjectHandle((uint)_signatureSettings.CERTIFICATE_HANDLE.Value);
            // CKA_VALUE is requested first, so result[0] holds the certificate's DER bytes.
            var attr = new List<CKA>() { CKA.CKA_VALUE, CKA.CKA_LABEL };

            var result = session.GetAttributeValue(obj, attr);
            // An empty result leaves Certificate2 unset, and SignDocument then throws.
            if (result.Count == 0)
                return;

            PkcsInfo.Certificate2 = new X509Certificate2(result[0].GetValueAsByteArray());
        }


        /// <summary>
        /// Eimza alirken XML icerisindeki xslt file name de id bilgisi eklendigi icin Hash/DigestValue sorunu yasanmamasi icin once id ler set ediliyor ardindan imzalaniyor.
        /// </summary>
        private void UpdateXsltFileName()
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
            ns.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            ns.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            ns.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");

            XmlElement docXSLTEl = (XmlElement)_envelopedSignatureXmlDocument
                .SelectSingleNode("//cbc:EmbeddedDocumentBinaryObject", ns);

            if (docXSLTEl != null)
            {
                // Only the first cbc:EmbeddedDocumentBinaryObject is checked, and nothing changes
                // if it has no "filename" attribute.
                XmlAttribute xslFileNameAttribute = docXSLTEl.Attributes["filename"];
                if (xslFileNameAttribute != null)
                {
                    xslFileNameAttribute.Value = string.Format("{0}.xslt", _signatureValueIdWithoutPrefix);
                }
            }
        }

        /// <summary>
        /// Eimza alirken XML icerisindeki SenderApplicationURI URI Reference bilgisine imza degerleri set edilir.
        /// Bu islem Hash/DigestValue sorunu gidermek icin yapilir.
        /// </summary>
        private void UpdateExternalReference()
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
            ns.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            ns.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            ns.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            ns.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");

            // Every cbc:URI element gets "#Signature_" plus the prefixed id, for example
            // "#Signature_sabc", except the one at the billing-reference attachment path. That one
            // is skipped by comparing node identity.
            XmlNodeList senderApplicationURIEls = _envelopedSignatureXmlDocument.SelectNodes("//cbc:URI", ns);

            if (senderApplicationURIEls == null)
                return;

            XmlNode attachmentURIEl = _envelopedSignatureXmlDocument
                .SelectSingleNode(
                    "//cac:BillingReference/cac:AdditionalDocumentReference/cac:Attachment/cac:ExternalReference/cbc:URI",
                    ns);

            foreach (XmlElement senderApplicationURIEl in senderApplicationURIEls)
            {
                if (senderApplicationURIEl != null && !senderApplicationURIEl.Equals(attachmentURIEl))
                {
                    senderApplicationURIEl.InnerText = string.Format("#Signature_{0}", _signatureValueId);
                }
            }
        }
    }
}
