/*
 * Builds a dynamic warehouse slip in the NetOpenX COM kernel from the request data, splits each
 * slip line across the cell lines sent for the same stock code, and processes the moves. After
 * processing, it reads the slip, its lines and their cell lines back from the COM objects into the
 * response DTOs. Any exception is turned into a DorlevelError result rather than being thrown. The
 * finally block releases the COM references held in the three shared locals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NetOpenX50;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Dorlevel
{
    public class DinamikDepoBll : BaseBll<DynamicWarehsSlips>, IBaseBll<DynamicWarehsSlips>
    {
        public DinamikDepoBll(TaskParams prms) : base(prms)
        {

        }

        public TResult<DynamicWarehsSlips> PostInternal()
        {
            // These are declared outside the try so that the finally block can release whatever
            // was created before a failure.
            var obj = default(DinamikDepo);
            var depoHareket = default(DepoHareket);
            var hareket = default(HucreHareketKalem);
            try
            {
                var kernel = Auth.NKernel;
                var sirket = Auth.NSirket;

                var hareketTipi = Data.HareketTipi;
                var belgeTipi = Data.BelgeTipi;

                // Both types are nullable, so a missing value makes .Value throw
                // InvalidOperationException, which becomes an error result.
                obj = kernel.yeniDinamikDepo(sirket, hareketTipi.Value, belgeTipi.Value);

                Data.ToCom(ref obj);
                obj.KalemleriHazirla();

                if (Data.Harekets.isAssigned())
                {
                    // Cell lines from every request line go into one pool, so a line can draw on
                    // cell lines that were sent under a different request line with the same stock
                    // code.
                    var hucreHareketler = Data.Harekets.SelectMany(x => x.HucreHareketKalems).ToList();
                    // The lines are read from the COM object, not from Data.Harekets, so the loop
                    // count and the quantities are whatever the kernel holds after preparation.
                    for (int i = 0; i < obj.HareketAdedi; i++)
                    {
                        depoHareket = obj.get_Hareket(i);
                        double KalemReqMiktar = depoHareket.Miktar;
                        var hucreHareketKalem = hucreHareketler.Where(x => x.StokKodu == depoHareket.StokKodu).ToList();

                        // Greedy split in list order: a line with Miktar 10 against cells with
                        // NetMiktar 4 and 8 takes 4, then 6, leaving that second cell at 2 for
                        // later lines with the same stock code.
                        foreach (var hucreHareket in hucreHareketKalem)
                        {
                            // A cell that is used up, or a line that is already satisfied, adds no
                            // cell line; a null NetMiktar fails this test.
                            if (hucreHareket.NetMiktar > 0 && KalemReqMiktar > 0)
                            {
                                hareket = depoHareket.YeniHucreHareketKalem(hucreHareket.HucreKodu);
                                hucreHareket.ToCom(ref hareket);

                                if (hucreHareket.SeriList.isAssigned())
                                {
                                    foreach (var seri in hucreHareket.SeriList)
                                    {
                                        hareket.SeriEkle(seri.Seri1, seri.Seri2, seri.Aciklama1, seri.Aciklama2, seri.Miktar.GetValueOrDefault());
                                    }
                                }

                                // These counters only decide which later cells and lines still
                                // qualify; the cell line itself is filled by ToCom above.
                                var transferMiktar = Math.Min(KalemReqMiktar, hucreHareket.NetMiktar.GetValueOrDefault());
                                KalemReqMiktar -= transferMiktar;
                                hucreHareket.NetMiktar -= transferMiktar;
                            }
                        }
                    }
                }
                obj.HareketleriIsle();

                // result init
                var result = new DynamicWarehsSlips() { Harekets = new List<DynWarehsSlipLines>() };
                // The header is copied after HareketleriIsle, so the response reflects the slip as
                // the kernel left it after processing.
                result.ToJson(obj);

                for (int i = 0; i < obj.HareketAdedi; i++)
                {
                    var dynWarehsSlipLine = new DynWarehsSlipLines() { HucreHareketKalems = new List<DynWarehsSlipCellLines>() };

                    depoHareket = obj.get_Hareket(i);
                    dynWarehsSlipLine.ToJson(depoHareket);
                    result.Harekets.Add(dynWarehsSlipLine);

                    for (int j = 0; j < depoHareket.HucreHareketAdedi; j++)
                    {
                        var dynWarehsSlipCellLine = new DynWarehsSlipCellLines();
                        hareket = depoHareket.get_HucreHareketKalem(j);

                        dynWarehsSlipCellLine.ToJson(hareket);
                        dynWarehsSlipLine.HucreHareketKalems.Add(dynWarehsSlipCellLine);
                    }
                }

                return new TResult<DynamicWarehsSlips>(result, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<DynamicWarehsSlips>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(hareket);
                DisposeComObject(depoHareket);
                DisposeComObject(obj);
            }
        }
    }
}
