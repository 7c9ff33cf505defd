// Replacement for Microsoft.Xades (the XAdES Starter Kit as the project extended it), which no registry here serves: XAdES-BES on
// System.Security.Cryptography.Xml's SignedXml, only the members the signers call. The signature is written with the "ds" prefix;
// SignedInfo is canonicalized with the namespaces in scope where the callers put it (ext:ExtensionContent).
// ComputeSignature signs with the PKCS#11 token (PkcsSession) or, with UseConsole, through EFaturaConsole.exe; ComputeLocalSignature with SigningKey.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using EFaturaContracts;
using EFaturaContracts.Native;
using EFaturaContracts.Pkcs;

namespace Microsoft.Xades
{
    public class XadesSignedXml : SignedXml
    {
        public const string XadesNamespaceUri = "http://uri.etsi.org/01903/v1.3.2#";
        private const string SignedPropertiesType = "http://uri.etsi.org/01903/v1.3.2#SignedProperties";
        private const string RsaSha256 = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
        private const string EcdsaSha384 = "http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha384";
        private const string XmlnsNamespaceUri = "http://www.w3.org/2000/xmlns/";

        private readonly XmlDocument _document;
        private XmlDocument _xadesObjectDocument;

        public XadesSignedXml(XmlDocument document)
            : base(document)
        {
            _document = document;
        }

        public NSignatureSettings SignatureSettings { get; set; }

        public Session PkcsSession { get; set; }

        public bool UseConsole { get; set; }

        public string SignatureValueId { get; set; }

        public void AddXadesObject(XadesObject xadesObject)
        {
            _xadesObjectDocument = new XmlDocument { PreserveWhitespace = true };
            _xadesObjectDocument.LoadXml(xadesObject.GetXml().OuterXml);
            AddObject(new DataObject { Id = xadesObject.Id, Data = _xadesObjectDocument.DocumentElement.ChildNodes });
            AddReference(new Reference
            {
                Uri = "#" + xadesObject.QualifyingProperties.SignedProperties.Id,
                Type = SignedPropertiesType
            });
        }

        public override XmlElement GetIdElement(XmlDocument document, string idValue)
        {
            XmlElement element = base.GetIdElement(document, idValue);
            if (element == null && _xadesObjectDocument != null)
            {
                element = _xadesObjectDocument.SelectSingleNode("//*[@Id='" + idValue + "']") as XmlElement;
            }
            return element;
        }

        /// <summary>
        /// Signs on the token: through PkcsSession, or through EFaturaConsole.exe when UseConsole is set.
        /// </summary>
        public new void ComputeSignature()
        {
            // This method hides SignedXml.ComputeSignature rather than overriding it, so a call
            // through a SignedXml reference still runs the base method. CKM_ECDSA gets the SHA-384
            // hash because that PKCS#11 mechanism does no hashing, while CKM_SHA256_RSA_PKCS gets
            // the canonical bytes and hashes them on the token.
            bool isEcdsa = SigningKey is ECDsa;
            CKM mechanism = isEcdsa ? CKM.CKM_ECDSA : CKM.CKM_SHA256_RSA_PKCS;
            Sign(isEcdsa, (data, hash) =>
            {
                byte[] input = isEcdsa ? hash : data;
                if (UseConsole)
                {
                    return SignByConsole(mechanism, input);
                }
                return PkcsSession.Sign(new Mechanism(mechanism), new ObjectHandle((uint)SignatureSettings.PrivateKeyHandle), input);
            });
        }

        /// <summary>
        /// Signs with the software key in SigningKey.
        /// </summary>
        public void ComputeLocalSignature()
        {
            var ecdsa = SigningKey as ECDsa;
            Sign(ecdsa != null, (data, hash) =>
            {
                if (ecdsa != null)
                {
                    return ecdsa.SignHash(hash);
                }
                var formatter = new RSAPKCS1SignatureFormatter(SigningKey);
                formatter.SetHashAlgorithm("SHA256");
                return formatter.CreateSignature(hash);
            });
        }

