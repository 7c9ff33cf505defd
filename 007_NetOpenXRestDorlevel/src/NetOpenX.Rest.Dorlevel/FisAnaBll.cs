/*
 * Serves GLSlips headers together with their GLSlipLines, and each line's GLSlipLines2 extension.
 * Listing reads MUHFIS and MUHFISEK rows through SQL. Single read, create and delete work through
 * FisAna objects from Auth.NKernel, and CreateGLSlips turns such an object into the JSON model. A
 * slip is identified by year, month and slip id, taken by GetParam either from a "dto" parameter
 * or from Id split on ';'. Put and Patch are refused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using GLSlips = NetOpenX.Rest.Model.NetOpenX.GLSlips;
using GLSlipLines = NetOpenX.Rest.Model.NetOpenX.GLSlipLines;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Dorlevel
{
    public class FisAnaBll : BaseBll<GLSlips>, IBaseBll<GLSlips>
    {
        public FisAnaBll(TaskParams prms) : base(prms) { }

        /// <summary>
        /// Lines are loaded only when the expand level is full. Each header then costs one MUHFIS
        /// query, and each line one more MUHFISEK query. Example: 10 headers with 3 lines each run
        /// 10 + 30 extra queries after the count and page queries.
        /// </summary>
        public TSelectData<GLSlips> GetInternal()
        {
            var dataList = new List<GLSlips>();
            Core.DB.Conn dbConn = null;
            try
            {
                CheckUserAuths(12, 4, TNXHakTipi.hrk_Goruntuleme);
                dbConn = GetConnection();
                Query.GenerateSelectQuery(typeof(GLSlips));
                var totalCount = Convert.ToInt32(dbConn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters)
                    .Rows[0][0]);
                var rows = dbConn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                foreach (DataRow row in rows.Rows)
                {
                    var model = new GLSlips();
                    model.ToJson(row);
                    if (Query.qpm.IsExpandLevelFull)
                    {
                        var ay_kodu = model.AyKodu;
                        var yil_kodu = model.YilKodu;
                        // Single quotes are doubled because the value is placed inside a quoted
                        // SQL literal. Example: A'1 becomes A''1.
                        var fisno = model.Fisno?.Replace("'", "''");
                        var sqlDetay = "SELECT * FROM MUHFIS (NOLOCK) WHERE AY_KODU='{0}' AND FISNO='{1}' AND YIL_KODU='{2}'";
                        using (var dtFisAnaDetay = dbConn.ReadDataAsDT(string.Format(sqlDetay, ay_kodu, fisno, yil_kodu)))
                            if (dtFisAnaDetay.Rows.Count > 0)
                            {
                                foreach (DataRow dtRow in dtFisAnaDetay.Rows)
                                {
                                    var modelDetail = new GLSlipLines();
                                    modelDetail.ToJson(dtRow);
                                    var sqlEk = "SELECT * FROM MUHFISEK (NOLOCK) WHERE MUHAY_KODU='{0}' AND MUHFISNO='{1}' AND MUHSIRA='{2}' AND MUHYIL_KODU='{3}'";
                                    // The line's SIRA value links it to its MUHFISEK row through
                                    // MUHSIRA.
                                    string muhSira = dtRow["SIRA"].ToString();
                                    using (DataTable dtFisAnaDetayEk = dbConn.ReadDataAsDT(string.Format(sqlEk, ay_kodu, fisno, muhSira, yil_kodu)))
                                        if (dtFisAnaDetayEk.Rows.Count > 0)
                                        {
                                            var modelEk = new Model.NetOpenX.GLSlipLines2();
                                            // Only the first matching MUHFISEK row is used as the
                                            // line's Additional data.
                                            modelEk.ToJson(dtFisAnaDetayEk.Rows[0]);
                                            if (modelEk.isAssigned())
                                                modelDetail.Additional = modelEk;
                                        }

                                    if (modelDetail.isAssigned())
                                        model.Details.Add(modelDetail);
                                }
                            }
                    }

                    if (model.isAssigned())
                        dataList.Add(model);
                }

                return new TSelectData<GLSlips>(dataList, Query.qpm, totalCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<GLSlips>(Core.Helper.ErrorHelper.ErrorCode.SERVER_ERROR, ex);
            }
            finally
            {
                if (dbConn.isAssigned())
                    dbConn.Dispose();
            }
        }

        /// <summary>
        /// The FisAna, FisAnaDetay and FisAnaDetayEk variables are passed by ref so that the
        /// finally block can release the objects that GetByIdFromNox and CreateGLSlips last
        /// assigned. They are released extension first and header last.
        /// </summary>
        public TResult<GLSlips> GetInternalById()
        {
            var prms = GetParam();
            FisAna ofisana = null;
            FisAnaDetay odetay = null;
            FisAnaDetayEk oek = null;
            try
            {
                return new TResult<GLSlips>(GetByIdFromNox(prms.Year, prms.Month, prms.GLSlipsId,
                    ref ofisana, ref odetay, ref oek), Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<GLSlips>(Core.Helper.ErrorHelper.ErrorCode.SERVER_ERROR, ex);
            }
            finally
            {
                DisposeComObject(oek);
                DisposeComObject(odetay);
                DisposeComObject(ofisana);
            }
        }

        /// <summary>
        /// Each detail gets a new line object and extension object on the header before kayitYeni
        /// saves the header. The response is then read back from the saved FisAna object rather
        /// than copied from Data.
        /// </summary>
        public TResult<GLSlips> PostInternal()
        {
            FisAna ofisana = null;
            FisAnaDetay odetay = null;
            FisAnaDetayEk oek = null;
            try
            {
                ofisana = Auth.NKernel.yeniFis(Auth.NSirket);
                if (UseTrans) ofisana.TransactSupport = false;
                Data.ToCom(ref ofisana);

                // A null Details list skips the loop, so only the header is filled before the
                // save.
                if (Data.Details.isAssigned())
                    foreach (var detail in Data.Details)
                    {
                        odetay = ofisana.detayYeni();
                        detail.ToCom(ref odetay);
                        oek = odetay.detayEkYeni();
                        detail.Additional.ToCom(ref oek);
                    }

                ofisana.kayitYeni();
                var jModel = new GLSlips();
                CreateGLSlips(ref ofisana, ref odetay, ref oek, jModel);
                return new TResult<GLSlips>(jModel, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<GLSlips>(Core.Helper.ErrorHelper.ErrorCode.SERVER_ERROR, ex);
            }
            finally
            {
                DisposeComObject(oek);
                DisposeComObject(odetay);
                DisposeComObject(ofisana);
            }
        }

        /// <summary>
        /// Always fails with SERVER_ERROR and a message that points the caller to delete and then
        /// post.
        /// </summary>
        public TResult<GLSlips> PutInternal()
        {
            return new TResult<GLSlips>(Core.Helper.ErrorHelper.ErrorCode.SERVER_ERROR,
                new Exception("Put is not supported. Try Delete then Post."));
        }

        public TResult<GLSlips> PatchInternal()
        {
            return new TResult<GLSlips>(ErrorHelper.ErrorCode.METHOD_NOT_ALLOWED, null);
        }

        public TResult<string> DeleteInternal()
        {
            var prms = GetParam();
            FisAna ofisana = null;
            try
            {
                ofisana = Auth.NKernel.yeniFis(Auth.NSirket);
                if (UseTrans) ofisana.TransactSupport = false;
                // Oku takes month, slip id and year in that order. GetParam supplies all three
                // from the "dto" parameter or from Id.
                ofisana.Oku(prms.Month, prms.GLSlipsId, prms.Year);
                ofisana.kayitSil();
                return new TResult<string>
                {
                    Data = ""
                };

            }
            catch (Exception ex)
            {
                return new TResult<string>(Core.Helper.ErrorHelper.ErrorCode.SERVER_ERROR, ex);
            }
            finally
            {
                DisposeComObject(ofisana);
            }
        }

        /// <summary>
        /// Loads the slip through a FisAna object and maps it. If yeniFis returns no object, an
        /// empty GLSlips is returned.
        /// </summary>
        private GLSlips GetByIdFromNox(int year, int month, string glSlipsId,
            ref FisAna fis, ref FisAnaDetay detay, ref FisAnaDetayEk ek)
        {
            fis = Auth.NKernel.yeniFis(Auth.NSirket);
            var info = new GLSlips();
            if (fis.isAssigned())
            {
                fis.Oku(month, glSlipsId, year);
                if (UseTrans) fis.TransactSupport = false;
                CreateGLSlips(ref fis, ref detay, ref ek, info);
            }
            return info;
        }

        /// <summary>
        /// Copies the header into info, then walks the lines by index from 0 to detaySayisi() - 1,
        /// adding each line with its extension to info.Details. Example: 3 lines read indexes 0, 1
        /// and 2. The detay and ek refs end up holding the last line's objects, for the caller to
        /// release.
        /// </summary>
        private void CreateGLSlips(ref FisAna fis, ref FisAnaDetay detay, ref FisAnaDetayEk ek, GLSlips info)
        {
            info.ToJson(fis);
            for (var i = 0; i < fis.detaySayisi(); i++)
            {
                detay = fis.detayOku(i);
                ek = detay.detayEkOku();
                var jDetailAdd = new Model.NetOpenX.GLSlipLines2();
                jDetailAdd.ToJson(ek);
                var jDetail = new GLSlipLines();
                jDetail.ToJson(detay);
                jDetail.Additional = jDetailAdd;
                info.Details.Add(jDetail);
            }
        }

        /// <summary>
        /// Uses the "dto" parameter only when it is a GLSlipsParam instance; otherwise Id is split
        /// on ';' and the parts are handed to SetParam. Example: an Id of "a;b;c" yields three
        /// parts.
        /// </summary>
        GLSlipsParam GetParam()
        {
            var prms = new GLSlipsParam();
            dynamic dtoJson = Params.Get("dto");
            if (dtoJson != null && dtoJson.GetType() == typeof(GLSlipsParam))
                prms = dtoJson;
            else
                prms.SetParam(Id.Split(';'));
            return prms;
        }
    }
}
