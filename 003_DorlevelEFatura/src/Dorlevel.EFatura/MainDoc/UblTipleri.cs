/*
 * A minimal XmlSerializer mapping of UBL invoices and application responses. It covers only the
 * tax totals, at document and line level, and the response UUID. Aggregate elements use the cac
 * namespace and leaf values the cbc namespace. Leaf classes hold the element text through XmlText,
 * with the currency as an attribute. Elements not mapped here are skipped on reading, so
 * serializing an object again writes only these parts.
 */
using System.Xml.Serialization;
using Dorlevel.EFatura.Common;
using Dorlevel.EFatura.Enums;

namespace Dorlevel.EFatura.MainDoc
{
    internal static class UblNamespaces
    {
        public const string Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        public const string ApplicationResponse = "urn:oasis:names:specification:ubl:schema:xsd:ApplicationResponse-2";
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
    }

    /// <summary>
    /// The root name and namespace must match the document's top element, or ParseElements and
    /// DeSerializeObject throw.
    /// </summary>
    [XmlRoot("Invoice", Namespace = UblNamespaces.Invoice)]
    public class InvoiceType
    {
        /// <summary>
        /// Invoice-level tax totals; repeated elements map straight onto the array.
        /// </summary>
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public TaxTotalType[] TaxTotal { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public InvoiceLineType[] InvoiceLine { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class InvoiceLineType
    {
        /// <summary>
        /// A single TaxTotal per line, unlike the invoice-level array.
        /// </summary>
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public TaxTotalType TaxTotal { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TaxTotalType
    {
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public TaxSubtotalType[] TaxSubtotal { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TaxSubtotalType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TaxableAmountType TaxableAmount { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TaxAmountType TaxAmount { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public PercentType Percent { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public TaxCategoryType TaxCategory { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TaxCategoryType
    {
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public TaxSchemeType TaxScheme { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TaxSchemeType
    {
        /// <summary>
        /// The tax type code is kept as its raw text, with no enum check.
        /// </summary>
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TaxTypeCodeType TaxTypeCode { get; set; }
    }

    [XmlRoot("ApplicationResponse", Namespace = UblNamespaces.ApplicationResponse)]
    public class ApplicationResponseType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public UUIDType UUID { get; set; }
    }
}

namespace Dorlevel.EFatura.Common
{
    public class TaxableAmountType
    {
        [XmlAttribute]
        public CurrencyCodeContentType currencyID { get; set; }

        [XmlText]
        public double Value { get; set; }
    }

    public class TaxAmountType
    {
        [XmlAttribute]
        public CurrencyCodeContentType currencyID { get; set; }

        [XmlText]
        public double Value { get; set; }
    }

    public class PercentType
    {
        [XmlText]
        public double Value { get; set; }
    }

    public class TaxTypeCodeType
    {
        [XmlText]
        public string Value { get; set; }
    }

    public class UUIDType
    {
        [XmlText]
        public string Value { get; set; }
    }
}

namespace Dorlevel.EFatura.Enums
{
    public enum CurrencyCodeContentType
    {
        /// <summary>
        /// The member name is the serialized text, so only currencyID="TRY" can be read or written.
        /// </summary>
        TRY
    }
}
