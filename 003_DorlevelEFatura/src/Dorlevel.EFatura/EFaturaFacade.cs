/*
 * Adds a zero-percent tax subtotal to an invoice's header once the XML object has been built, so
 * that line-level zero-rate taxes also appear in the header. AfterCreateXml is the entry point and
 * runs this step only for invoice objects. The new subtotal sums the taxable amounts of the
 * matching line subtotals and is appended to the first header tax total.
 */
using Dorlevel.EFatura.Common;
using Dorlevel.EFatura.Enums;
using Dorlevel.EFatura.MainDoc;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.EFatura
{
    public partial class EFaturaFacade
    {
        private void AddZeroPercentTaxesToHeader(InvoiceType aInvoice)
        {
            List<TaxTotalType> TaxTotalList = aInvoice.TaxTotal.ToList();
            // With no header tax totals there is no entry at index 0 to append to, so nothing is
            // done.
            if (!TaxTotalList.Any())
            {
                return;
            }

            // Any existing zero-percent header subtotal stops the method, so repeated calls never
            // add a second zero-rate entry.
            if (TaxTotalList.Where(x => x.TaxSubtotal != null).SelectMany(y => y.TaxSubtotal).Any(z => z != null && z.Percent != null && z.Percent.Value == 0))
            { 
                return; 
            }
            // Only line subtotals with tax type code 0015 and a percent of exactly 0 qualify.
            List<TaxSubtotalType> InvoiceLine0015Taxes = aInvoice.InvoiceLine.Where(line => line?.TaxTotal != null && line.TaxTotal.TaxSubtotal != null).SelectMany(line => line.TaxTotal.TaxSubtotal)
                             .Where(subtotal => subtotal != null && subtotal.TaxCategory != null && subtotal.TaxCategory.TaxScheme != null && subtotal.TaxCategory.TaxScheme.TaxTypeCode != null && subtotal.Percent != null && subtotal.TaxCategory.TaxScheme.TaxTypeCode.Value == "0015" && subtotal.Percent.Value == 0).ToList();

            if (!InvoiceLine0015Taxes.Any())
            {
                return;
            }

            double TaxablAmount = 0;
            // For example, two qualifying lines with taxable amounts 100 and 250 give a header
            // subtotal of 350 with a tax amount of 0.
            TaxablAmount = InvoiceLine0015Taxes.Sum(subtotal => subtotal.TaxableAmount.Value);

            TaxCategoryType taxCategory = new TaxCategoryType();
            CurrencyCodeContentType CurrencyID = CurrencyCodeContentType.TRY;
            if (InvoiceLine0015Taxes.Any())
            {
                // Category and currency come from the first qualifying line subtotal.
                taxCategory = InvoiceLine0015Taxes.First().TaxCategory;
                CurrencyID = InvoiceLine0015Taxes.First().TaxableAmount.currencyID;
            }

            TaxSubtotalType newTaxSubtotalAdd = new TaxSubtotalType()
            {
                TaxableAmount = new TaxableAmountType() { Value = TaxablAmount, currencyID = CurrencyID }, 
                TaxAmount = new TaxAmountType() { Value = 0, currencyID = CurrencyID },                
                Percent = new PercentType() { Value = 0},
                TaxCategory = taxCategory
            };

            // Append builds a new sequence, so the result is turned back into an array and
            // assigned.
            aInvoice.TaxTotal[0].TaxSubtotal = aInvoice.TaxTotal[0].TaxSubtotal.Append(newTaxSubtotalAdd).ToArray();
        }

        public void AfterCreateXml()
        {
            // The comparison is on the exact runtime type, so a subclass of InvoiceType does not
            // match.
            if (fObj.GetType() == typeof(InvoiceType))
            {
                AddZeroPercentTaxesToHeader((InvoiceType)fObj);
            }
        }
    }
}
