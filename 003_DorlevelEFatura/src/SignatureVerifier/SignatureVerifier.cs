/*
 * Verifies the XML digital signatures in an XmlDocument, including XAdES qualifying properties and
 * an embedded signature timestamp, and reports each outcome as a VerificationResult. Verify finds
 * every Signature element under the known signature namespaces. For each one it resets the
 * per-signature state, then runs GetObjectReference, GetXadesInfo and GetPublicKey, an ECDSA or
 * RSA check of SignedInfo, UpdateInformation and BuildResults, in that order. These steps pass
 * data to each other only through instance fields: the current prefix and nodes, the classified
 * reference lists, the XAdES certificate digest, the signing time, the candidate certificates and
 * the XadesSigner that collects match results. Results from all signatures go into one list, which
 * is never cleared, so a second call to Verify appends to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Security.Cryptography;
using System.Security;
using System.Security.Cryptography.Xml;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using Org.BouncyCastle.Security;
using System.ServiceModel;
using System.Web.Services;
using Org.BouncyCastle.X509;//Bouncy Castle 
using Org.BouncyCastle.Cms;
namespace SignatureVerifier
{
    [ComVisible(false)]
    public class SignatureVerifier
      : IDisposable
    {
        #region Members
        /// <summary>
        /// Document to verify
        /// </summary>
        private XmlDocument _document;
        /// <summary>
        /// Namespace prefix of the Signature element being processed, always ending in a colon;
        /// every XPath relative to that signature is built from it.
        /// </summary>
        private string _prefix;

        /// <summary>
        /// The processed Reference elements of the current SignedInfo, rebuilt by
        /// GetObjectReference; GetXadesInfo matches SignedProperties candidates against their start
        /// nodes.
        /// </summary>
        private readonly List<XmlReference> _references = new List<XmlReference>();
        /// <summary>
        /// Shared output of every signature in the document, in the order the checks ran; Verify
        /// returns this same list instance.
        /// </summary>
        private readonly List<VerificationResult> _verificationResults = new List<VerificationResult>();
        private readonly NameSpacesUtil _nameSpaceUtil = new NameSpacesUtil();
        /// <summary>
        /// Namespace declarations found in the document, used to resolve prefixes for namespace
        /// URIs such as the signature's own or the WS-Security one.
        /// </summary>
        private List<NameSpacesUtil.NameSpaceInfo> _nsList = new List<NameSpacesUtil.NameSpaceInfo>();

        /// <summary>
        /// Namespace resolver passed to every SelectNodes call, so the prefixes in the built XPath
        /// strings must be registered in it.
        /// </summary>
        private XmlDsigContext _xmlDsigContext;

        private XmlNode _signatureNode;
        private XmlNode _signedInfoNode;
        private XmlNode _signatureValueNode;

        private XmlSigner _xmlSigner;

        /// <summary>
        /// Digest of the signing certificate taken from XAdES SigningCertificate/Cert/CertDigest;
        /// when set, GetPublicKey accepts only a certificate whose encoding hashes to it.
        /// </summary>
        private Digest _xadesCertDigest;

        private XmlNode _xadEsSignedProperties;
        private XmlNode _xadEsUnsignedProperties;

        private SignatureType _signatureType;

        private Canonicalization _canonicalization;
        private SignatureMethod _signatureMethod;

        private XadesSigner _xadesSigner;
        private XadesMatch _xadesMatch;

        private string _hashOfSign;
        private string _hashOfFile;

        /// <summary>
        /// References of type EXTERNAL_OBJECT; when any exist, UpdateInformation also folds the
        /// internal references into the attribute match.
        /// </summary>
        private readonly List<XmlReference> _outReferences = new List<XmlReference>();
        /// <summary>
        /// References that are neither external nor internal objects; each must not have FAILURE
        /// status for the attribute match to hold.
        /// </summary>
        private readonly List<XmlReference> _otherReferences = new List<XmlReference>();
        /// <summary>
        /// References treated as the signed data; the first one decides matchData in
        /// UpdateInformation.
        /// </summary>
        private readonly List<XmlReference> _internalSigned = new List<XmlReference>();

        /// <summary>
        /// Set when a SignedInfo check throws; it makes matchAttributes false and so turns the
        /// structure result in BuildResults into Nok.
        /// </summary>
        private bool _otherIntegrityFailures;

        private bool _isTs;
        private Org.BouncyCastle.Asn1.Tsp.TstInfo _tstInfo;
        private readonly List<X509Certificate> _certificates = new List<X509Certificate>();
        /// <summary>
        /// Signing time read from XAdES SigningTime; while null, BuildResults omits both the
        /// certificate validity result and the signing time entry.
        /// </summary>
        private DateTime? _signinTimeDateTime = null;
        #endregion
        /// <summary>
        /// Exposes the live candidate list, which Verify clears at the start of each signature, so
        /// after Verify it holds the certificates of the last signature processed.
        /// </summary>
        public List<X509Certificate> Certificates
        {
            get { return _certificates; }
        }
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the SignatureVerifier class.
        /// </summary>
        /// <param name="doc">Document containing signature to verify</param>
        public SignatureVerifier(XmlDocument doc)
        {
            _document = doc;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Verifies the specified document
        /// </summary>
        /// <returns>Results of the verification</returns>

        public List<VerificationResult> Verify()
        {
            // The namespaces are collected before anything else, because every later XPath depends
            // on prefixes registered from this list.
            _nsList = _nameSpaceUtil.searchNameSpaces(_document);
            _xmlDsigContext = new XmlDsigContext((NameTable)_document.NameTable, null);
            // With no default namespace declared, the empty prefix is bound to no namespace so
            // unprefixed names in the XPath strings still resolve.
            bool existsWithoutPrefix = _nsList.Any(nameSpaceInfo => nameSpaceInfo.name == "");
            if (!existsWithoutPrefix)
            {
                _xmlDsigContext.AddNamespace(string.Empty, "");
            }
            _nameSpaceUtil.AddDsNameSpaces(_xmlDsigContext, _nsList);
            List<XmlNode> signatureNodeList = new List<XmlNode>();
            foreach (NameSpacesUtil.NameSpaceInfo nameSpaceInfo in _nameSpaceUtil.signatureNS)
            {
                // An empty namespace name gives no prefix at all; for example, a name of "ds"
                // gives "ds:" and the query "//ds:Signature".
                string nameSpacePrefix = nameSpaceInfo.name + (nameSpaceInfo.name != "" ? ":" : "");
                XmlNodeList signatureNodes = _document.SelectNodes("//" + nameSpacePrefix + "Signature", _xmlDsigContext);
                XmlNodeList nodeList = signatureNodes;
                nodeList = signatureNodes;
                if (nodeList != null && nodeList.Count > 0)
                {
                    foreach (XmlNode node in nodeList)
                    {
                        // The same element can be matched under more than one namespace entry, so
                        // the Contains check keeps each signature once and it is verified once.
                        if (signatureNodeList.Contains(node))
                        {
                            continue;
                        }
                        signatureNodeList.Add(node);
                    }
                }
            }
            // With no signature the loop below does nothing, and the returned list holds only this
            // Nok entry.
            if (signatureNodeList.Count == 0)
            {
                _verificationResults.Add(new VerificationResult
                {
                    Status = VerificationStatus.Nok,
                    Message = "No Signature Found"
                });
            }

            // Verify all signature nodes

            foreach (XmlNode signatureNode in signatureNodeList)
            {
                // The prefix is resolved from the element's own namespace URI, so signatures
                // declared with different prefixes in one document are each queried correctly.
                _prefix = XmlUtilities.GetPrefix(_nsList, signatureNode.NamespaceURI, _xmlDsigContext) + ":";

                _signatureNode = signatureNode;

                XmlNodeList signedInfoNode = _signatureNode.SelectNodes("./" + _prefix + "SignedInfo", _xmlDsigContext);
                if (signedInfoNode == null || signedInfoNode.Count == 0)
                {
                    _verificationResults.Add(new VerificationResult
                    {
                        Status = VerificationStatus.Nok,
                        Message = "SignedInfo not found"
                    });
                    // Leaving the loop here stops processing of this and every remaining
                    // signature; results already added for earlier signatures stay in the list.
                    break;
                }

                XmlNodeList signatureValueNodeList = _signatureNode.SelectNodes("./" + _prefix + "SignatureValue", _xmlDsigContext);
                if (signatureValueNodeList == null || signatureValueNodeList.Count == 0)
                {
                    _verificationResults.Add(new VerificationResult
                    {
                        Status = VerificationStatus.Nok,
                        Message = "SignatureValue not found"
                    });
                    // As with a missing SignedInfo, the loop ends and no later signature is
                    // examined.
                    break;
                }

                _signedInfoNode = signedInfoNode[0];
                _signatureValueNode = signatureValueNodeList[0];


                // New signer objects and cleared certificate, digest and time fields keep values
                // from the previous signature out of key selection, the match state and the
                // validity check.
                _xmlSigner = new XmlSigner();
                _xadesSigner = new XadesSigner();
                _certificates.Clear();
                _xadesCertDigest = null;
                _signinTimeDateTime = null;


                // Obtain references

                GetObjectReference(_signedInfoNode);

                // Obtain XADES & TS Info

                GetXadesInfo();

                // Obtain Public Key

                bool getPublicKey = GetPublicKey();
                // GetObjectReference, GetXadesInfo and GetPublicKey have just run in that order.
                // GetXadesInfo needs _references to accept a SignedProperties node, and
                // GetPublicKey needs the certificate digest and encapsulated certificates that
                // GetXadesInfo collected. Only when a key was found do the signature check,
                // UpdateInformation and BuildResults run.
                if (getPublicKey)
                {
                    // The chosen certificate is copied to the XadesSigner, whose key type picks
                    // the check path below and whose subject and validity dates BuildResults
                    // reports.
                    _xadesSigner.Cert = _xmlSigner.Cert;

                    // Check signature

                    if (_xadesSigner.Cert.GetPublicKey() is Org.BouncyCastle.Crypto.Parameters.ECPublicKeyParameters)
                    {
                        // <ds:SignatureMethod Algorithm="http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha384"/>              
                        CheckSignedInfoIntegrityForECDSA(_document);
                    }
                    else
                    {
                        // Any non-EC key takes the RSA path, which decrypts the SignatureValue
                        // with the RSA key held by the signer.
                        CheckSignedInfoIntegrity();
                    }

                    // Update information for external signed data

                    UpdateInformation();

                    // Build results


                    BuildResults();
                }
                else
                {
                    _verificationResults.Add(new VerificationResult
                    {
                        Status = VerificationStatus.Nok,
                        Message = "PublicKey not found"
                    });
                    // Without a key, processing ends for this and all remaining signatures.
                    break;
                }


            }

            return _verificationResults;
        }

        /// <summary>
        /// Obtain references
        /// </summary>
        /// <param name="signedInfo">Signature to check</param>
        private void GetObjectReference(XmlNode signedInfo)
        {
            // Obtain references

            XmlNodeList references = signedInfo.SelectNodes(_prefix + "Reference", _xmlDsigContext);
            // With no Reference elements a Nok result is added and classification is skipped; the
            // caller still goes on to GetXadesInfo and GetPublicKey.
            if (references == null || references.Count == 0)
            {
                _verificationResults.Add(new VerificationResult
                {
                    Status = VerificationStatus.Nok,
                    Message = "References not found"
                });
                return;
            }

            _references.Clear();
            foreach (XmlNode xmlReferencenode in references)
            {
                // Process evaluates the reference before it is stored; the status, digest and
                // digestCMP it leaves behind are what UpdateInformation reads later.
                XmlReference myReference = new XmlReference(xmlReferencenode, _prefix, _xmlDsigContext, _signatureNode, _nameSpaceUtil);
                myReference.Process();
                _references.Add(myReference);
            }

            // Classify References

            _outReferences.Clear();
            _otherReferences.Clear();
            _internalSigned.Clear();
            foreach (XmlReference reference in _references)
            {
                // Three-way split: EXTERNAL_OBJECT goes to _outReferences, INTERNAL_OBJECT to
                // _internalSigned, and any other type to _otherReferences.
                if (reference.internalType == XmlReference.Type.EXTERNAL_OBJECT)
                {
                    _outReferences.Add(reference);
                }
                else if (reference.internalType != XmlReference.Type.INTERNAL_OBJECT)
                {
                    _otherReferences.Add(reference);
                }
                else
                {
                    _internalSigned.Add(reference);
                }
            }
            // When only "other" references exist, the ones flagged isData are also taken as the
            // signed content so that a data match can be computed. For example, one reference
            // carrying data and one to signed properties leave just the data one in
            // _internalSigned, while it also stays in _otherReferences.
            if (_internalSigned.Count == 0 && _outReferences.Count == 0 && _otherReferences.Count > 0)
            {
                // Document signed is a file
                foreach (XmlReference reference in _otherReferences)
                {
                    if (!(reference.isData))
                    {
                        continue;
                    }
                    _internalSigned.Add(reference);
                }
            }

        }

        /// <summary>
        /// Obtain the key to verify the signature
        /// </summary>
        /// <returns>true if the public key was obtained</returns>
        private bool GetPublicKey()
        {
            // Modulus and exponent from KeyValue are stored in the signer; with several
            // certificates they select the RSA certificate carrying the same key.
            XmlNodeList nodeList = _signatureNode.SelectNodes("./" + _prefix + "KeyInfo/" + _prefix + "KeyValue/" + _prefix + "RSAKeyValue/" + _prefix + "Modulus", _xmlDsigContext);
            if (nodeList != null && nodeList.Count > 0)
            {
                _xmlSigner.SetModulus(nodeList[0].InnerText);
            }

            nodeList = _signatureNode.SelectNodes("./" + _prefix + "KeyInfo/" + _prefix + "KeyValue/" + _prefix + "RSAKeyValue/" + _prefix + "Exponent", _xmlDsigContext);
            if (nodeList != null && nodeList.Count > 0)
            {
                _xmlSigner.SetExponent(nodeList[0].InnerText);
            }

            nodeList = _signatureNode.SelectNodes("./" + _prefix + "KeyInfo/" + _prefix + "X509Data/" + _prefix + "X509Certificate", _xmlDsigContext);
            // Without an X509Certificate in KeyInfo, a WS-Security SecurityTokenReference is
            // followed instead: its URI is resolved to an element in the same document, and that
            // element becomes a candidate only if it is in the wsse namespace and its EncodingType
            // is Base64Binary.
            if (nodeList == null || !(nodeList.Count > 0))
            {
                string securityTokenReferenceUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
                string wsseNamespace = XmlUtilities.GetPrefix(_nsList, securityTokenReferenceUri, _xmlDsigContext);
                nodeList = _signatureNode.SelectNodes("./" + _prefix + "KeyInfo/" + wsseNamespace + ":SecurityTokenReference/" + wsseNamespace + ":Reference", _xmlDsigContext);
                if (nodeList != null && nodeList.Count > 0)
                {
                    XmlNode referenceNode = nodeList[0];
                    XmlAttribute uriAttribute = XmlUtilities.GetGenericAttribute(referenceNode, "uri");
                    XmlUtilities.GetIdFromLocalUri(uriAttribute.Value);
                    XmlNode nodeElement = XmlUtilities.getNode4Uri(uriAttribute.Value, referenceNode.OwnerDocument);
                    if (nodeElement.NamespaceURI == securityTokenReferenceUri)
                    {
                        uriAttribute = XmlUtilities.GetGenericAttribute(nodeElement, "EncodingType", false);
                        if (uriAttribute != null && uriAttribute.Value == "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary")
                        {
                            Certificates.Add(XmlSigner.ParseCertificate(nodeElement));
                        }
                    }
                }

            }
            else
            {
                foreach (XmlNode certNode in nodeList)
                {
                    // A certificate that fails to parse is skipped, and the remaining
                    // X509Certificate entries are still tried.
                    try
                    {
                        Certificates.Add(XmlSigner.ParseCertificate(certNode));
                    }
                    catch { }
                }
            }
            // Check certificate
            X509Certificate validCert = null;
            // When XAdES bound the signature to a certificate digest, each candidate is hashed
            // with that digest's algorithm and the first equal one wins; if none matches, the
            // method returns false and Verify reports "PublicKey not found".
            if (_xadesCertDigest != null)
            {
                // Try to check with the signature seals
                foreach (X509Certificate one in Certificates)
                {
                    Digest digest = new Digest(_xadesCertDigest.digestAlg);
                    digest.updateBlock(one.GetEncoded());
                    if (!digest.compare(_xadesCertDigest))
                    {
                        continue;
                    }
                    validCert = one;
                    break;
                }
                if (validCert == null)
                {
                    // The signed properties bind the signature to a certificate that is not here
                    return false;
                }
            }
            // Without a digest binding, a lone candidate is taken as it is, and among several the
            // first RSA certificate whose modulus and exponent both equal the KeyValue ones is
            // chosen. With no candidates, only the KeyValue numbers can supply the key.
            if (validCert == null)
            {
                if (Certificates.Count == 1)
                {
                    validCert = Certificates[0];
                }
                else if (Certificates.Count > 1)
                {
                    // Check the RSA
                    try
                    {
                        foreach (X509Certificate one in Certificates)
                        {
                            Org.BouncyCastle.Crypto.AsymmetricKeyParameter obj = one.GetPublicKey();
                            if (!(obj is Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters))
                            {
                                continue;
                            }
                            Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters rsaPK = (Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)obj;
                            if (rsaPK.Modulus.CompareTo(_xmlSigner.RsaModulus) != 0 ||
                                rsaPK.Exponent.CompareTo(_xmlSigner.RsaExponent) != 0)
                            {
                                continue;
                            }
                            validCert = one;
                            break;

                        }
                    }
                    catch { }
                }
            }
            // Do not check the rest of signing certificate
            if (validCert != null)
            {
                _xmlSigner.SetCertificate(validCert);
            }
            // A true result needs the signer to report both a public key and integrity, which the
            // signer's state after the calls above determines.
            return _xmlSigner.HasPublicKey() && _xmlSigner.HasIntegrity();

        }

        /// <summary>
        /// Obtain XADES & TS Info
        /// </summary>
        private void GetXadesInfo()
        {
            XmlNodeList nodeList;

            try
            {
                // The prefix comes from the first XAdES namespace entry, with a trailing colon; an
                // entry with an empty name leaves the names unprefixed.
                string extensionNameSpaceUri = "";
                if (_nameSpaceUtil.extensionNS.Count > 0)
                {
                    extensionNameSpaceUri = _nameSpaceUtil.extensionNS[0].name + ":";
                    if (extensionNameSpaceUri == ":")
                    {
                        extensionNameSpaceUri = "";
                    }
                }

                // Candidate SignedProperties are looked up under Object/QualifyingProperties of
                // this signature only.
                nodeList = _signatureNode.SelectNodes("./" + _prefix + "Object/" + extensionNameSpaceUri + "QualifyingProperties/" + extensionNameSpaceUri + "SignedProperties", _xmlDsigContext);
                _xadEsSignedProperties = null;
                if (nodeList != null && nodeList.Count > 0)
                {
                    // According to XAdes standard SignedProperties references must be signed
                    // find first signedproperties that is in the references
                    bool flag = false;
                    // The enumerator loop stops at the first candidate that is the start node of
                    // one of this signature's references, which is the same as Any with equality.
                    // If none is referenced, _xadEsSignedProperties stays null and no signing
                    // time, certificate digest, timestamp or extra certificate is read.
                    IEnumerator enumerator = nodeList.GetEnumerator();
                    try
                    {
                        do
                        {
                            if (!enumerator.MoveNext())
                            {
                                break;
                            }

                            // SignedProperties node
                            XmlNode current = (XmlNode)enumerator.Current;

                            // check references
                            if (!_references.All(reference => current != reference.startPointer))
                            {
                                _xadEsSignedProperties = current;
                                _signatureType = SignatureType.XadEs;
                                flag = true;
                            }
                        }
                        while (!flag);
                    }
                    finally
                    {
                        // The enumerator is disposed whenever it supports IDisposable, including
                        // when the loop exits early.
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                }
                if (_xadEsSignedProperties == null)
                {
                    return;
                }

                nodeList = _xadEsSignedProperties.SelectNodes("./" + extensionNameSpaceUri + "SignedSignatureProperties", _xmlDsigContext);
                if (nodeList != null && nodeList.Count > 0)
                {
                    XmlNode signedSignatureProperties = nodeList[0];

                    // Read Signing Time
                    nodeList = signedSignatureProperties.SelectNodes("./" + extensionNameSpaceUri + "SigningTime", _xmlDsigContext);
                    if (nodeList != null && nodeList.Count > 0)
                    {
                        XmlNode signingTime = nodeList[0];
                        try
                        {
                            // Surrounding whitespace is trimmed, and RoundtripKind keeps the
                            // time's UTC or offset kind; text that does not parse leaves the
                            // signing time null.
                            string time = signingTime.InnerText.Trim(new char[] { ' ', '\t', '\n', '\r' });
                            _signinTimeDateTime = XmlConvert.ToDateTime(time, XmlDateTimeSerializationMode.RoundtripKind);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Read Certificate
                    nodeList = signedSignatureProperties.SelectNodes("./" + extensionNameSpaceUri + "SigningCertificate/" + extensionNameSpaceUri + "Cert", _xmlDsigContext);
                    if (nodeList != null && nodeList.Count > 0)
                    {
                        // Only the first Cert under SigningCertificate is read, so only that
                        // certificate's digest can bind the key.
                        XmlNode certificateNode = nodeList[0];

                        // Read Certificate Digest & Value
                        nodeList = certificateNode.SelectNodes("./" + extensionNameSpaceUri + "CertDigest", _xmlDsigContext);
                        if (nodeList != null && nodeList.Count > 0)
                        {
                            XmlNode certDigest = nodeList[0];
                            string digestAlg = null;
                            string digestValue = null;
                            // DigestMethod and DigestValue use the signature namespace prefix
                            // rather than the XAdES one.
                            nodeList = certDigest.SelectNodes("./" + _prefix + "DigestMethod/@Algorithm", _xmlDsigContext);
                            if (nodeList != null && nodeList.Count > 0)
                            {
                                digestAlg = nodeList[0].Value;
                            }
                            nodeList = certDigest.SelectNodes("./" + _prefix + "DigestValue", _xmlDsigContext);
                            if (nodeList != null && nodeList.Count > 0)
                            {
                                digestValue = nodeList[0].InnerText;
                            }
                            // A digest value is required, while the algorithm may be missing; if
                            // createDigest fails, _xadesCertDigest stays null and GetPublicKey
                            // falls back to selecting by count or RSA key.
                            if (digestValue != null)
                            {
                                try
                                {
                                    _xadesCertDigest = XmlDigest.createDigest(digestAlg, digestValue);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }

                nodeList = _signatureNode.SelectNodes("./" + _prefix + "Object/" + extensionNameSpaceUri + "QualifyingProperties/" + extensionNameSpaceUri + "UnsignedProperties", _xmlDsigContext);
                _xadEsUnsignedProperties = null;
                XmlNode signatureTimeStamp = null;
                string signatureTimeStampCanonAlg = null;
                // Without UnsignedProperties the method ends here, so there is no timestamp and no
                // encapsulated certificate.
                if (nodeList == null || !(nodeList.Count > 0))
                {
                    return;
                }

                _xadEsUnsignedProperties = nodeList[0];
                nodeList = _xadEsUnsignedProperties.SelectNodes("./" + extensionNameSpaceUri + "UnsignedSignatureProperties/" + extensionNameSpaceUri + "SignatureTimeStamp", _xmlDsigContext);
                if (nodeList != null && nodeList.Count > 0)
                {
                    signatureTimeStamp = nodeList[0];

                    try
                    {
                        // The timestamp's own canonicalization algorithm, if given, is used for
                        // the signature value; otherwise inclusive C14N of 2001-03-15 applies.
                        nodeList = signatureTimeStamp.SelectNodes("./" + _prefix + "CanonicalizationMethod/@Algorithm", _xmlDsigContext);
                        if (nodeList != null && nodeList.Count > 0)
                        {
                            signatureTimeStampCanonAlg = nodeList[0].Value;
                        }
                    }
                    catch { }
                    nodeList = signatureTimeStamp.SelectNodes("./" + extensionNameSpaceUri + "EncapsulatedTimeStamp", _xmlDsigContext);
                    byte[] mybytes1 = null;
                    if (nodeList != null && nodeList.Count > 0)
                    {
                        // This decoding sits outside the inner try, so a FormatException from
                        // malformed base64 here is rethrown by the outer catch and leaves Verify.
                        mybytes1 = Convert.FromBase64String(nodeList[0].InnerText);

                        try
                        {
                            CmsSignedData cms = new CmsSignedData(mybytes1);
                            // The SignatureValue element is canonicalized and handed to Cms as the
                            // time-stamped data, since a XAdES signature timestamp covers that
                            // element.
                            Canonicalization signatureTSCanonMethod = signatureTimeStampCanonAlg == null ? new Canonicalization(Canonicalization.canonType.XML_C14N_20010315) : new Canonicalization(signatureTimeStampCanonAlg);
                            // New reference on signature value
                            byte[] toTimeStamp = signatureTSCanonMethod.DoCanonicalization(
                                _signatureValueNode.SelectNodes(XmlUtilities.CompletePath("."))
                                );
                            Cms myCms = new Cms(cms, this, new TimeStampedDataReference(toTimeStamp));

                            // Try to fech info
                            if (cms.SignedContent != null)
                            {
                                try
                                {
                                    // The TSTInfo structure is decoded from the CMS content; if
                                    // decoding fails, the field keeps its previous value.
                                    byte[] toD = (byte[])cms.SignedContent.GetContent();
                                    Org.BouncyCastle.Asn1.Tsp.TstInfo tstInfo = Org.BouncyCastle.Asn1.Tsp.TstInfo.GetInstance(Org.BouncyCastle.Asn1.Asn1Object.FromByteArray(toD));
                                    this._tstInfo = tstInfo;
                                }
                                catch (Exception)
                                {
                                }
                            }
                            // The timestamp is attached only when the CMS parsing and
                            // canonicalization above succeed; otherwise ts stays unset and
                            // BuildResults reports that there is no timestamp.
                            _xadesSigner.ts = myCms;

                        }
                        catch { }
                    }
                }
                try
                {
                    // Read other certificates
                    nodeList = _xadEsUnsignedProperties.SelectNodes("./" + extensionNameSpaceUri + "UnsignedSignatureProperties/" + extensionNameSpaceUri + "CertificateValues/" + extensionNameSpaceUri + "EncapsulatedX509Certificate", _xmlDsigContext);
                    if (nodeList == null || !(nodeList.Count > 0))
                    {
                        return;
                    }

                    // Encapsulated certificates are appended to the candidates before GetPublicKey
                    // adds the KeyInfo ones; an error stops the remaining additions, while those
                    // already added stay.
                    X509CertificateParser cp = new X509CertificateParser();
                    foreach (XmlNode certNode in nodeList)
                    {
                        Certificates.Add(cp.ReadCertificate(Convert.FromBase64String(certNode.InnerText)));
                    }
                }
                catch { }


            }
            catch (Exception)
            {
                throw;
            }
        }
        private void GetTSInfo()
        {
            try
            {
                string extensionNameSpaceUri = "";
                if (_nameSpaceUtil.extensionNS.Count > 0 && _nameSpaceUtil.extensionNS[0].name + ":" == ":")
                {
                    extensionNameSpaceUri = "";
                }
                string oasisNameSpace = "";
                if (_nameSpaceUtil.oasisNS.Count > 0)
                {
                    oasisNameSpace = _nameSpaceUtil.oasisNS[0].name + ":";
                    if (oasisNameSpace == ":")
                    {
                        oasisNameSpace = "";
                    }
                }

                XmlNode tstInfo = _signatureNode.SelectSingleNode("./" + _prefix + "Object/" + oasisNameSpace + "TstInfo", _xmlDsigContext);
                if (tstInfo != null)
                {
                    XmlUtilities.GetReferenceForNode(tstInfo.ParentNode, _otherReferences, true);
                    XmlNode ctxt = tstInfo.SelectSingleNode("./" + oasisNameSpace + "CreationTime", _xmlDsigContext);
                    if (ctxt != null)
                    {
                        string time = ctxt.InnerText.Trim(new char[] { ' ', '\t', '\n', '\r' });
                        DateTime? fechaLimite;
                        fechaLimite = null;
                        try
                        {
                            fechaLimite = XmlConvert.ToDateTime(time, XmlDateTimeSerializationMode.RoundtripKind);
                        }
                        catch
                        {
                        }
                        if (fechaLimite.HasValue)
                        {
                            _signinTimeDateTime = fechaLimite.Value;
                            _isTs = true;
                            _signatureType = SignatureType.Oasis;
                        }
                    }

                }


            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Check signature
        /// </summary>
        private void CheckSignedInfoIntegrityForECDSA(XmlDocument xml)
        {
            // Registering the description lets SignedXml resolve the ecdsa-sha384 signature method
            // URI; the registration applies to the whole process, and only this URI is added.
            CryptoConfig.AddAlgorithm(typeof(Ecdsa384SignatureDescription), "http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha384");

            SignedXml signedXml = new SignedXml(xml);

            XmlNodeList nodeList = xml.GetElementsByTagName("ds:Signature");

            // SignedXml loads the current signature element, and CheckSignature without arguments
            // takes the key from its KeyInfo and also checks the references. It runs outside the
            // try, so an exception from it leaves Verify.
            signedXml.LoadXml((XmlElement)_signatureNode);

            bool valid = signedXml.CheckSignature();

            try
            {
                // Obtain Canonicalization method and signature method for XmlReference processing
                XmlNode canonicalizationMethod = null;
                // The canonicalization and signature methods are read the same way as on the RSA
                // path, and the match data is built from them.
                XmlNodeList nodeList2 = _signedInfoNode.SelectNodes("./" + _prefix + "CanonicalizationMethod", _xmlDsigContext);
                if (nodeList2 != null && nodeList2.Count > 0)
                {
                    canonicalizationMethod = nodeList2[0];
                }
                if (canonicalizationMethod != null)
                {
                    _canonicalization = new Canonicalization(canonicalizationMethod);
                }

                XmlNode signatureMethod = null;
                nodeList2 = _signedInfoNode.SelectNodes("./" + _prefix + "SignatureMethod", _xmlDsigContext);
                if (nodeList2 != null && nodeList2.Count > 0)
                {
                    signatureMethod = nodeList2[0];
                }
                if (signatureMethod != null)
                {
                    _signatureMethod = new SignatureMethod(signatureMethod);
                }

                // Missing parts are turned into exceptions so the catch below records them as
                // _otherIntegrityFailures.
                if (_canonicalization == null)
                {
                    throw new Exception("_canonicalization is null");
                }
                if (_signedInfoNode == null)
                {
                    throw new Exception("_signedInfoNode is null");
                }
                if (_signatureMethod == null)
                {
                    throw new Exception("_signatureMethod is null");
                }
                if (_signatureMethod.digest == null)
                {
                    throw new Exception("_signatureMethod.digest is null");
                }
                // Both digests passed to SetMatch come from this one computation, so the match
                // outcome on this path rests on the SignedXml result stored as
                // signatureCoincidence.
                Digest canonicalizedDigest = _canonicalization.DoCanonicalizationDigest(
                    _signedInfoNode,
                    new DigestAlgorithm(_signatureMethod.digest)
                );
                Org.BouncyCastle.Asn1.X509.DigestInfo toCk = canonicalizedDigest.getDigestInfo();
                _xadesSigner.SetMatch(valid, canonicalizedDigest, Digest.FromPrecalculatedData(toCk.AlgorithmID.ObjectID, toCk.GetDigest()));
                _xadesSigner.getXmlMatch().signatureCoincidence = valid ? XadesMatch.state.OK : XadesMatch.state.Error;
            }
            catch
            {
                // Any failure here makes matchAttributes false later in UpdateInformation.
                _otherIntegrityFailures = true;
            }

        }
        private void CheckSignedInfoIntegrity()
        {
            try
            {
                // Obtain Canonicalization method and signature method for XmlReference processing
                XmlNode canonicalizationMethod = null;
                XmlNodeList nodeList = _signedInfoNode.SelectNodes("./" + _prefix + "CanonicalizationMethod", _xmlDsigContext);
                if (nodeList != null && nodeList.Count > 0)
                {
                    canonicalizationMethod = nodeList[0];
                }
                if (canonicalizationMethod != null)
                {
                    _canonicalization = new Canonicalization(canonicalizationMethod);
                }

                XmlNode signatureMethod = null;
                nodeList = _signedInfoNode.SelectNodes("./" + _prefix + "SignatureMethod", _xmlDsigContext);
                if (nodeList != null && nodeList.Count > 0)
                {
                    signatureMethod = nodeList[0];
                }
                if (signatureMethod != null)
                {
                    _signatureMethod = new SignatureMethod(signatureMethod);
                }



                // Check signature

                byte[] signature = Convert.FromBase64String(_signatureValueNode.InnerText);
                // RSA key parameters come from the signer, from the selected certificate or from
                // the KeyValue numbers.
                Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters parameter = _xmlSigner.GetRsaKey();

                // Decrypting with the public key (forEncryption false) and PKCS#1 padding removed
                // gives back the signed block, which holds the DER DigestInfo of SignedInfo.
                Org.BouncyCastle.Crypto.IBufferedCipher cipher = Org.BouncyCastle.Security.CipherUtilities.GetCipher("RSA//PKCS1Padding");
                cipher.Init(false, parameter);

                Org.BouncyCastle.Asn1.Asn1InputStream aIn = new Org.BouncyCastle.Asn1.Asn1InputStream(cipher.DoFinal(signature));

                Org.BouncyCastle.Asn1.X509.DigestInfo digestInfo = null;
                // A block that is not a DigestInfo leaves digestInfo null, and then no match is
                // recorded at all.
                try
                {
                    // Extract Digest Info
                    digestInfo = Org.BouncyCastle.Asn1.X509.DigestInfo.GetInstance(aIn.ReadObject());
                }
                catch
                {
                }
                if (digestInfo != null)
                {
                    if (_signatureMethod != null)
                    {
                        // The digest algorithm OID inside the signature must equal the one implied
                        // by SignatureMethod; otherwise no hash comparison is made and the match
                        // stays unset.
                        if (digestInfo.AlgorithmID.ObjectID.Id == _signatureMethod.digest.Id)
                        {
                            // Create the hash of the signed information and compare with digest obtained from signature

                            Digest canonicalizedDigest = _canonicalization.DoCanonicalizationDigest(
                                _signedInfoNode,
                                new DigestAlgorithm(_signatureMethod.digest)
                            );

                            // The canonical SignedInfo is hashed with that algorithm and compared
                            // byte for byte with the digest recovered from the signature.
                            bool valid = XmlUtilities.CompareArray(canonicalizedDigest.getHash(), digestInfo.GetDigest());
                            _xadesSigner.SetMatch(valid, canonicalizedDigest, Digest.FromPrecalculatedData(digestInfo.AlgorithmID.ObjectID, digestInfo.GetDigest()));
                            _xadesSigner.getXmlMatch().signatureCoincidence = valid ? XadesMatch.state.OK : XadesMatch.state.Error;
                        }
                    }

                }
            }
            catch
            {
                // Bad base64, a missing key or a wrong key size all end here and mark an integrity
                // failure.
                _otherIntegrityFailures = true;
            }
        }

        /// <summary>
        /// Update information about external objects data
        /// </summary>
        private void UpdateInformation()
        {
            // The XML match object is updated in place, and BuildResults reads it through the same
            // signer.
            XadesMatch xmlMatch = _xadesSigner.getXmlMatch();
            Delegates.Proc<FileDigestReference, BaseDigest, object, bool,
                BaseDigest> internalProc = (fdr, ncms, reference, isOk, cmsCompare) =>
            {
                XadesSigner xSigner = (XadesSigner)reference;
                try
                {
                    _xadesSigner.SetMatch(isOk, (Digest)ncms, (Digest)cmsCompare);
                    if (isOk)
                    {
                        xSigner.getXmlMatch().externalFoundObjects += 1;
                        XadesMatch.AddState(ref xSigner.getXmlMatch().externalObjects, isOk);
                    }
                }
                catch { }
                return;
            };
            // Update reference information
            bool matchResults = true;
            // otherObjects starts as Unset and then takes in one pass or fail state for each other
            // reference; any status except FAILURE counts as a pass.
            xmlMatch.otherObjects = XadesMatch.state.Unset;
            foreach (XmlReference reference in _otherReferences)
            {
                // matchResults stays true only while no reference examined so far has FAILURE
                // status.
                matchResults &= reference.status != XmlReference.StatusCoincidence.FAILURE;
                XadesMatch.AddState(ref xmlMatch.otherObjects, reference.status != XmlReference.StatusCoincidence.FAILURE);

            }

            // Other options only use when external files are in use
            if (_outReferences.Count > 0)
            {

                // Internal references count toward the attribute match only when external
                // references exist; otherwise just the other references and the integrity flag
                // decide it.
                foreach (XmlReference reference in _internalSigned)
                {
                    matchResults &= reference.status != XmlReference.StatusCoincidence.FAILURE;
                    XadesMatch.AddState(ref xmlMatch.internalObjects, reference.status != XmlReference.StatusCoincidence.FAILURE);
                }
            }

            // Check attribute and signature matching results
            _xadesSigner.getMatch().matchAttributes = matchResults && !_otherIntegrityFailures;



            // Check data files


            if (_internalSigned.Count >= 1)
            {
                // matchAttributes has just been set from the reference results and the absence of
                // integrity failures. The first internal reference alone decides matchData and the
                // data digest; when it matches, the comparison digest is set to the same value.
                // For example, two internal references with MATCH then FAILURE give matchData
                // true, and the second only enters internalObjects.
                xmlMatch.hasOutReferences = false;
                _xadesSigner.getMatch().matchData = _internalSigned[0].status == XmlReference.StatusCoincidence.MATCH;
                _xadesSigner.getMatch().dataDigest = _internalSigned[0].digest;
                if (!_xadesSigner.getMatch().matchData)
                {
                    _xadesSigner.getMatch().dataDigestCMP = _internalSigned[0].digestCMP;
                }
                else
                {
                    _xadesSigner.getMatch().dataDigestCMP = _xadesSigner.getMatch().dataDigest;
                }
                foreach (XmlReference reference in _internalSigned)
                {
                    XadesMatch.AddState(ref xmlMatch.internalObjects, reference.status == XmlReference.StatusCoincidence.MATCH);
                }

            }
        }

        /// <summary>
        /// Build results to show
        /// </summary>
        private void BuildResults()
        {
            // The signer's subject name is always the first entry added for a signature that
            // reached this point.
            _verificationResults.Add(new VerificationResult
            {
                Status = VerificationStatus.Info,
                Label = "İmza Sertifikası",
                Message = CryptoUtils.getSimpleName(_xadesSigner.getSignerSubjectDN())
            });


            DateTime certDateFrom = _xadesSigner.Cert.NotBefore;
            DateTime certDateTo = _xadesSigner.Cert.NotAfter;
            // Both dates are formatted with the default DateTime text of the current culture.
            string validityString = certDateFrom + " - " + certDateTo;

            if (_signinTimeDateTime != null)
            {
                // The signing time must lie strictly inside the validity period. With NotBefore at
                // 100 ticks and NotAfter at 200, signing times of 100 or 200 give Nok and 150
                // gives Ok.
                _verificationResults.Add(new VerificationResult
                {
                    Status = (_signinTimeDateTime.Value.Ticks <= certDateFrom.Ticks
                        || _signinTimeDateTime.Value.Ticks >= certDateTo.Ticks) ? VerificationStatus.Nok : VerificationStatus.Ok,
                    Label = "Sertifika Geçerlilik Tarihi",
                    Message = validityString
                });
            }

            var keyUsage = _xmlSigner.Cert.GetKeyUsage();
            // Bit 0 of the X.509 KeyUsage is digitalSignature; if the extension is absent,
            // GetKeyUsage gives null and no entry is added.
            if (keyUsage != null && !keyUsage[0])
            {
                _verificationResults.Add(new VerificationResult
                {
                    Status = VerificationStatus.Nok,
                    Label = "İmza Sertifikası",
                    Message = "İmza içeriğinde kullanılan sertifika dijital imza amacı taşımamaktadır"
                });
            }

            // The structure is reported valid only when the error code is OK and the reference and
            // integrity results set in UpdateInformation all passed.
            if (_xadesSigner.getMatch().error != XadesMatch.code.OK ||
                !_xadesSigner.getMatch().matchAttributes)
            {
                _verificationResults.Add(new VerificationResult
                {
                    Status = VerificationStatus.Nok,
                    Label = "İmza Yapısı",
                    Message = "Hatalı imza yapısı"
                });
            }
            else
            {
                _verificationResults.Add(new VerificationResult
                {
                    Status = VerificationStatus.Ok,
                    Label = "İmza Yapısı",
                    Message = "Geçerli imza yapısı"
                });
            }

            // Content consistency comes only from matchData, that is, from the first internal
            // reference's status.
            if (!_xadesSigner.getMatch().matchData)
            {
                _verificationResults.Add(new VerificationResult
                {
                    Status = VerificationStatus.Nok,
                    Label = "İmza Tutarlılığı",
                    Message = "İmzalama zamanından sonra imzalanan içerik değişmiştir"
                });
            }
            else
            {
                _verificationResults.Add(new VerificationResult
                {
                    Status = VerificationStatus.Ok,
                    Label = "İmza Tutarlılığı",
                    Message = "İmzalama zamanından sonra imzalanan içerik değişmemiştir"
                });
            }

            // Update information of similarity of data

            _hashOfSign = Utils.ToHex(_xadesSigner.getDataDigest().getHash());
            // Both digests are shown in hex so the data hash carried in the signature can be
            // compared by eye with the hash computed from the content.
            _hashOfFile = Utils.ToHex(_xadesSigner.getExternalDigest().getHash());

            _verificationResults.Add(new VerificationResult
            {
                Status = VerificationStatus.Info,
                Message = string.Format("Hash of file {0}", _hashOfFile)
            });

            _verificationResults.Add(new VerificationResult
            {
                Status = VerificationStatus.Info,
                Message = string.Format("Hash of Signature {0}", _hashOfSign)
            });

            if (_signinTimeDateTime != null)
            {
                _verificationResults.Add(new VerificationResult
                {
                    Status = VerificationStatus.Info,
                    Label = "İmza Saati",
                    Message = _signinTimeDateTime.Value.ToString()
                });
            }

            // Without a timestamp a single info entry is added, and the remaining timestamp
            // results are skipped.
            if (_xadesSigner.ts == null)
            {
                _verificationResults.Add(new VerificationResult
                {
                    Status = VerificationStatus.Info,
                    Label = "Zaman Damgası",
                    Message = "İmza zaman damgası içermemektedir"
                });
                return;
            }

            DateTime converted = _xadesSigner.ts.tinfo.GenTime.ToDateTime();
            // The timestamp's generation time is shown converted to the local time zone.
            DateTime? UTCDateTime = converted.ToLocalTime();
            _verificationResults.Add(new VerificationResult
            {
                Status = VerificationStatus.Info,
                Label = "Zaman Damgası",
                Message = string.Format("İmza zaman damgası içermektedir: {0}", UTCDateTime)
            });

            // The loop reports only the first timestamp signer and then breaks out.
            foreach (CmsSigner cs in _xadesSigner.ts.signers)
            {
                _verificationResults.Add(new VerificationResult
                {
                    Status = VerificationStatus.Info,
                    Label = "Zaman Damgası Sertifikası",
                    Message = CryptoUtils.getSimpleName(cs.match.signerCert.SubjectDN.ToString())
                });
                break;
            }

            // The timestamp validity result comes from the overall match of the CMS timestamp
            // object.
            if (!_xadesSigner.ts.globalMatch)
            {
                _verificationResults.Add(new VerificationResult
                {
                    Status = VerificationStatus.Nok,
                    Label = "Zaman Damgası Geçerliliği",
                    Message = "Zaman damgası imzala ile eşleşmemektedir"
                });
            }
            else
            {
                _verificationResults.Add(new VerificationResult
                {
                    Status = VerificationStatus.Ok,
                    Label = "Zaman Damgası Geçerliliği",
                    Message = "Zaman damgası imzala ile eşleşmektedir"
                });
            }
        }

        ~SignatureVerifier()
        {
            // From the finalizer, Dispose(false) releases nothing, since the class holds only
            // managed references.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization is fine here because the disposing path has already dropped
            // the document reference.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This method will clear the document
        /// </summary>
        /// <param name="disposing">The document is cleared only if this is true</param>
        protected virtual void Dispose(bool disposing)
        {
            // Only the document reference is dropped; a disposed instance has no document for a
            // later Verify call.
            if (disposing)
            {
                _document = null;
            }
        }
        #endregion
    }
}
