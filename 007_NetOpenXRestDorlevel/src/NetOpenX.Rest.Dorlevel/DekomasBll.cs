/*
 * Reads, creates, updates and deletes statement headers (Dekomas/Dekont documents) together with
 * their line items held in Kalemler. Reads build SQL through Query, load the header rows and then
 * run a separate line query per header, filtered by Seri_No and Dekont_No. Writes follow one of
 * two paths. When Use64BitService is set, the request is serialized to JSON and sent through
 * My64BitServiceHelper, and the saved record is then reloaded by GetInternalById. Otherwise a
 * NetOpenX50 Dekomas COM object is created from Auth.NKernel, filled, completed and released in
 * finally, and Post and Put share CompleteAndReload. Every method catches its exceptions and
 * returns them as error results.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Utils.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Dorlevel
{
    public class DekomasBll : BaseBll<Model.NetOpenX.StatementsHeader>, IBaseBll<Model.NetOpenX.StatementsHeader>
    {
        public DekomasBll(TaskParams prms) : base(prms) { }

        /// <summary>
        /// Checks view rights, then runs a count query and a row query from one generated select.
        /// It then loads each header's lines with a separate query. The query copy is reset before
        /// the loop, so Query and the qpm returned with the result never carry the per-header line
        /// filters.
        /// </summary>
        public TSelectData<Model.NetOpenX.StatementsHeader> GetInternal()
        {
            Conn conn = null;
            try
            {
                CheckUserAuths(11, 2, NetOpenX50.TNXHakTipi.haktipGoruntuleme);

                var dtos = new List<Model.NetOpenX.StatementsHeader>();
                conn = GetConnection();

                Query.GenerateSelectQuery(typeof(Model.NetOpenX.StatementsHeader), "", true);

                // The count query's first cell becomes totalRows in the result. Both queries reuse
                // the parameters produced by the same GenerateSelectQuery call.
                var totalRows = Convert.ToInt32(conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);
                var dt = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);

                var cMgr = Query.Copy();
                cMgr.Reset();

                foreach (DataRow row in dt.Rows)
                {
                    var dto = new Model.NetOpenX.StatementsHeader();
                    dto.ToJson(row);

                    // Single quotes are doubled to keep the serial inside its SQL literal. For
                    // example, Seri_No "O'A" with Dekont_No 5 gives Seri_No='O''A' AND
                    // Dekont_No=5. A null Seri_No yields ''.
                    cMgr.qpm.Filter = $"Seri_No='{dto.Seri_No?.Replace("'", "''")}' AND Dekont_No={dto.Dekont_No}";

                    var dtPls = conn.ReadDataAsDT(cMgr.GenerateSimpleQuery(typeof(Statements)), cMgr.LastParameters);

                    // Kalemler is always set, as an empty list when the header has no lines, so
                    // callers never see null here.
                    dto.Kalemler = new List<Statements>();
                    if(dtPls.Rows.Count > 0)
                    {
                        foreach (DataRow rowPls in dtPls.Rows)
                        {
                            var plsDto = new Statements();
                            plsDto.ToJson(rowPls);

                            dto.Kalemler.Add(plsDto);
                        }
                    }

                     
                    dtos.Add(dto);
                }

                return new TSelectData<Model.NetOpenX.StatementsHeader>(dtos, Query.qpm, totalRows);
            }
            catch (Exception ex)
            {
                return new TSelectData<Model.NetOpenX.StatementsHeader>(ErrorHelper.ErrorCode.Error_DesktopBullshit, ex);
            }
            finally 
            { 
                if (conn.isAssigned()) 
                    conn.Dispose(); 
            }
        }

        /// <summary>
        /// The key comes from the "dto" parameter only when its runtime type is exactly
        /// StatementsHeaderParam, since a subclass fails the GetType comparison. Otherwise the key
        /// comes from Id split on ';', so "A;12" is passed to SetParam as ["A", "12"].
        /// </summary>
        public TResult<Model.NetOpenX.StatementsHeader> GetInternalById()
        {
			StatementsHeaderParam dtoPrms = new StatementsHeaderParam();

			var dtoRaw = Params.Get("dto");
            if (dtoRaw != null && dtoRaw.GetType() == typeof(StatementsHeaderParam))
                dtoPrms = dtoRaw as StatementsHeaderParam;
            else
                dtoPrms.SetParam(Id.Split(';'));

            try
            {
                using var conn = GetConnection();

                // The key is rebuilt as "Seri_No;Dekont_No" for the single-row query.
                string query = Query.GenerateSingleQuery(typeof(Model.NetOpenX.StatementsHeader), dtoPrms.Seri_No + ";" + dtoPrms.Dekont_No);
                var dt = conn.ReadDataAsDT(query, Query.LastParameters);

                var dto = new Model.NetOpenX.StatementsHeader();
                // When no header matches, Rows[0] throws and the catch below turns this into an
                // error result.
                dto.ToJson(dt.Rows[0]);

                // Unlike GetInternal, this filter is set on Query.qpm itself, so the qpm returned
                // at the end carries the line filter.
                Query.qpm.Filter = $"Seri_No='{dto.Seri_No?.Replace("'", "''")}' AND Dekont_No={dto.Dekont_No}";

                query = Query.GenerateSimpleQuery(typeof(Model.NetOpenX.Statements));
                var dtKlm = conn.ReadDataAsDT(query, Query.LastParameters);

                var kalemler = new List<Statements>();
                if (dtKlm.Rows.Count > 0)
                {
                    foreach (DataRow row in dtKlm.Rows)
                    {
                        var klm = new Statements();
                        klm.ToJson(row);

                        kalemler.Add(klm);
                    }
                }

                dto.Kalemler = kalemler;

                return new TResult<Model.NetOpenX.StatementsHeader>(dto, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<Model.NetOpenX.StatementsHeader>(ErrorHelper.ErrorCode.Error_DesktopBullshit, ex);
            }
        }

        public TResult<Model.NetOpenX.StatementsHeader> PostInternal()
        {
            TResult<Model.NetOpenX.StatementsHeader> result;

            if (Data.Use64BitService)
            {
                try
                {
                    // A serialize and deserialize round trip copies the matching fields of Data
                    // into the 64-bit request type.
                    var save64data = JsonConvert.DeserializeObject<StatementsHeader64BitSavePutRequest>(JsonConvert.SerializeObject(Data));
                    save64data.NetSessionInfoJson = Auth.NetSessionInfo;

                    var save64jsondata = JSonSerializer<StatementsHeader64BitSavePutRequest>.Serialize(save64data);

                    var save64result = My64BitServiceHelper.SaveStatmentsHeader(Auth, save64jsondata, false);

                    if (save64result.IsSuccess)
                    {
                        // The service's DataJson replaces Id, and GetInternalById parses it as the
                        // "Seri_No;Dekont_No" key. If Params already holds a "dto"
                        // StatementsHeaderParam, that one is read instead of the new Id.
                        Id = save64result.DataJson;

                        return GetInternalById();
                    }
                    else
                    {
                        // Thrown only to reach the catch just below, which wraps the service's
                        // code and description into an error result.
                        throw new Exception(save64result.ErrorCode + ": " + save64result.ErrorDescription);
                    }
                }
                catch (Exception exe)
                {
                    result = new TResult<Model.NetOpenX.StatementsHeader>(ErrorHelper.ErrorCode.Error_DesktopBullshit, exe);
                }

                return result;
            }

            NetOpenX50.Dekomas dekomas = null;
            NetOpenX50.Dekont dekont = null;

            try
            {
                dekomas = Auth.NKernel.yeniDekomas(Auth.NSirket);

                // When UseTrans is set, the Dekomas object's own transaction support is switched
                // off.
                if (UseTrans) dekomas.TransactSupport = false;

                // A number is requested for the given series before the request data is copied in.
                // Its return value is not used here.
                dekomas.YeniNumaraAl(Data.Seri_No);

                Data.ToCom(ref dekomas);

                result = CompleteAndReload(ref dekomas, ref dekont);
            }
            catch (Exception exe)
            {
                result = new TResult<Model.NetOpenX.StatementsHeader>(ErrorHelper.ErrorCode.Error_DesktopBullshit, exe);
            }
            finally
            {
                // Disposal runs on success and on failure alike. dekont stays null when no lines
                // were added.
                DisposeComObject(dekont);

                DisposeComObject(dekomas);
            }

            return result;
        }

        /// <summary>
        /// Same flow as PostInternal, except the 64-bit save is called with true, and the COM path
        /// edits an existing document found by its key.
        /// </summary>
        public TResult<Model.NetOpenX.StatementsHeader> PutInternal()
        {
			StatementsHeaderParam dtoPrms = new StatementsHeaderParam();

			var dtoRaw = Params.Get("dto");
            if (dtoRaw != null && dtoRaw.GetType() == typeof(StatementsHeaderParam))
                dtoPrms = dtoRaw as StatementsHeaderParam;
            else
                dtoPrms.SetParam(Id.Split(';'));

            TResult<Model.NetOpenX.StatementsHeader> result;

            if (Data.Use64BitService)
            {
                try
                {
                    var save64data = JsonConvert.DeserializeObject<StatementsHeader64BitSavePutRequest>(JsonConvert.SerializeObject(Data));
                    save64data.NetSessionInfoJson = Auth.NetSessionInfo;

                    var save64jsondata = JSonSerializer<StatementsHeader64BitSavePutRequest>.Serialize(save64data);

                    var save64result = My64BitServiceHelper.SaveStatmentsHeader(Auth, save64jsondata, true);

                    if (save64result.IsSuccess)
                    {
                        Id = save64result.DataJson;

                        return GetInternalById();
                    }
                    else
                    {
                        throw new Exception(save64result.ErrorCode + ": " + save64result.ErrorDescription);
                    }
                }
                catch(Exception exe)
                {
                    result = new TResult<Model.NetOpenX.StatementsHeader>(ErrorHelper.ErrorCode.Error_DesktopBullshit, exe);
                }

                return result;
            }

            NetOpenX50.Dekomas dekomas = null;
            NetOpenX50.Dekont dekont = null;

            try
            {

                dekomas = Auth.NKernel.yeniDekomas(Auth.NSirket);

                if (UseTrans) dekomas.TransactSupport = false;

                dekomas.BelgeGetir(dtoPrms.Seri_No, dtoPrms.Dekont_No);

                // Every existing line is removed before ToComUpdated and CompleteAndReload add
                // back the lines from Data. The update therefore replaces the whole line set, and
                // any line left out of Data is dropped.
                dekomas.TumKalemleriSil();

                Data.ToComUpdated(ref dekomas);

                result = CompleteAndReload(ref dekomas, ref dekont);
            }
            catch(Exception exe)
            {
                result = new TResult<Model.NetOpenX.StatementsHeader>(ErrorHelper.ErrorCode.Error_DesktopBullshit, exe);
            }
            finally
            {
                DisposeComObject(dekont);

                DisposeComObject(dekomas);
            }

            return result;
        }

		public TResult<string> DeleteInternal()
		{
			StatementsHeaderParam dtoPrms = new StatementsHeaderParam();

			var dtoRaw = Params.Get("dto");
			if (dtoRaw != null && dtoRaw.GetType() == typeof(StatementsHeaderParam))
				dtoPrms = dtoRaw as StatementsHeaderParam;
			else
				dtoPrms.SetParam(Id.Split(';'));

			TResult<string> result;

            // Here the 64-bit choice is read from the key parameters, not from Data.
            if(dtoPrms.Use64BitService)
            {
                try
                {
                    var delete64request = JSonSerializer<Model.Custom.StatementsHeader64BitDeleteRequest>.Serialize(new Model.Custom.StatementsHeader64BitDeleteRequest
                    {
                        NetSessionInfoJson = Auth.NetSessionInfo,
                        Seri_No = dtoPrms.Seri_No,
                        Dekont_No = dtoPrms.Dekont_No
                    });

                    var delete64repsonse = My64BitServiceHelper.DeleteStatmentsHeader(Auth, delete64request);

                    if(delete64repsonse.IsSuccess)
                    {
                        // Success is signalled by an empty Data string. Nothing about the deleted
                        // document is returned.
                        return new TResult<string>() { Data = "" };

                    }
                    else
                    {
                        throw new Exception(delete64repsonse.ErrorCode + ": " + delete64repsonse.ErrorDescription);
                    }
                }
                catch (Exception ex)
                {
                    result = new TResult<string>(ErrorHelper.ErrorCode.Error_DesktopBullshit, ex);
                }

                return result;
            }

            NetOpenX50.Dekomas dekomas = null;

            try
            {
                dekomas = Auth.NKernel.yeniDekomas(Auth.NSirket);

                if (UseTrans) dekomas.TransactSupport = false;

                // The document is removed by loading it, deleting all its lines and completing it.
                // No other call on the header is made here.
                dekomas.BelgeGetir(dtoPrms.Seri_No, dtoPrms.Dekont_No);

                dekomas.TumKalemleriSil();

                dekomas.Tamamla();

                result = new TResult<string>() { Data = "" };
            }
            catch (Exception exe)
            {
                result = new TResult<string>(ErrorHelper.ErrorCode.Error_DesktopBullshit, exe);
            }
            finally
            {
                DisposeComObject(dekomas);
            }

            return result;
        }

        public TResult<string> NewNumber()
        {
            NetOpenX50.Dekomas dekomas = null;

            // Params must hold "dto" as a StatementsHeaderParam. This cast runs before the try, so
            // a failure here is not turned into an error result.
            var dtoPrms = (StatementsHeaderParam)Params.Get("dto");

            try
            {
                dekomas = Auth.NKernel.yeniDekomas(Auth.NSirket);
                if (UseTrans) dekomas.TransactSupport = false;

                var resNum = "";
                // When the Dekomas object is not assigned, the result is still successful, with an
                // empty number string.
                if (dekomas.isAssigned())
                    resNum = dekomas.YeniNumaraAl(dtoPrms.Seri_No).ToString();

                return new TResult<string>()
                {
                    IsSuccessful = true,
                    Data = resNum
                };
            }
            catch(Exception exe)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.Error_DesktopBullshit, exe);
            }
            finally 
            { 
                DisposeComObject(dekomas); 
            }
        }

        /// <summary>
        /// Data objesini tamamlar sonra da Data objesini setler
        /// </summary>
        private TResult<Model.NetOpenX.StatementsHeader> CompleteAndReload(ref NetOpenX50.Dekomas dekomas, ref NetOpenX50.Dekont dekont)
        {
            // Lines are added only when Data.Kalemler is assigned. Each line's DekontTip picks the
            // kind passed to KalemEkle, and dekont is left holding the last added line so the
            // caller's finally can dispose it.
            if(Data.Kalemler.isAssigned())
            {
                foreach(var klm in Data.Kalemler)
                {
                    dekont = dekomas.KalemEkle(klm.DekontTip.Value);

                    klm.ToCom(ref dekont);
                }
            }

            // Completion runs before reading back, so Data receives the values as the completed
            // document holds them.
            dekomas.Tamamla();

            Data.ToJson(dekomas);

            var klmLst = new List<Statements>();
            // Lines are read back by index from 0 to KalemAdedi - 1; for example, three lines give
            // Kalem(0), Kalem(1) and Kalem(2). The resulting list replaces the lines the caller
            // sent.
            for (var i = 0; i < dekomas.KalemAdedi; i++)
            {
                var plsKlm = new Statements();
                plsKlm.ToJson(dekomas.Kalem(i));

                klmLst.Add(plsKlm);
            }

            Data.Kalemler = klmLst;

            // The returned object is Data itself, now refreshed from the COM document, paired with
            // the current query parameters.
            return new TResult<Model.NetOpenX.StatementsHeader>(Data, Query.qpm);
        }
        
    }
}