        public new XmlElement GetXml()
        {
            XmlDocument signature = WithDsPrefix(base.GetXml());
            if (SignatureValueId != null)
            {
                var ns = new XmlNamespaceManager(signature.NameTable);
                ns.AddNamespace("ds", XmlDsigNamespaceUrl);
                ((XmlElement)signature.SelectSingleNode("/ds:Signature/ds:SignatureValue", ns)).SetAttribute("Id", SignatureValueId);
            }
            return signature.DocumentElement;
        }

        private void Sign(bool isEcdsa, Func<byte[], byte[], byte[]> signer)
        {
            SignedInfo.SignatureMethod = isEcdsa ? EcdsaSha384 : RsaSha256;
            typeof(SignedXml).GetMethod("BuildDigestedReferences", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);

            XmlDocument signedInfo = WithDsPrefix(SignedInfo.GetXml());
            // SignedXml canonicalizes a new SignedInfo with no outer context. This step first adds
            // the namespaces in scope at ext:ExtensionContent, so that with inclusive
            // canonicalization the hashed bytes match what a verifier gets once the signature sits
            // there.
            foreach (XmlAttribute declaration in NamespacesAtSignaturePlace())
            {
                if (!signedInfo.DocumentElement.HasAttribute(declaration.Name))
                {
                    signedInfo.DocumentElement.SetAttributeNode((XmlAttribute)signedInfo.ImportNode(declaration, true));
                }
            }
            Transform canonicalization = SignedInfo.CanonicalizationMethodObject;
            canonicalization.LoadInput(signedInfo);
            byte[] data;
            using (var output = new MemoryStream())
            {
                ((Stream)canonicalization.GetOutput(typeof(Stream))).CopyTo(output);
                data = output.ToArray();
            }
            HashAlgorithm hashAlgorithm = isEcdsa ? SHA384.Create() : SHA256.Create();
            Signature.SignatureValue = signer(data, hashAlgorithm.ComputeHash(data));
        }

        /// <summary>
        /// The namespace declarations in scope at ext:ExtensionContent, where the signers append the signature.
        /// </summary>
        private List<XmlAttribute> NamespacesAtSignaturePlace()
        {
            var ns = new XmlNamespaceManager(_document.NameTable);
            ns.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            var declarations = new List<XmlAttribute>();
            for (XmlNode node = _document.SelectSingleNode("//ext:ExtensionContent", ns); node is XmlElement; node = node.ParentNode)
            {
                foreach (XmlAttribute attribute in node.Attributes)
                {
                    if (attribute.NamespaceURI == XmlnsNamespaceUri && !declarations.Exists(d => d.Name == attribute.Name))
                    {
                        declarations.Add(attribute);
                    }
                }
            }
            return declarations;
        }

        private static XmlDocument WithDsPrefix(XmlElement element)
        {
            var document = new XmlDocument { PreserveWhitespace = true };
            document.AppendChild(document.ImportNode(element, true));
            foreach (XmlElement child in document.SelectNodes("//*"))
            {
                if (child.NamespaceURI == XmlDsigNamespaceUrl)
                {
                    child.Prefix = "ds";
                    child.RemoveAttribute("xmlns");
                }
            }
            // Setting Prefix leaves no xmlns:ds attribute in the tree. Reloading the serialized
            // text turns the declaration the writer emits into a real attribute, so
            // canonicalization sees it.
            var prefixed = new XmlDocument { PreserveWhitespace = true };
            prefixed.LoadXml(document.DocumentElement.OuterXml);
            return prefixed;
        }

        private byte[] SignByConsole(CKM mechanism, byte[] data)
        {
            string path = Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), "EFaturaConsole.exe");
            string settings = Convert.ToBase64String(Helpers.ObjectToByteArray(SignatureSettings));
            var startInfo = new ProcessStartInfo(path, $"sign {settings} {mechanism} {Convert.ToBase64String(data)}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };
            string line;
            using (Process process = Process.Start(startInfo))
            {
                line = process.StandardOutput.ReadToEnd().Trim();
                process.WaitForExit();
            }
            if (line.Length == 0)
            {
                throw new Exception("İmza değeri konsoldan alınamadı");
            }
            return Convert.FromBase64String(line);
        }
    }
}
