/*
 * Serves bundles (BordroNo plus their CheckAndPNotes documents) for the four JTCekSenType kinds
 * through list, single-read, create and delete operations. MusteriCek and MusteriSenet key bundles
 * on SC_ALB_NO; FirmaCek and FirmaSenet key them on SC_VERB_NO. The list path finds distinct
 * bundle numbers, then rebuilds each bundle by setting Id to "type;number" and calling
 * GetInternalById. GetInternalById and DeleteInternal take type and number from GetParam. Create
 * and delete go through NetOpenX kernel objects, and create re-reads the saved bundle by the
 * number of its last document.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX50;
using NetOpenX.Rest.Core.Models.DTO;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;

namespace NetOpenX.Rest.Dorlevel
{
    public class CekSenetAnaBll : BaseBll<CheckAndPNotesMain>, IBaseBll<CheckAndPNotesMain>
    {
        //GET için olan dictionary'dir ve tipe göre tabloyu ayırmak için kullanılacak
        private static readonly Dictionary<JTCekSenType, string> EnumToDbDictionary = new Dictionary<JTCekSenType, string>
        {
            { JTCekSenType.MusteriCek, "TBLMCEK"},
            { JTCekSenType.MusteriSenet, "TBLMSEN"},
            { JTCekSenType.FirmaCek, "TBLBCEK"},
            { JTCekSenType.FirmaSenet, "TBLBSEN"},
        };

        public CekSenetAnaBll(TaskParams prms) : base(prms)
        {
        }

        public TSelectData<CheckAndPNotesMain> GetInternal()
        {

            var dataList = new List<CheckAndPNotesMain>();
            Conn conn = null;
            try
            {
                JTCekSenType tipType = Params.Get("dto");
                string idField = "SC_ALB_NO";
                // Each case checks the Gor right under its own number before any database read.
                switch (tipType)
                {
                    case JTCekSenType.MusteriCek:
                        CheckUserAuths(9, 2, TNXHakTipi.Gor);
                        idField = "SC_ALB_NO";
                        break;
                    case JTCekSenType.MusteriSenet:
                        CheckUserAuths(7, 2, TNXHakTipi.Gor);
                        idField = "SC_ALB_NO";
                        break;
                    case JTCekSenType.FirmaCek:
                        CheckUserAuths(10, 2, TNXHakTipi.Gor);
                        idField = "SC_VERB_NO";
                        break;
                    case JTCekSenType.FirmaSenet:
                        CheckUserAuths(8, 2, TNXHakTipi.Gor);
                        idField = "SC_VERB_NO";
                        break;
                }

                // The distinct query returns one row per bundle number in the type's table and
                // also prepares LastCountQuery for the total.
                Query.GenerateDistinctSelectQuery(typeof(CheckAndPNotes), idField, EnumToDbDictionary[tipType]);
                conn = GetConnection();

                //Count
                var count = Convert.ToInt32(conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);

                var listDt = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                foreach (DataRow row in listDt.Rows)
                {
                    // Id is overwritten for each row so GetParam falls back to splitting it, e.g.
                    // MusteriCek with number 123 gives "MusteriCek;123".
                    Id = tipType + ";" + row[idField]?.ToString();
                    dataList.Add(GetInternalById().Data);
                }
                return new TSelectData<CheckAndPNotesMain>(dataList, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new TSelectData<CheckAndPNotesMain>(ErrorCode.DevError, ex);
            }
            finally
            {
                // conn is still null when the failure happens before GetConnection, so it is only
                // disposed when assigned.
                if (conn.isAssigned())
                {
                    conn.Dispose();
                }
            }
        }

        public TResult<CheckAndPNotesMain> GetInternalById()
        {
            var param = GetParam();

            string idField = "SC_ALB_NO";

            switch (param.Tip)
            {
                case JTCekSenType.MusteriCek:
                    idField = "SC_ALB_NO";
                    break;
                case JTCekSenType.MusteriSenet:
                    idField = "SC_ALB_NO";
                    break;
                case JTCekSenType.FirmaCek:
                    idField = "SC_VERB_NO";
                    break;
                case JTCekSenType.FirmaSenet:
                    idField = "SC_VERB_NO";
                    break;
            }

            Conn conn = null;
            CheckAndPNotesMain data = new CheckAndPNotesMain();
            try
            {
                conn = GetConnection();
                // Single quotes are doubled so the number stays inside the SQL literal, e.g. O'K
                // becomes 'O''K'; this replaces any filter already on the shared qpm.
                Query.qpm.Filter = string.Format("{0}='{1}'", idField, param.BordroNo?.Replace("'", "''"));
                using DataTable dt = conn.ReadDataAsDT(Query.GenerateSelectQuery(typeof(CheckAndPNotes), EnumToDbDictionary[param.Tip!.Value], true), Query.LastParameters);
                // No matching rows gives IsSuccessful false with null data, not an error code.
                if (dt.Rows.Count > 0)
                {
                    data.Tip = param.Tip;
                    data.BordroNo = param.BordroNo;
                    data.Evraklar = new List<CheckAndPNotes>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CheckAndPNotes tmp = new CheckAndPNotes();
                        // Fills tmp's fields from the columns of the row.
                        tmp.ToJson(row);
                        data.Evraklar.Add(tmp);
                    }

                    return new TResult<CheckAndPNotesMain>(data, Query.qpm);
                }
                else
                    return new TResult<CheckAndPNotesMain>(null, Query.qpm) { IsSuccessful = false };
        }
            catch (Exception ex)
            {
                return new TResult<CheckAndPNotesMain>(ErrorCode.DevError, ex);
            }
            finally
            {
                if (conn.isAssigned())
                {
                    conn.Dispose();
                }
            }
        }

        public TResult<CheckAndPNotesMain> PostInternal()
        {
            CekSenetAna cSP = null;
            CekSenet evrak = null;
            try
            {
                // The kernel object is created for the requested type on the current company.
                cSP = Auth.NKernel.yeniCekSenAna(Auth.NSirket, Data.Tip!.Value);

                if (UseTrans)
                    cSP.TransactSupport = false;

                // Automatic numbering is on unless the caller sets it explicitly.
                if (Data.OtoNumaraGetir.isNotAssigned())
                    Data.OtoNumaraGetir = true;

                Data.ToCom(ref cSP);

                if (Data.Evraklar.isAssigned())
                {
                    foreach (var json in Data.Evraklar)
                    {
                        // Each incoming document gets a fresh kernel document from EvrakYeni
                        // before its fields are copied in; evrak ends up holding only the last
                        // one.
                        evrak = cSP.EvrakYeni();
                        json.ToCom(ref evrak);
                    }
                }

                cSP.EvraklariKaydet(Data.CekSenEvrakKaydetmeTip!.Value);

                // With no documents evrak is still null here, so this read throws into the catch.
                string id_No = evrak.SC_ALB_NO;
                switch (Data.Tip)
                {
                    case JTCekSenType.MusteriCek:
                        id_No = evrak.SC_ALB_NO;
                        break;
                    case JTCekSenType.MusteriSenet:
                        id_No = evrak.SC_ALB_NO;
                        break;
                    case JTCekSenType.FirmaCek:
                        id_No = evrak.SC_VERB_NO;
                        break;
                    case JTCekSenType.FirmaSenet:
                        id_No = evrak.SC_VERB_NO;
                        break;
                }
                // Re-reading by "type;number" returns the bundle as stored rather than the posted
                // data.
                Id = Data.Tip + ";" + id_No;
                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<CheckAndPNotesMain>(ErrorCode.DevError, ex);
            }
            finally
            {
                // Only the last document object is released here, together with the main object.
                DisposeComObject(evrak);
                DisposeComObject(cSP);
            }
        }

        public TResult<string> DeleteInternal()
        {
            var param = GetParam();
            CekSenetAna cSP = null;
            try
            {
                cSP = Auth.NKernel.yeniCekSenAna(Auth.NSirket, param.Tip!.Value);

                if (UseTrans)
                    cSP.TransactSupport = false;

                string idField = "SC_ALB_NO";
                switch (param.Tip)
                {
                    case JTCekSenType.MusteriCek:
                        idField = "SC_ALB_NO";
                        break;
                    case JTCekSenType.MusteriSenet:
                        idField = "SC_ALB_NO";
                        break;
                    case JTCekSenType.FirmaCek:
                        idField = "SC_VERB_NO";
                        break;
                    case JTCekSenType.FirmaSenet:
                        idField = "SC_VERB_NO";
                        break;
                }
                // The WHERE read restricts the object to the bundle's number; the equal read after
                // it loads the record that kayitSil removes.
                cSP.kayitOku(TOkumaTipi._fbK_WHERE, string.Format("{0}='{1}'", idField, param.BordroNo?.Replace("'", "''")));

                cSP.kayitOku(TOkumaTipi._fbKY_ESIT, "");

                cSP.kayitSil();


                // Success carries an empty string as data.
                return new TResult<string>() { Data = "" };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorCode.DevError, ex);
            }
            finally
            {
                DisposeComObject(cSP);
            }
        }

        //dto parametresi yoksa parametreleri Id'den oluşturan fonksiyondur
        private CheckAndPNotesMainParam GetParam()
        {
            // A dto is used as is only when its runtime type is exactly CheckAndPNotesMainParam;
            // otherwise Id is split on ';', e.g. "FirmaCek;55" gives the pieces "FirmaCek" and
            // "55" to SetParam.
            CheckAndPNotesMainParam param = new CheckAndPNotesMainParam();
            dynamic tmp = Params.Get("dto");

            if (tmp != null && tmp.GetType() == typeof(CheckAndPNotesMainParam))
            {
                param = tmp;
            }
            else
            {
                param.SetParam(Id.Split(';'));
            }

            return param;
        }
    }
}
