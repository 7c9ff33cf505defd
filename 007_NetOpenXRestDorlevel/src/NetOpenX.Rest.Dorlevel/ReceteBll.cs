/*
 * Provides read, create, update and delete operations for BOM records by driving a NetOpenX
 * IReceteAna COM object, plus a SQL-backed list query. The single-record paths locate the header
 * with kayitOku, using an item code and configuration code taken from GetParam. GetParam prefers a
 * "dto" parameter and otherwise splits the shared Id field on ';'. Post and Put finish by setting
 * Id to "code;config" and calling GetInternalById, so their response is the record as read back
 * after saving. Each IReceteAna created here is released in a finally block, and each public
 * method returns exceptions as error results instead of throwing them.
 */
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using NetOpenX.Rest.Core;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Public methods take their inputs from inherited members (Id, Data, Params, Query, Auth,
    /// UseTrans) rather than from arguments.
    /// </summary>
    public class ReceteBll : BaseBll<BOM>, IBaseBll<BOM>
    {
        public ReceteBll(Core.Models.TaskParams prms) : base(prms)
        {
        }

        #region Delete

        /// <summary>
        /// Deletes the whole record matching the key from GetParam. If the COM object is not
        /// assigned or kayitOku finds nothing, nothing is deleted, yet the result is still
        /// IsSuccessful with empty Data.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            IReceteAna recete = null;
            try
            {
                recete = Auth.NKernel.yeniReceteAna(Auth.NSirket);

                if (recete.isAssigned())
                {
                    // When UseTrans is set, the COM object's own transaction support is switched
                    // off before any read or write.
                    if (UseTrans) recete.TransactSupport = false;

                    BOMParam prm = GetParam();

                    bool r = false;

                    // The filter matches the item code and a null-safe configuration code. On
                    // MSSQL, ISNULL turns a null YAPKOD into '', so an empty ConfigCode matches
                    // rows whose YAPKOD is null. Values go through SqlEscape first, e.g. ItemCode
                    // A'B becomes A''B inside the literal.
                    if (Auth.DbType == JNVTTipi.vtMSSQL)
                    {
                        r = recete.kayitOku(TOkumaTipi.oksecilen, $"ESNSTMAS.STOKKODU='{SqlEscape(prm.ItemCode)}' AND ISNULL(ESNSTMAS.YAPKOD,'')='{SqlEscape(prm.ConfigCode)}'");
                    }
                    else
                    {
                        // Other database types need NVL with their own default in place of ISNULL,
                        // so the same filter is written separately here.
                        r = recete.kayitOku(TOkumaTipi.oksecilen, $"ESNSTMAS.STOKKODU='{SqlEscape(prm.ItemCode)}' AND NVL(ESNSTMAS.YAPKOD,chr(0))='{SqlEscape(prm.ConfigCode)}'");
                    }
                    if (r)
                    {
                        recete.kayitSil();
                    }
                }

                return new TResult<string>
                {
                    Data = "",
                    IsSuccessful = true
                };
            }
            catch (Exception e)
            {
                // Any exception, including one raised by the COM calls, becomes an HttpRequestErr
                // result, and the finally block still releases the object.
                return new TResult<string>(ErrorHelper.ErrorCode.HttpRequestErr, e);
            }
            finally
            {
                DisposeComObject(recete);
            }
        }

        #endregion Delete

        #region Delete

        /// <summary>
        /// Removes one line from a record rather than the whole record. The key comes from
        /// GetBOMItemDeleteParam, and ReceteIndex picks the line passed to SilRecete. A record that
        /// is not found also reports success.
        /// </summary>
        public TResult<string> DeleteBOMItemInternal()
        {
            IReceteAna recete = null;
            try
            {
                recete = Auth.NKernel.yeniReceteAna(Auth.NSirket);

                if (recete.isAssigned())
                {
                    if (UseTrans) recete.TransactSupport = false;

                    BOMItemDeleteParam prm = GetBOMItemDeleteParam();

                    bool r = false;

                    if (Auth.DbType == JNVTTipi.vtMSSQL)
                    {
                        r = recete.kayitOku(TOkumaTipi.oksecilen, $"ESNSTMAS.STOKKODU='{SqlEscape(prm.ItemCode)}' AND ISNULL(ESNSTMAS.YAPKOD,'')='{SqlEscape(prm.ConfigCode)}'");
                    }
                    else
                    {
                        r = recete.kayitOku(TOkumaTipi.oksecilen, $"ESNSTMAS.STOKKODU='{SqlEscape(prm.ItemCode)}' AND NVL(ESNSTMAS.YAPKOD,chr(0))='{SqlEscape(prm.ConfigCode)}'");
                    }
                    if (r)
                    {
                        recete.SilRecete(prm.ReceteIndex);
                    }
                }

                return new TResult<string>
                {
                    Data = "",
                    IsSuccessful = true
                };
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.HttpRequestErr, e);
            }
            finally
            {
                DisposeComObject(recete);
            }
        }

        #endregion Delete

        #region Get

        /// <summary>
        /// Lists BOM headers through a generated SQL query. When the query asks for full expansion,
        /// each header is replaced by the complete record from GetInternalById, lines included.
        /// </summary>
        public TSelectData<BOM> GetInternal()
        {
            var list = new List<BOM>();
            Conn Cn = null;

            try
            {
                // The permission check runs before any connection is opened. If it throws, Cn
                // stays null, which is why the finally block tests it before disposing.
                CheckUserAuths(16, 1);
                Cn = GetConnection();

                Query.GenerateSelectQuery(typeof(BOM), "", false);

                int count = 0;
                // The total comes from the first cell of the count query, which runs with the same
                // parameters, and it is passed to TSelectData alongside the rows.
                count = Convert.ToInt32(Cn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);

                DataTable dt = Cn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                Query.Copy();

                BOM t = null;
                foreach (DataRow dr in dt.Rows)
                {
                    t = new BOM();
                    t.ToJson(dr);

                    list.Add(t);
                }


                // GetInternalById reads its key from the shared Id field, so setting Id and
                // calling it must happen under one lock. As a result, the lookups run one at a
                // time despite Parallel.ForEach.
                if (Query.qpm.IsExpandLevelFull)
                {
                    object loker = new object();

                    Parallel.ForEach(list, x => {

                        TResult<BOM> recete;
                        lock (loker)
                        {
                            Id = x.PrmMamulKodu + ";" + x.MamulYapKod;
                            recete = GetInternalById();
                        }
                        // A header whose lookup fails keeps the row read from SQL, and the error
                        // result is dropped.
                        if (recete.isAssigned() && recete.Data.isAssigned())
                        {
                            lock (loker)
                            {
                                // FindIndex returns the first row with the same item and
                                // configuration code, so with duplicate keys only that first match
                                // is replaced.
                                var ind = list.FindIndex(i => i.PrmMamulKodu == x.PrmMamulKodu && i.MamulYapKod == x.MamulYapKod);
                                list[ind] = recete.Data;
                            };                            
                        }


                    });
                }


                return new TSelectData<BOM>(list, Query.qpm, count);
            }
            catch (Exception e)
            {
                return new TSelectData<BOM>(ErrorHelper.ErrorCode.HttpRequestErr, e);
            }
            finally
            {
                if (Cn.isAssigned()) Cn.Dispose();
            }
        }
        #endregion Get

        #region  GetById
        /// <summary>
        /// Builds one BOM with its lines. PrmMamulKodu and MamulYapKod are set on the found record
        /// before hazirlaReceteListe, and only then are ReceteSayisi and the lines read, in index
        /// order 0 to ReceteSayisi-1. With zero lines, this method leaves BOMItemList unset.
        /// </summary>
        public TResult<BOM> GetInternalById()
        {
            IReceteAna recete = null;
            BOM t = new BOM();

            try
            {
                recete = Auth.NKernel.yeniReceteAna(Auth.NSirket);

                BOMParam prm = GetParam();

                bool r = false;

                if (Auth.DbType == JNVTTipi.vtMSSQL)
                {
                    r = recete.kayitOku(TOkumaTipi.oksecilen, $"ESNSTMAS.STOKKODU='{SqlEscape(prm.ItemCode)}' AND ISNULL(ESNSTMAS.YAPKOD,'')='{SqlEscape(prm.ConfigCode)}'");
                }
                else
                {
                    r = recete.kayitOku(TOkumaTipi.oksecilen, $"ESNSTMAS.STOKKODU='{SqlEscape(prm.ItemCode)}' AND NVL(ESNSTMAS.YAPKOD,chr(0))='{SqlEscape(prm.ConfigCode)}'");
                }

                if (r)
                {
                    recete.PrmMamulKodu = prm.ItemCode;
                    recete.MamulYapKod = prm.ConfigCode;
                    recete.hazirlaReceteListe();

                    t.ToJson(recete);

                    if (recete.ReceteSayisi >0)
                    {
                        t.BOMItemList = new List<BOMItem>();
                        for (int ind = 0; ind < recete.ReceteSayisi; ind++)
                        {
                            Recete tmpNoxReceteKalem = recete.okuRecete(ind);

                            BOMItem b = new BOMItem();
                            b.ToJson(tmpNoxReceteKalem);

                            t.BOMItemList.Add(b);
                        }
                    }

                    



                    return new TResult<BOM>(t, Query.qpm);
                }
                else
                {
                    // Not-found is signalled by throwing, and the catch below turns it into an
                    // HttpRequestErr result. Post and Put return whatever this method yields.
                    throw new Exception("Reçete bulunamadı");
                }
            }
            catch (Exception e)
            {
                return new TResult<BOM>(ErrorHelper.ErrorCode.HttpRequestErr, e);
            }
            finally
            {
                DisposeComObject(recete);
            }
        }
        #endregion GetById

        #region Post

        /// <summary>
        /// Creates a record from Data. Header fields are filled first by ToCom, then one line per
        /// BOMItemList entry is created with YeniRecete from its Ham_Kodu and filled by its ToCom,
        /// and only then does kayitYeni save. A null BOMItemList throws in the foreach and comes
        /// back as an error result.
        /// </summary>
        public TResult<BOM> PostInternal()
        {
            IReceteAna recete = null;
            try
            {
                recete = Auth.NKernel.yeniReceteAna(Auth.NSirket);

                if (UseTrans) recete.TransactSupport = false;

                Data.ToCom(ref recete);

                foreach (var item in Data.BOMItemList)
                {
                    var tmpNoxReceteKalem = recete.YeniRecete(item.Ham_Kodu);
                    item.ToCom(ref tmpNoxReceteKalem);
                }

                recete.kayitYeni();

                // The key is rebuilt as code;config, e.g. PrmMamulKodu X1 and MamulYapKod C give
                // "X1;C". GetParam splits this back into two parts unless a BOMParam dto is
                // present.
                Id = Data.PrmMamulKodu + ";" + Data.MamulYapKod;
                return GetInternalById();
            }
            catch (Exception e)
            {
                return new TResult<BOM>(ErrorHelper.ErrorCode.HttpRequestErr, e);
            }
            finally
            {
                DisposeComObject(recete);
            }
        }
        #endregion Post

        #region PutInternal

        public TResult<BOM> PutInternal()
        {
            IReceteAna recete = null;
            try
            {
                BOMParam prm = GetParam();

                recete = Auth.NKernel.yeniReceteAna(Auth.NSirket);

                if (UseTrans) recete.TransactSupport = false;
                bool r = false;

                if (Auth.DbType == JNVTTipi.vtMSSQL)
                {
                    r = recete.kayitOku(TOkumaTipi.oksecilen, $"ESNSTMAS.STOKKODU='{SqlEscape(prm.ItemCode)}' AND ISNULL(ESNSTMAS.YAPKOD,'')='{SqlEscape(prm.ConfigCode)}'");
                }
                else
                {
                    r = recete.kayitOku(TOkumaTipi.oksecilen, $"ESNSTMAS.STOKKODU='{SqlEscape(prm.ItemCode)}' AND NVL(ESNSTMAS.YAPKOD,chr(0))='{SqlEscape(prm.ConfigCode)}'");
                }
                if (r)
                {                       
                    // After the filtered read, a second kayitOku with okguncelle is issued before
                    // any field changes, and kayitDuzelt saves at the end.
                    recete.kayitOku(TOkumaTipi.okguncelle);

                    Data.ToComUpdated(ref recete);

                    // The line count is read once into ind. Each existing line is matched to the
                    // first BOMItemList entry with the same IncKeyNo. Lines without a match stay
                    // unchanged, and entries without a matching line are not added.
                    for (int ind = recete.ReceteSayisi, i = 0; i < ind; i++)
                    {
                        Recete tmpNoxReceteKalem = recete.okuRecete(i);
                        var b = Data.BOMItemList.FirstOrDefault(x => x.IncKeyNo == tmpNoxReceteKalem.IncKeyNo);
                        b?.ToComUpdated(ref tmpNoxReceteKalem);
                    }

                    recete.kayitDuzelt();
                }

                // This runs even when no record was found, in which case GetInternalById returns
                // its not-found error result.
                Id = Data.PrmMamulKodu + ";" + Data.MamulYapKod;
                return GetInternalById();
            }
            catch (Exception e)
            {
                return new TResult<BOM>(ErrorHelper.ErrorCode.HttpRequestErr, e);
            }
            finally
            {
                DisposeComObject(recete);
            }
        }
        #endregion PutInternal




        /// <summary>
        /// A dto whose type is exactly BOMParam wins, and subclasses fail the GetType comparison.
        /// Otherwise Id is split on ';' and the parts are handed to SetParam.
        /// </summary>
        private BOMParam GetParam()
        {
            BOMParam p = new BOMParam();
            var d = Params.Get("dto");

            if (d != null && d.GetType() == typeof(BOMParam))
            {
                p = d;
            }
            else
            {
                p.SetParam(Id.Split(';'));
            }

            return p;
        }

        /// <summary>
        /// Unlike GetParam, there is no Id fallback: without a matching dto, a new default
        /// BOMItemDeleteParam is returned.
        /// </summary>
        private BOMItemDeleteParam GetBOMItemDeleteParam()
        {
            BOMItemDeleteParam p = new BOMItemDeleteParam();
            var d = Params.Get("dto");

            if (d != null && d.GetType() == typeof(BOMItemDeleteParam))
            {
                p = d;
            }
            
            return p;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal. Null stays null,
        /// and string interpolation then inserts an empty string, giving e.g. STOKKODU=''.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
