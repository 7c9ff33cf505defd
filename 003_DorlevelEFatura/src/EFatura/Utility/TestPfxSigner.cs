/*
 * Signs a UBL XML document in place with a XAdES enveloped signature, using a key pair and
 * certificate read from a PKCS#12 file held in the project resources. The constructor loads either
 * an elliptic-curve key or an RSA key. Before any signing happens, it also rewrites the embedded
 * XSLT file name and the cbc:URI references in the document so they match the signature id.
 * SignDocument then sets the key and key info and adds two references, one to the whole document
 * and one to the XAdES signed properties. It computes the signature and appends it under the first
 * ext:ExtensionContent element. The constructor's flag chooses both the key type and the digest:
 * SHA-384 for the elliptic-curve key, SHA-256 for RSA.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Microsoft.Xades;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using DotNetUtilities = Org.BouncyCastle.Security.DotNetUtilities;

namespace EFatura.Utility
{
    /// <summary>
    /// This class only to sign test documents with our test certificate file.
    /// Check the certificate expire date if it is expired replace certificate file with the newest one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TestPfxSigner
    {
        /// <summary>
        /// Certificate of the last alias read from the store; it feeds the key info, the
        /// issuer/serial pair and the certificate digest.
        /// </summary>
        private readonly X509Certificate2 _x509Certificate2;
        /// <summary>
        /// Only one of these two keys is filled, depending on the constructor flag; the other stays
        /// null.
        /// </summary>
        private readonly RsaPrivateCrtKeyParameters _asymmetricKeyEntry;
        private readonly ECPrivateKeyParameters _asymmetricKeyEntryEC;
        /// <summary>
        /// Digest algorithm URIs, used both for the signature references and for the signing
        /// certificate digest.
        /// </summary>
        private const string DigestMethodSha256 = "http://www.w3.org/2001/04/xmlenc#sha256";
        private const string DigestMethodSha384 = "http://www.w3.org/2001/04/xmldsig-more#sha384";


        private readonly XmlDocument _envelopedSignatureXmlDocument;
        private readonly XadesSignedXml _xadesSignedXml;
        /// <summary>
        /// After construction this holds "s" plus the caller's id, e.g. "ABC" becomes "sABC", which
        /// yields the ids "Signature_sABC", "XadesObject_sABC" and so on.
        /// </summary>
        private readonly string _signatureValueId;
        /// <summary>
        /// The caller's id without the prefix, used only for the XSLT file name, e.g. "ABC.xslt".
        /// </summary>
        private readonly string _signatureValueIdWithoutPrefix;
        /// <summary>
        /// Fixed at construction; selects the key type, the digest algorithm and the key info
        /// clauses.
        /// </summary>
        private readonly bool isElliptiCurve;

        public TestPfxSigner(XmlDocument doc, string signatureValueId, bool useEllipticCurve)
        {
            _envelopedSignatureXmlDocument = doc;
            isElliptiCurve = useEllipticCurve;
            // The signed XML is bound to the target document so that the empty-URI reference added
            // in SignDocument resolves to this document.
            _xadesSignedXml = new XadesSignedXml(_envelopedSignatureXmlDocument);
            _signatureValueId = signatureValueId;
            if (isElliptiCurve)
            {
                using (var memoryStream = new MemoryStream(Properties.Resources.testkurum17_test_gov_tr_328829))
                {
                    var storeBuilder = new Pkcs12StoreBuilder();
                    Pkcs12Store pkcs = storeBuilder.Build();
                    // The resource must be a PKCS#12 file with a key entry of the matching type;
                    // otherwise the cast to the key parameter class fails.
                    pkcs.Load(memoryStream, "<test-pfx-password>".ToCharArray());
                    var x509CertificateEntry = default(X509CertificateEntry);
                    // Each alias overwrites the key and certificate, so with several aliases the
                    // last one in enumeration order wins.
                    foreach (var i in pkcs.Aliases)
                    {
                        x509CertificateEntry = pkcs.GetCertificate(i.ToString());
                        _asymmetricKeyEntryEC = (ECPrivateKeyParameters)pkcs.GetKey(i.ToString()).Key;
                        Org.BouncyCastle.X509.X509Certificate robotCertificateX509 = x509CertificateEntry.Certificate;
                        _x509Certificate2 = new X509Certificate2();
                        // The DER encoding is re-imported into a .NET certificate because the
                        // System.Security.Cryptography.Xml key info classes need X509Certificate2.
                        _x509Certificate2.Import(robotCertificateX509.GetEncoded());
                    }

                }
            }
            else
            {
                using (var memoryStream = new MemoryStream(Properties.Resources._413031_testkurum01_test_com_tr))
                {
                    var storeBuilder = new Pkcs12StoreBuilder();
                    Pkcs12Store pkcs = storeBuilder.Build();
                    pkcs.Load(memoryStream, "<test-pfx-password>".ToCharArray());
                    var x509CertificateEntry = default(X509CertificateEntry);
                    foreach (var i in pkcs.Aliases)
                    {
                        x509CertificateEntry = pkcs.GetCertificate(i.ToString());
                        _asymmetricKeyEntry = (RsaPrivateCrtKeyParameters)pkcs.GetKey(i.ToString()).Key;
                        Org.BouncyCastle.X509.X509Certificate robotCertificateX509 = x509CertificateEntry.Certificate;
                        _x509Certificate2 = new X509Certificate2();
                        _x509Certificate2.Import(robotCertificateX509.GetEncoded());
                    }

                }

            }
            // The document is rewritten here, before signing, because the whole-document digest
            // covers these nodes; changing them after SignDocument would invalidate the signature.
            _signatureValueId = "s" + signatureValueId;
            _signatureValueIdWithoutPrefix = signatureValueId;
            UpdateXsltFileName();
            UpdateExternalReference();
        }

        public void SignDocument()
        {
            // An empty URI references the whole containing document. The enveloped transform
            // leaves the Signature element out of the digest, so appending it into the document
            // later does not change the digest.
            var reference = new Reference
            {
                Uri = "",
                DigestMethod = isElliptiCurve ? DigestMethodSha384 : DigestMethodSha256
            };
            var env = new XmlDsigEnvelopedSignatureTransform();
            reference.AddTransform(env);
            _xadesSignedXml.AddReference(reference);
            // The signing key must be set before ComputeLocalSignature further down.
            AddCertificateInfoToSignature();

            _xadesSignedXml.Signature.Id = $"Signature_{_signatureValueId}";
            // SignedInfo is canonicalized with the inclusive C14N-with-comments algorithm.
            _xadesSignedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NWithCommentsTransformUrl;
            var xadesObject = new XadesObject
            {
                Id = $"XadesObject_{_signatureValueId}",
                QualifyingProperties =
                {
                    Target = $"#Signature_{_signatureValueId}"
                }
            };
            // This id is the target of the second reference built below.
            xadesObject.QualifyingProperties.SignedProperties.Id = $"SignedPropertiesId_{_signatureValueId}";
            AddSignedSignatureProperties(xadesObject.QualifyingProperties.SignedProperties.SignedSignatureProperties);
            _xadesSignedXml.AddXadesObject(xadesObject);

            // Truncate an added reference till the last one.
            _xadesSignedXml.SignedInfo.References.RemoveAt(_xadesSignedXml.SignedInfo
                                                                .References.Count
                                                           - 1);
            reference = new Reference
            {
                DigestMethod = isElliptiCurve ? DigestMethodSha384 : DigestMethodSha256,
                Type = "http://uri.etsi.org/01903/v1.3.2#SignedProperties",
                Uri = "#" + xadesObject.QualifyingProperties.SignedProperties.Id
            };
            reference.AddTransform(new XmlDsigExcC14NTransform());
            _xadesSignedXml.AddReference(reference);
            // Computes the reference digests and the signature value with the SigningKey set in
            // AddCertificateInfoToSignature.
            _xadesSignedXml.ComputeLocalSignature();
            _xadesSignedXml.SignatureValueId = _signatureValueId;
            var nm = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
            nm.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nm.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            // Only the first ExtensionContent in document order receives the signature. If there
            // is none, an exception is thrown, but the URI and file-name rewrites from the
            // constructor have already been applied.
            var extensionContentNode = (XmlElement)_envelopedSignatureXmlDocument.SelectSingleNode("//ext:ExtensionContent", nm);
            if (extensionContentNode == null)
            {
                throw new Exception("ExtensionContent node cannot be found in xml document.");

            }
            // ImportNode makes a deep copy owned by the target document, which AppendChild
            // requires for a node that comes from another document.
            extensionContentNode.AppendChild(
                _envelopedSignatureXmlDocument.ImportNode(_xadesSignedXml.GetXml(), true));
        }
        /// <summary>
        /// Adds the certificate and pertinent information to the signature.
        /// </summary>
        /// <param name="signedSignatureProperties">The signed signature properties.</param>
        private void AddSignedSignatureProperties(SignedSignatureProperties signedSignatureProperties)
        {
            var doc = new XmlDocument();
            // The serial number is converted from hex to decimal, e.g. "0A1F" becomes "2591". It
            // must fit in 64 bits (at most 16 hex digits), otherwise Convert throws
            // OverflowException.
            var cert = new Cert
            {
                IssuerSerial =
                {
                    X509IssuerName = _x509Certificate2.IssuerName.Name,
                    X509SerialNumber = Convert.ToUInt64(_x509Certificate2.SerialNumber, 16).ToString()
                }
            };
            // The certificate digest uses the same algorithm as the signature references.
            if (isElliptiCurve)
            {
                cert.CertDigest.DigestMethod.Algorithm = DigestMethodSha384;
                var sha1 = new SHA384Managed();
                cert.CertDigest.DigestValue = sha1.ComputeHash(_x509Certificate2.RawData);
            }
            else
            {
                cert.CertDigest.DigestMethod.Algorithm = DigestMethodSha256;
                var sha256 = new SHA256Managed();
                cert.CertDigest.DigestValue = sha256.ComputeHash(_x509Certificate2.RawData);
            }

            signedSignatureProperties.SigningCertificate.CertCollection.Add(cert);
            // The signing time is the machine's local time when this method runs.
            signedSignatureProperties.SigningTime = DateTime.Now;
            signedSignatureProperties.SignaturePolicyIdentifier.SignaturePolicyImplied = false;
            var claimedRole = new ClaimedRole();
            // The claimed role is an element with the text "supplier", loaded from a string and
            // attached as the signer role.
            doc.LoadXml("<Role>supplier</Role>");
            claimedRole.AnyXmlElement = doc.FirstChild as XmlElement;
            signedSignatureProperties.SignerRole.ClaimedRoles.ClaimedRoleCollection.Add(claimedRole);
        }

        /// <summary>
        /// Sets the signing key and the key info of the signature.
        /// </summary>
        private void AddCertificateInfoToSignature()
        {
            if (isElliptiCurve)
            {
                // ECParameters needs the public point as well as D, so Q is recomputed as G
                // multiplied by D. Normalize turns it into affine coordinates so that X and Y can
                // be encoded.
                var domainParams = _asymmetricKeyEntryEC.Parameters;
                var d = _asymmetricKeyEntryEC.D.ToByteArrayUnsigned();
                var q = domainParams.G.Multiply(_asymmetricKeyEntryEC.D).Normalize();
                var x = q.AffineXCoord.GetEncoded();
                var y = q.AffineYCoord.GetEncoded();

                var param = new ECParameters
                {
                    Curve = ECCurve.NamedCurves.nistP384,
                    D = d,
                    Q =
                    {
                        X = x,
                        Y = y
                    }
                };

                ECDsa dsa = ECDsa.Create(param);
                _xadesSignedXml.SigningKey = dsa;
                var keyInfo = new KeyInfo();
                // Key info carries the issuer name and an X509Data clause with the certificate and
                // its subject name; unlike the RSA branch, no key value clause is added.
                keyInfo.AddClause(new KeyInfoName(_x509Certificate2.IssuerName.Name));
                var clause = new KeyInfoX509Data(_x509Certificate2);
                clause.AddSubjectName(_x509Certificate2.SubjectName.Name);
                keyInfo.AddClause(clause);
                _xadesSignedXml.KeyInfo = keyInfo;

            }
            else
            {
                // The BouncyCastle CRT key is converted into RSAParameters and imported into a
                // crypto service provider that SignedXml can sign with.
                RSAParameters rsaParameters = DotNetUtilities.ToRSAParameters(_asymmetricKeyEntry);
                var rsaCsp = new RSACryptoServiceProvider();
                rsaCsp.ImportParameters(rsaParameters);
                _xadesSignedXml.SigningKey = rsaCsp;
                var keyInfo = new KeyInfo();
                keyInfo.AddClause(new KeyInfoName(_x509Certificate2.IssuerName.Name));
                // The RSA branch also publishes the public key as an RSAKeyValue clause.
                keyInfo.AddClause(new RSAKeyValue(rsaCsp));
                var clause = new KeyInfoX509Data(_x509Certificate2);
                clause.AddSubjectName(_x509Certificate2.SubjectName.Name);
                keyInfo.AddClause(clause);
                _xadesSignedXml.KeyInfo = keyInfo;
            }

        }

        /// <summary>
        /// Matches the embedded xslt filename with the signature id.
        /// </summary>
        private void UpdateXsltFileName()
        {
            var nm = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
            nm.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nm.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            nm.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            // Only the first EmbeddedDocumentBinaryObject is changed; if it or its filename
            // attribute is missing, the document is left as it is.
            XmlElement xn = (XmlElement)_envelopedSignatureXmlDocument.SelectSingleNode("//cbc:EmbeddedDocumentBinaryObject", nm);
            if (xn != null)
            {
                var filename = xn.Attributes["filename"];
                if (filename != null)
                {
                    filename.Value = $"{_signatureValueIdWithoutPrefix}.xslt";
                }
            }
        }

        /// <summary>
        /// Points every cbc:URI, except the billing reference attachment, to the signature.
        /// </summary>
        private void UpdateExternalReference()
        {
            var nm = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
            nm.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nm.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            nm.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            nm.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            // Every cbc:URI anywhere in the document is a candidate for rewriting.
            var externalReferenceNodeList = _envelopedSignatureXmlDocument.SelectNodes("//cbc:URI", nm);
            if (externalReferenceNodeList == null)
                return;

            // The billing reference attachment URI is the one node left unchanged.
            var ignoreExternalReferenceNode =
                _envelopedSignatureXmlDocument.SelectSingleNode(
                    "//cac:BillingReference/cac:AdditionalDocumentReference/cac:Attachment/cac:ExternalReference/cbc:URI",
                    nm);
            foreach (XmlElement externalReferenceNode in externalReferenceNodeList)
            {
                // XmlNode.Equals is reference equality, so only that exact node is skipped, even
                // if another URI has the same text.
                if (externalReferenceNode == null 
                    || externalReferenceNode.Equals(ignoreExternalReferenceNode))continue;
                // The text is set to the same "#Signature_s…" id that SignDocument later assigns
                // to Signature.Id.
                externalReferenceNode.InnerText = $"#Signature_{_signatureValueId}";
            }

        }
    }
}
