/*
 * XmlSerializer mapping for the e-invoice envelope. The root and header sit in the SBDH namespace,
 * the package in the package namespace, and the package's Elements and ElementList children carry
 * no namespace. Only the receivers and the package are mapped; other envelope elements are skipped
 * on reading. The package documents stay raw XmlElement objects until ParseElements turns Invoice
 * and ApplicationResponse elements into the UBL classes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Dorlevel.EFatura.MainDoc;

namespace Dorlevel.EFatura.Envelope
{
    internal static class EnvelopeNamespaces
    {
        /// <summary>
        /// These must match the envelope XML exactly, or XmlSerializer will not map the elements
        /// under them.
        /// </summary>
        public const string Sh = "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader";
        public const string Ef = "http://www.efatura.gov.tr/package-namespace";
    }

    /// <summary>
    /// The e-invoice envelope (SBDH with the GİB package).
    /// </summary>
    [XmlRoot(Namespace = EnvelopeNamespaces.Sh)]
    [XmlType(Namespace = EnvelopeNamespaces.Sh)]
    public class StandardBusinessDocument
    {
        public StandardBusinessDocumentHeader StandardBusinessDocumentHeader { get; set; }

        [XmlElement(Namespace = EnvelopeNamespaces.Ef)]
        public PackageType Package { get; set; }
    }

    [XmlType(Namespace = EnvelopeNamespaces.Sh)]
    public class StandardBusinessDocumentHeader
    {
        /// <summary>
        /// Each repeated Receiver element becomes one array item, with no wrapper element around
        /// them.
        /// </summary>
        [XmlElement("Receiver")]
        public Partner[] Receiver { get; set; }
    }

    [XmlType(Namespace = EnvelopeNamespaces.Sh)]
    public class Partner
    {
        /// <summary>
        /// Parameterless constructor needed by XmlSerializer; the other constructor fills
        /// Identifier when building an envelope in code.
        /// </summary>
        public Partner()
        {
        }

        public Partner(string aIdentifier)
        {
            Identifier = new PartnerIdentification { Value = aIdentifier };
        }

        public PartnerIdentification Identifier { get; set; }
    }

    [XmlType(Namespace = EnvelopeNamespaces.Sh)]
    public class PartnerIdentification
    {
        /// <summary>
        /// The identifier is the element's text content, not a child element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [XmlType(Namespace = EnvelopeNamespaces.Ef)]
    public class PackageType
    {
        /// <summary>
        /// Unqualified: these child elements carry no namespace even though their parent is in the
        /// package namespace.
        /// </summary>
        [XmlElement("Elements", Form = XmlSchemaForm.Unqualified)]
        public PackageElements[] Elements { get; set; }

        /// <summary>
        /// The documents in the package as UBL objects (InvoiceType, ApplicationResponseType).
        /// </summary>
        public List<object> ParseElements()
        {
            var parsed = new List<object>();
            // A missing Elements or ElementList yields an empty sequence instead of an exception.
            foreach (XmlElement element in (Elements ?? new PackageElements[0]).SelectMany(e => e.ElementList?.Items ?? new XmlElement[0]))
            {
                // Chosen by local name alone; deserialization then expects the UBL namespace from
                // the type's XmlRoot and throws if the element is in another one. Any other
                // element name is skipped.
                System.Type type = element.LocalName == "Invoice" ? typeof(InvoiceType)
                    : element.LocalName == "ApplicationResponse" ? typeof(ApplicationResponseType) : null;
                if (type != null)
                {
                    parsed.Add(new XmlSerializer(type).Deserialize(new XmlNodeReader(element)));
                }
            }
            return parsed;
        }
    }

    public class PackageElements
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PackageElementList ElementList { get; set; }
    }

    public class PackageElementList
    {
        /// <summary>
        /// Every child element is kept as raw XML, whatever its name or namespace.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Items { get; set; }
    }
}
