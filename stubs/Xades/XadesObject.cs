// Replacement for Microsoft.Xades (the XAdES Starter Kit), which no registry here serves: the XAdES-BES qualifying properties the signers fill.
using System;
using System.Collections.Generic;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Microsoft.Xades
{
    public class XadesObject
    {
        public string Id { get; set; }

        public QualifyingProperties QualifyingProperties { get; } = new QualifyingProperties();

        /// <summary>
        /// The ds:Object holding xades:QualifyingProperties.
        /// </summary>
        public XmlElement GetXml()
        {
            var document = new XmlDocument();
            XmlElement dsObject = document.CreateElement("ds", "Object", SignedXml.XmlDsigNamespaceUrl);
            dsObject.SetAttribute("Id", Id);
            XmlElement qualifyingProperties = Add(dsObject, "xades", "QualifyingProperties");
            qualifyingProperties.SetAttribute("Target", QualifyingProperties.Target);
            XmlElement signedProperties = Add(qualifyingProperties, "xades", "SignedProperties");
            signedProperties.SetAttribute("Id", QualifyingProperties.SignedProperties.Id);

            SignedSignatureProperties properties = QualifyingProperties.SignedProperties.SignedSignatureProperties;
            XmlElement signedSignatureProperties = Add(signedProperties, "xades", "SignedSignatureProperties");
            Add(signedSignatureProperties, "xades", "SigningTime").InnerText =
                XmlConvert.ToString(properties.SigningTime, XmlDateTimeSerializationMode.Local);
            XmlElement signingCertificate = Add(signedSignatureProperties, "xades", "SigningCertificate");
            foreach (Cert cert in properties.SigningCertificate.CertCollection)
            {
                XmlElement certElement = Add(signingCertificate, "xades", "Cert");
                XmlElement certDigest = Add(certElement, "xades", "CertDigest");
                Add(certDigest, "ds", "DigestMethod").SetAttribute("Algorithm", cert.CertDigest.DigestMethod.Algorithm);
                Add(certDigest, "ds", "DigestValue").InnerText = Convert.ToBase64String(cert.CertDigest.DigestValue);
                XmlElement issuerSerial = Add(certElement, "xades", "IssuerSerial");
                Add(issuerSerial, "ds", "X509IssuerName").InnerText = cert.IssuerSerial.X509IssuerName;
                Add(issuerSerial, "ds", "X509SerialNumber").InnerText = cert.IssuerSerial.X509SerialNumber;
            }
            if (properties.SignaturePolicyIdentifier.SignaturePolicyImplied)
            {
                Add(Add(signedSignatureProperties, "xades", "SignaturePolicyIdentifier"), "xades", "SignaturePolicyImplied");
            }
            if (properties.SignerRole.ClaimedRoles.ClaimedRoleCollection.Count > 0)
            {
                XmlElement claimedRoles = Add(Add(signedSignatureProperties, "xades", "SignerRole"), "xades", "ClaimedRoles");
                foreach (ClaimedRole claimedRole in properties.SignerRole.ClaimedRoles.ClaimedRoleCollection)
                {
                    Add(claimedRoles, "xades", "ClaimedRole").AppendChild(document.ImportNode(claimedRole.AnyXmlElement, true));
                }
            }
            return dsObject;
        }

        private static XmlElement Add(XmlElement parent, string prefix, string name)
        {
            string namespaceUri = prefix == "ds" ? SignedXml.XmlDsigNamespaceUrl : XadesSignedXml.XadesNamespaceUri;
            return (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(prefix, name, namespaceUri));
        }
    }

    /// <summary>
    /// Unlike the Microsoft.Xades class, which also carries UnsignedProperties, this stub holds
    /// only SignedProperties, so GetXml never writes xades:UnsignedProperties.
    /// </summary>
    public class QualifyingProperties
    {
        public string Target { get; set; }

        public SignedProperties SignedProperties { get; } = new SignedProperties();
    }

    public class SignedProperties
    {
        public string Id { get; set; }

        public SignedSignatureProperties SignedSignatureProperties { get; } = new SignedSignatureProperties();
    }

    public class SignedSignatureProperties
    {
        public DateTime SigningTime { get; set; }

        public SigningCertificate SigningCertificate { get; } = new SigningCertificate();

        public SignaturePolicyIdentifier SignaturePolicyIdentifier { get; } = new SignaturePolicyIdentifier();

        public SignerRole SignerRole { get; } = new SignerRole();
    }

    public class SigningCertificate
    {
        public List<Cert> CertCollection { get; } = new List<Cert>();
    }

    public class Cert
    {
        public IssuerSerial IssuerSerial { get; } = new IssuerSerial();

        public CertDigest CertDigest { get; } = new CertDigest();
    }

    public class IssuerSerial
    {
        public string X509IssuerName { get; set; }

        public string X509SerialNumber { get; set; }
    }

    public class CertDigest
    {
        public DigestMethod DigestMethod { get; } = new DigestMethod();

        public byte[] DigestValue { get; set; }
    }

    public class DigestMethod
    {
        public string Algorithm { get; set; }
    }

    public class SignaturePolicyIdentifier
    {
        public bool SignaturePolicyImplied { get; set; }
    }

    public class SignerRole
    {
        public ClaimedRoles ClaimedRoles { get; } = new ClaimedRoles();
    }

    public class ClaimedRoles
    {
        public List<ClaimedRole> ClaimedRoleCollection { get; } = new List<ClaimedRole>();
    }

    public class ClaimedRole
    {
        public XmlElement AnyXmlElement { get; set; }
    }
}
