/*
 * Supports the verifier's reading of ds:Signature elements. NameSpacesUtil gathers each distinct
 * namespace declaration in a document and picks out the XML-DSig, XAdES and OASIS DSS ones, and
 * GetPrefix uses these to build prefixed XPath queries resolved through an XmlDsigContext.
 * XmlReference.Process reads one Reference's stored digest. It resolves the URI to the whole
 * document, to an element by Id, or to nothing for outside data, runs the transforms and
 * canonicalization, and compares a fresh digest with DigestValue. XmlSigner holds the signer's RSA
 * key parts and certificate and checks that the two agree when both are present.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.X509;

namespace SignatureVerifier
{
    /// <summary>
    /// The namespace declarations of a document, with those of XML-DSig, XAdES and OASIS DSS picked out.
    /// </summary>
    public class NameSpacesUtil
    {
        private const string XmlnsNamespace = "http://www.w3.org/2000/xmlns/";

        public readonly List<NameSpaceInfo> signatureNS = new List<NameSpaceInfo>();
        public readonly List<NameSpaceInfo> extensionNS = new List<NameSpaceInfo>();
        public readonly List<NameSpaceInfo> oasisNS = new List<NameSpaceInfo>();

        public class NameSpaceInfo
        {
            public string name;
            public string uri;
        }

        public List<NameSpaceInfo> searchNameSpaces(XmlDocument document)
        {
            var found = new List<NameSpaceInfo>();
            foreach (XmlElement element in document.GetElementsByTagName("*"))
            {
                foreach (XmlAttribute attribute in element.Attributes)
                {
                    // A default declaration (xmlns=...) gets an empty name; a prefixed one such as
                    // xmlns:ds is recorded under its local name, ds.
                    string name = attribute.Prefix == "xmlns" ? attribute.LocalName : "";
                    // Skips ordinary attributes and repeats of a prefix-and-URI pair already seen;
                    // the same prefix bound to another URI is kept as a separate entry.
                    if (attribute.NamespaceURI != XmlnsNamespace || found.Any(n => n.name == name && n.uri == attribute.Value))
                    {
                        continue;
                    }
                    var info = new NameSpaceInfo { name = name, uri = attribute.Value };
                    found.Add(info);
                    // Each new pair goes to at most one of the three lists, matched by exact URI;
                    // other namespaces appear only in the returned list.
                    if (info.uri == SignedXml.XmlDsigNamespaceUrl)
                    {
                        signatureNS.Add(info);
                    }
                    else if (info.uri == "http://uri.etsi.org/01903/v1.3.2#")
                    {
                        extensionNS.Add(info);
                    }
                    else if (info.uri == "urn:oasis:names:tc:dss:1.0:core:schema")
                    {
                        oasisNS.Add(info);
                    }
                }
            }
            return found;
        }

        public void AddDsNameSpaces(XmlDsigContext context, List<NameSpaceInfo> nameSpaces)
        {
            foreach (NameSpaceInfo nameSpace in nameSpaces.Where(n => !context.HasNamespace(n.name)))
            {
                context.AddNamespace(nameSpace.name, nameSpace.uri);
            }
        }
    }

    /// <summary>
    /// The namespace context of the verifier's XPath queries.
    /// </summary>
    public class XmlDsigContext : XmlNamespaceManager
    {
        /// <summary>
        /// The state argument is not used; only the name table reaches the base manager.
        /// </summary>
        public XmlDsigContext(NameTable nameTable, object state)
            : base(nameTable)
        {
        }
    }

    public static class XmlUtilities
    {
        /// <summary>
        /// The document's prefix for the namespace; when it declares none, a prefix of its own bound in the context,
        /// so that an XPath naming the namespace runs (and finds nothing the document does not have).
        /// </summary>
        public static string GetPrefix(List<NameSpacesUtil.NameSpaceInfo> nameSpaces, string uri, XmlDsigContext context)
        {
            // Only a prefixed declaration is usable, because XPath 1.0 never applies a default
            // namespace to names in a query.
            NameSpacesUtil.NameSpaceInfo prefixed = nameSpaces.FirstOrDefault(n => n.uri == uri && n.name != "");
            if (prefixed != null)
            {
                return prefixed.name;
            }
            string prefix = "ns";
            // Tries ns, then ns1, ns2 and so on, until a prefix is either free or already bound to
            // this uri: if ns is taken by another namespace, ns1 is used.
            for (int i = 1; context.HasNamespace(prefix) && context.LookupNamespace(prefix) != uri; i++)
            {
                prefix = "ns" + i;
            }
            // The prefix must be bound before it appears in a query, or XPath evaluation throws
            // for an undeclared prefix.
            context.AddNamespace(prefix, uri);
            return prefix;
        }

        /// <summary>
        /// The attribute of that name in any letter case; when it is missing, an error if required, else null.
        /// </summary>
        public static XmlAttribute GetGenericAttribute(XmlNode node, string name, bool required = true)
        {
            // Local names are compared without regard to case, so URI, Uri and uri all match in
            // any namespace, and the first attribute in document order wins.
            XmlAttribute attribute = node.Attributes.Cast<XmlAttribute>()
                .FirstOrDefault(a => string.Equals(a.LocalName, name, StringComparison.OrdinalIgnoreCase));
            if (attribute == null && required)
            {
                throw new Exception(name + " attribute not found");
            }
            return attribute;
        }

        public static string GetIdFromLocalUri(string uri)
        {
            // '#sig-1' gives 'sig-1'; a value without a leading '#' is returned unchanged.
            return uri.StartsWith("#") ? uri.Substring(1) : uri;
        }

        /// <summary>
        /// The element whose Id (in any letter case or namespace) the same-document URI names.
        /// </summary>
        public static XmlNode getNode4Uri(string uri, XmlDocument document)
        {
            string id = GetIdFromLocalUri(uri);
            return document.SelectSingleNode("//*[@*[translate(local-name(), 'ID', 'id') = 'id'] = " + XPathLiteral(id) + "]");
        }

        private static string XPathLiteral(string value)
        {
            // XPath 1.0 literals have no escapes, so a value is wrapped in the quote it lacks, and
            // a value holding both quotes is built with concat: a'b"c becomes concat('a', "'",
            // 'b"c').
            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            return "concat('" + value.Replace("'", "', \"'\", '") + "')";
        }

        /// <summary>
        /// The XPath of the node set of a node: the node, its descendants and their attributes.
        /// </summary>
        public static string CompletePath(string path)
        {
            // For //x, the result selects x, every node below it and all of their attributes,
            // which is the node set an XPath transform works on.
            return path + "/descendant-or-self::node() | " + path + "/descendant-or-self::node()/@*";
        }

        public static XmlReference GetReferenceForNode(XmlNode node, List<XmlReference> references, bool remove)
        {
            // Matching is by node identity, not content; with remove set, the found reference is
            // taken out so that a later call does not match it again.
            XmlReference reference = references.FirstOrDefault(r => r.startPointer == node);
            if (reference != null && remove)
            {
                references.Remove(reference);
            }
            return reference;
        }

        public static bool CompareArray(byte[] first, byte[] second)
        {
            // Returns false when either array is null; otherwise the arrays are equal only with
            // the same length and the same bytes.
            return first != null && second != null && first.SequenceEqual(second);
        }
    }

    /// <summary>
    /// One ds:Reference: what it points at, and whether the digest of that still matches its DigestValue.
    /// </summary>
    public class XmlReference
    {
        public enum Type
        {
            INTERNAL_OBJECT,
            EXTERNAL_OBJECT,
            SIGNATURE_OBJECT
        }

        public enum StatusCoincidence
        {
            UNSET,
            MATCH,
            FAILURE
        }

        /// <summary>
        /// Only these transforms run through CryptoConfig; Process handles the enveloped-signature
        /// transform by hand and throws on any other algorithm.
        /// </summary>
        private static readonly string[] AllowedTransforms =
        {
            SignedXml.XmlDsigC14NTransformUrl,
            SignedXml.XmlDsigC14NWithCommentsTransformUrl,
            SignedXml.XmlDsigExcC14NTransformUrl,
            SignedXml.XmlDsigExcC14NWithCommentsTransformUrl,
            SignedXml.XmlDsigBase64TransformUrl
        };

        private readonly XmlNode _reference;
        private readonly string _prefix;
        private readonly XmlDsigContext _context;
        private readonly XmlNode _signature;

        public Type internalType;
        public bool isData;
        public XmlNode startPointer;
        public StatusCoincidence status = StatusCoincidence.UNSET;
        public Digest digest;
        public Digest digestCMP;

        public XmlReference(XmlNode reference, string prefix, XmlDsigContext context, XmlNode signature, NameSpacesUtil nameSpaces)
        {
            _reference = reference;
            _prefix = prefix;
            _context = context;
            _signature = signature;
        }

        public void Process()
        {
            XmlAttribute uriAttribute = XmlUtilities.GetGenericAttribute(_reference, "URI", false);
            string uri = uriAttribute == null ? "" : uriAttribute.Value;
            XmlAttribute typeAttribute = XmlUtilities.GetGenericAttribute(_reference, "Type", false);
            // A reference with no Type, or one typed as ds:Object, counts as data; a reference of
            // any other type does not.
            isData = typeAttribute == null || typeAttribute.Value == SignedXml.XmlDsigNamespaceUrl + "Object";
            // The stored digest comes from DigestMethod and DigestValue under the reference; if
            // either is missing, reading .Value or .InnerText throws NullReferenceException.
            digest = XmlDigest.createDigest(
                _reference.SelectSingleNode("./" + _prefix + "DigestMethod/@Algorithm", _context).Value,
                _reference.SelectSingleNode("./" + _prefix + "DigestValue", _context).InnerText);

            XmlDocument input;
            // An empty or missing URI means the whole document; a clone is transformed so that
            // removing the enveloped signature does not alter the original.
            if (uri == "")
            {
                internalType = Type.INTERNAL_OBJECT;
                startPointer = _signature.OwnerDocument;
                input = (XmlDocument)_signature.OwnerDocument.CloneNode(true);
            }
            else if (uri.StartsWith("#"))
            {
                // A '#id' URI names an element through any Id-like attribute; if none is found,
                // processing ends with FAILURE and no computed digest.
                startPointer = XmlUtilities.getNode4Uri(uri, _signature.OwnerDocument);
                if (startPointer == null)
                {
                    status = StatusCoincidence.FAILURE;
                    return;
                }
                // A target inside this signature is typed SIGNATURE_OBJECT, and any other target
                // is typed INTERNAL_OBJECT.
                internalType = IsInSignature(startPointer) ? Type.SIGNATURE_OBJECT : Type.INTERNAL_OBJECT;
                input = Canonicalization.InContext(startPointer);
            }
            else
            {
                // Any other URI points outside the document: it is only typed, so status stays
                // UNSET and no digest is computed.
                internalType = Type.EXTERNAL_OBJECT;
                return;
            }

            object data = input;
            foreach (XmlElement transformNode in _reference.SelectNodes("./" + _prefix + "Transforms/" + _prefix + "Transform", _context))
            {
                string algorithm = transformNode.GetAttribute("Algorithm");
                if (algorithm == SignedXml.XmlDsigEnvelopedSignatureTransformUrl)
                {
                    // The input is a copy, so node identity cannot find this signature; the
                    // Signature whose markup equals this one is removed instead, and nothing is
                    // removed when none matches.
                    XmlNode signature = input.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl).Cast<XmlNode>()
                        .FirstOrDefault(s => s.OuterXml == _signature.OuterXml);
                    signature?.ParentNode.RemoveChild(signature);
                    continue;
                }
                if (!AllowedTransforms.Contains(algorithm))
                {
                    throw new Exception("Unsupported transform: " + algorithm);
                }
                // Each transform takes the previous output: first the loaded document, then
                // whatever the prior transform produced.
                var transform = (Transform)CryptoConfig.CreateFromName(algorithm);
                transform.LoadInnerXml(transformNode.ChildNodes);
                transform.LoadInput(data);
                data = transform.GetOutput();
            }
            // Output that is still a node set, including the untouched document when there are no
            // transforms, is canonicalized with inclusive C14N to get the bytes to hash.
            if (!(data is Stream))
            {
                var c14n = new XmlDsigC14NTransform();
                c14n.LoadInput(data);
                data = c14n.GetOutput(typeof(Stream));
            }
            // The fresh digest uses the stored digest's algorithm, so compare checks only the
            // bytes.
            digestCMP = new Digest(digest.digestAlg);
            digestCMP.updateBlock(Canonicalization.ReadAll(data));
            status = digestCMP.compare(digest) ? StatusCoincidence.MATCH : StatusCoincidence.FAILURE;
        }

        private bool IsInSignature(XmlNode node)
        {
            // Walks from the node up to the document; reaching the signature element itself means
            // the target lies inside it.
            for (XmlNode parent = node; parent != null; parent = parent.ParentNode)
            {
                if (parent == _signature)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// The signer's key as the signature carries it: RSAKeyValue and/or certificate.
    /// </summary>
    public class XmlSigner
    {
        public BigInteger RsaModulus { get; private set; }

        public BigInteger RsaExponent { get; private set; }

        public X509Certificate Cert { get; private set; }

        public void SetModulus(string base64)
        {
            // The sign argument 1 reads the bytes as an unsigned big-endian number, as XML-DSig
            // CryptoBinary values are, so a leading byte of 0x80 or more still gives a positive
            // value.
            RsaModulus = new BigInteger(1, Convert.FromBase64String(base64));
        }

        public void SetExponent(string base64)
        {
            RsaExponent = new BigInteger(1, Convert.FromBase64String(base64));
        }

        public void SetCertificate(X509Certificate certificate)
        {
            Cert = certificate;
        }

        public static X509Certificate ParseCertificate(XmlNode node)
        {
            return new X509CertificateParser().ReadCertificate(Convert.FromBase64String(node.InnerText));
        }

        public bool HasPublicKey()
        {
            // Either a certificate or both RSA parts are enough.
            return Cert != null || (RsaModulus != null && RsaExponent != null);
        }

        /// <summary>
        /// When the signature carries both an RSAKeyValue and a certificate, they hold the same key.
        /// </summary>
        public bool HasIntegrity()
        {
            // With a non-RSA certificate key or no RSAKeyValue there is nothing to compare, so the
            // check passes; otherwise the modulus and the exponent must both be equal.
            var certificateKey = Cert?.GetPublicKey() as RsaKeyParameters;
            return certificateKey == null || RsaModulus == null
                || (certificateKey.Modulus.Equals(RsaModulus) && certificateKey.Exponent.Equals(RsaExponent));
        }

        public RsaKeyParameters GetRsaKey()
        {
            // The certificate's RSA key is used first; without one, the key is built from the
            // RSAKeyValue modulus and exponent.
            return Cert?.GetPublicKey() as RsaKeyParameters ?? new RsaKeyParameters(false, RsaModulus, RsaExponent);
        }
    }
}
