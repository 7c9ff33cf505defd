/*
 * Supplies the hashing and canonicalization pieces of the XML signature verifier. Digest wraps a
 * BouncyCastle digest chosen by OID. Data goes in through updateBlock and the hash is finished and
 * cached on the first getHash; createDigest instead gives a ready-made value read from a
 * signature, so a computed and a stored Digest can be compared byte for byte. XmlDigest turns OIDs
 * and XML-DSig digest or signature URIs into digest OIDs. Canonicalization runs a .NET transform,
 * named by its algorithm URI, over a node list or over a node copied together with its inherited
 * namespace declarations.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text.RegularExpressions;
using System.Xml;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Asn1.Oiw;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

namespace SignatureVerifier
{
    public abstract class BaseDigest
    {
        public abstract byte[] getHash();
    }

    public class Digest : BaseDigest
    {
        private readonly DerObjectIdentifier _algorithm;
        private readonly IDigest _digest;
        /// <summary>
        /// Stays null until the first getHash finishes the digest; after that the cached value is
        /// returned, and later updateBlock input no longer changes it.
        /// </summary>
        private byte[] _hash;

        /// <param name="alg">the digest algorithm's OID, or its XML-DSig URI</param>
        public Digest(string alg)
            : this(XmlDigest.DigestOid(alg))
        {
        }

        private Digest(DerObjectIdentifier algorithm)
        {
            _algorithm = algorithm;
            // DigestUtilities picks the implementation by OID, so an OID it has no digest for is
            // rejected here, at construction.
            _digest = DigestUtilities.GetDigest(algorithm);
        }

        public string digestAlg
        {
            get { return _algorithm.Id; }
        }

        public void updateBlock(byte[] data)
        {
            _digest.BlockUpdate(data, 0, data.Length);
        }

        public override byte[] getHash()
        {
            // DoFinal writes the hash and also resets the BouncyCastle digest, so it must run only
            // once; caching makes repeated calls, such as those from compare, return the same
            // bytes.
            if (_hash == null)
            {
                _hash = new byte[_digest.GetDigestSize()];
                _digest.DoFinal(_hash, 0);
            }
            return _hash;
        }

        public bool compare(Digest other)
        {
            // Only the finished hash bytes are compared; the algorithms are not, so both sides
            // must use the same one to match.
            return XmlUtilities.CompareArray(getHash(), other.getHash());
        }

        public DigestInfo getDigestInfo()
        {
            // Builds the PKCS#1 DigestInfo that an RSA signature wraps: an algorithm identifier
            // with NULL parameters, followed by the hash.
            return new DigestInfo(new AlgorithmIdentifier(_algorithm, DerNull.Instance), getHash());
        }

        public static Digest FromPrecalculatedData(DerObjectIdentifier algorithm, byte[] hash)
        {
            // The hash is set directly, so getHash returns it without finishing the underlying
            // digest, which stays unused.
            return new Digest(algorithm) { _hash = hash };
        }
    }

    public class DigestAlgorithm
    {
        public DigestAlgorithm(DerObjectIdentifier oid)
        {
            Oid = oid;
        }

        public DerObjectIdentifier Oid { get; private set; }
    }

    public static class XmlDigest
    {
        /// <summary>
        /// The keys are the fragment names that follow '#' in XML-DSig URIs; DigestOid has already
        /// cut off any signature prefix such as rsa- or ecdsa-.
        /// </summary>
        private static readonly Dictionary<string, DerObjectIdentifier> Algorithms = new Dictionary<string, DerObjectIdentifier>
        {
            { "sha1", OiwObjectIdentifiers.IdSha1 },
            { "sha256", NistObjectIdentifiers.IdSha256 },
            { "sha384", NistObjectIdentifiers.IdSha384 },
            { "sha512", NistObjectIdentifiers.IdSha512 }
        };

        /// <summary>
        /// A digest read from a signature: the algorithm's URI and the base64 value.
        /// </summary>
        public static Digest createDigest(string alg, string b64)
        {
            // Convert.FromBase64String throws FormatException on text that is not valid base64.
            return Digest.FromPrecalculatedData(DigestOid(alg), Convert.FromBase64String(b64));
        }

        /// <summary>
        /// The digest OID for an OID string, a digest URI (...#sha256) or a signature URI (...#rsa-sha256).
        /// </summary>
        internal static DerObjectIdentifier DigestOid(string algorithm)
        {
            // A leading digit marks a dotted OID string, which is used as given.
            if (char.IsDigit(algorithm[0]))
            {
                return new DerObjectIdentifier(algorithm);
            }
            string name = algorithm.Substring(algorithm.LastIndexOf('#') + 1);
            return Algorithms[name.Substring(name.LastIndexOf('-') + 1)];
        }
    }

    public class SignatureMethod
    {
        public DerObjectIdentifier digest;

        public SignatureMethod(XmlNode signatureMethod)
        {
            // Keeps only the digest part of the signature method, so rsa-sha256 yields SHA-256; a
            // missing Algorithm attribute throws NullReferenceException.
            digest = XmlDigest.DigestOid(signatureMethod.Attributes["Algorithm"].Value);
        }
    }

    public class Canonicalization
    {
        public enum canonType
        {
            XML_C14N_20010315
        }

        private const string XmlnsNamespace = "http://www.w3.org/2000/xmlns/";
        private readonly string _algorithm;

        public Canonicalization(XmlNode canonicalizationMethod)
            : this(canonicalizationMethod.Attributes["Algorithm"].Value)
        {
        }

        /// <summary>
        /// The type argument is not read: every value uses inclusive C14N without comments.
        /// </summary>
        public Canonicalization(canonType type)
            : this(SignedXml.XmlDsigC14NTransformUrl)
        {
        }

        public Canonicalization(string algorithm)
        {
            _algorithm = algorithm;
        }

        public byte[] DoCanonicalization(XmlNodeList nodes)
        {
            return Transform(nodes);
        }

        /// <summary>
        /// Canonicalizes the node as it stands in its document (with the namespaces in scope there) and digests it.
        /// </summary>
        public Digest DoCanonicalizationDigest(XmlNode node, DigestAlgorithm algorithm)
        {
            var digest = new Digest(algorithm.Oid.Id);
            // Canonicalizing the copy made by InContext keeps the namespace declarations inherited
            // from ancestors; a detached node would lose them, and that would change the canonical
            // bytes.
            digest.updateBlock(Transform(InContext(node)));
            return digest;
        }

        /// <summary>
        /// A document holding a copy of the node, with the namespace declarations of its ancestors.
        /// </summary>
        internal static XmlDocument InContext(XmlNode node)
        {
            var document = new XmlDocument { PreserveWhitespace = true };
            // ImportNode copies the node deeply into the new document, and the copy becomes the
            // root; a node that is not an element fails the cast.
            var root = (XmlElement)document.AppendChild(document.ImportNode(node, true));
            // Walks from the nearest ancestor to the outermost one and stops at the XmlDocument,
            // which is not an XmlElement.
            for (XmlNode parent = node.ParentNode; parent is XmlElement; parent = parent.ParentNode)
            {
                foreach (XmlAttribute attribute in parent.Attributes)
                {
                    // Only xmlns declarations are copied, and a name that is already present wins.
                    // The node's own declarations therefore beat inherited ones, and the nearest
                    // ancestor beats outer ones: if the parent and the document root both declare
                    // xmlns:ds, the parent's value is kept.
                    if (attribute.NamespaceURI == XmlnsNamespace && !root.HasAttribute(attribute.Name))
                    {
                        root.SetAttributeNode((XmlAttribute)document.ImportNode(attribute, true));
                    }
                }
            }
            return document;
        }

        internal static byte[] ReadAll(object stream)
        {
            // The input must be a Stream, or the cast fails.
            using (var output = new MemoryStream())
            {
                ((Stream)stream).CopyTo(output);
                return output.ToArray();
            }
        }

        private byte[] Transform(object input)
        {
            // CryptoConfig maps the algorithm URI to a transform class; an unknown URI yields
            // null, and LoadInput then throws NullReferenceException.
            var transform = (Transform)CryptoConfig.CreateFromName(_algorithm);
            transform.LoadInput(input);
            return ReadAll(transform.GetOutput(typeof(Stream)));
        }
    }

    /// <summary>
    /// Verifies ecdsa-sha384 signatures for SignedXml.
    /// </summary>
    public class Ecdsa384SignatureDescription : SignatureDescription
    {
        public Ecdsa384SignatureDescription()
        {
            // Assembly-qualified names are what SignatureDescription expects, and they make
            // SignedXml hash SignedInfo with SHA-384 before calling the deformatter.
            KeyAlgorithm = typeof(ECDsa).AssemblyQualifiedName;
            DigestAlgorithm = typeof(SHA384Managed).AssemblyQualifiedName;
        }

        public override AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key)
        {
            // Only verification is provided; the key must be an ECDsa, or the cast throws
            // InvalidCastException.
            return new EcdsaDeformatter { Key = (ECDsa)key };
        }

        private class EcdsaDeformatter : AsymmetricSignatureDeformatter
        {
            public ECDsa Key { get; set; }

            public override void SetKey(AsymmetricAlgorithm key)
            {
                Key = (ECDsa)key;
            }

            /// <summary>
            /// The description already fixes the hash algorithm, so the name passed in is ignored.
            /// </summary>
            public override void SetHashAlgorithm(string strName)
            {
            }

            public override bool VerifySignature(byte[] rgbHash, byte[] rgbSignature)
            {
                // VerifyHash expects the signature in the fixed r||s (IEEE P1363) form that
                // XML-DSig ECDSA signature values use.
                return Key.VerifyHash(rgbHash, rgbSignature);
            }
        }
    }

    public static class CryptoUtils
    {
        /// <summary>
        /// The common name (CN) of a distinguished name, or the whole name when it has none.
        /// </summary>
        public static string getSimpleName(string distinguishedName)
        {
            // Matches CN= at the start or after a comma and allows escaped commas in the value:
            // for 'CN=Test\, Unit, O=Org', group 1 is 'Test\, Unit', with the escape kept.
            Match commonName = Regex.Match(distinguishedName, @"(?:^|,)\s*CN=((?:\\,|[^,])*)");
            return commonName.Success ? commonName.Groups[1].Value : distinguishedName;
        }
    }

    public static class Utils
    {
        public static string ToHex(byte[] data)
        {
            // BitConverter gives 'AB-01-FF'; removing the dashes leaves 'AB01FF', in upper case.
            return BitConverter.ToString(data).Replace("-", "");
        }
    }
}
