/*
 * Reads and updates credit card collection records through the NetOpenX kernel and returns them as
 * REST DTOs. Both methods create a new collection record from the kernel, copy the request's Data
 * onto it, run its preparation step, and then read the header and each card line back into a
 * CreditCardCollectionMain. PostInternal also deletes and updates lines, and can post the
 * collection, before that read-back. In both methods a finally block releases the COM record, and
 * the catch turns any exception into an UndefinedError result.
 */
using System;
using System.Collections.Generic;
using NetOpenX50;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using static NetOpenX.Rest.Utils.UtiliyExtentions;

namespace NetOpenX.Rest.Dorlevel
{
    public class KrediKartiTahsilatBll : BaseBll<CreditCardCollectionMain>,
        IBaseBll<CreditCardCollectionMain>
    {
        public KrediKartiTahsilatBll(TaskParams prms) : base(prms)
        {
        }

        /// <summary>
        /// Although named ById, this takes no id and builds the record from the posted Data. If the
        /// kernel returns no record, it still reports success, with an empty result whose Items is
        /// never set.
        /// </summary>
        public TResult<CreditCardCollectionMain> GetInternalById()
        {
            CreditCardCollectionMain result = new CreditCardCollectionMain();
            KrediTahsilatAna KTAna = null;

            try
            {
                KTAna = Auth.NKernel.yeniKrediTahsilatKayit(Auth.NSirket);

                if (isAssigned(KTAna))
                {
                    Data.ToCom(ref KTAna);
                    // HazirlikCalistir runs only after the header values from Data are on the
                    // record, and the line count below is read after it runs.
                    KTAna.HazirlikCalistir();
                    result.ToJson(KTAna);
                    List<CreditCardCollectionItem> resultItems = new List<CreditCardCollectionItem>();
                    KrtThsltItem ktThsltCreditCardItem = null;

                    // Each line is passed to its DTO together with its zero-based position pos.
                    // PostInternal addresses lines by the same kind of position through Index.
                    for (int pos = 0; pos < KTAna.KrediKayitSayi; pos++)
                    {
                        ktThsltCreditCardItem = KTAna.KrediKayitItem(pos);
                        CreditCardCollectionItem item = new CreditCardCollectionItem();
                        item.ToJson(ktThsltCreditCardItem, pos);
                        resultItems.Add(item);
                    }

                    result.Items = resultItems;
                }

                return new TResult<CreditCardCollectionMain>(result, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<CreditCardCollectionMain>(ErrorHelper.ErrorCode.UndefinedError, ex);
            }
            finally
            {
                // This runs on success and on failure, so the COM record is released even when the
                // catch builds an error result. KTAna can still be null here if creating it threw.
                DisposeComObject(KTAna);
            }
        }


        public TResult<CreditCardCollectionMain> PostInternal()
        {
            KrediTahsilatAna KTAna = null;
            try
            {
                KTAna = Auth.NKernel.yeniKrediTahsilatKayit(Auth.NSirket);

                // When UseTrans is set, the record's own TransactSupport is switched off.
                if (UseTrans)
                {
                    KTAna.TransactSupport = false;
                }

                Data.ToCom(ref KTAna);
                KTAna.HazirlikCalistir();

                if (isAssigned(Data.Items))
                {
                    // A line is removed only if IsDeleted is true and it has an Index. A deleted
                    // flag without an Index is ignored.
                    List<int> deletedDetailsIndexes = new List<int>();

                    foreach (var item in Data.Items)
                    {
                        if (item.IsDeleted.HasValue)
                        {
                            if (item.IsDeleted.Value)
                            {
                                if (item.Index.HasValue)
                                {
                                    deletedDetailsIndexes.Add(item.Index.Value);
                                }
                            }
                        }
                    }

                    deletedDetailsIndexes.Sort();
                    deletedDetailsIndexes.Reverse();

                    foreach (int index in deletedDetailsIndexes)
                    {
                        KTAna.DetaySil(index);
                    }

                    foreach (var item in Data.Items)
                    {
                        if (item.IsDeleted.HasValue)
                        {
                            if (item.IsDeleted.Value)
                            {
                                continue;
                            }
                        }

                        // Lines without an Index are left untouched. A kept line's Index refers to
                        // positions before any deletion, so it drops by one for each deleted
                        // position below it: Index 4 with deletions {3, 1} becomes 2.
                        if (item.Index.HasValue)
                        {
                            int currentIndex = item.Index.Value;
                            foreach (int deletedIndex in deletedDetailsIndexes)
                            {
                                if (deletedIndex < item.Index.Value)
                                {
                                    currentIndex--;
                                }
                            }

                            // The DTO's values are written onto the kernel line, and then
                            // DetayGuncelle applies the change at the same adjusted position.
                            KrtThsltItem stf = KTAna.KrediKayitItem(currentIndex);
                            item.ToCom(ref stf);
                            KTAna.DetayGuncelle(currentIndex);
                        }
                    }
                }

                // TahsilatKayOlustur runs only after all deletions and updates are done, so it
                // acts on the final set of lines.
                if (Data.TahsilatKaydiOlussun)
                {
                    KTAna.TahsilatKayOlustur();
                }

                // The response is read again from the kernel record rather than copied from Data,
                // so it shows the line positions as renumbered by the deletions.
                CreditCardCollectionMain result = new CreditCardCollectionMain();
                result.ToJson(KTAna);

                List<CreditCardCollectionItem> resultItems = new List<CreditCardCollectionItem>();

                for (int pos = 0; pos < KTAna.KrediKayitSayi; pos++)
                {
                    KrtThsltItem ktThsltCreditCardItem = KTAna.KrediKayitItem(pos);
                    CreditCardCollectionItem item = new CreditCardCollectionItem();
                    item.ToJson(ktThsltCreditCardItem, pos);
                    resultItems.Add(item);
                }

                result.Items = resultItems;
                return new TResult<CreditCardCollectionMain>(result, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<CreditCardCollectionMain>(ErrorHelper.ErrorCode.UndefinedError, ex);
            }
            finally
            {
                DisposeComObject(KTAna);
            }
        }
    }
}
