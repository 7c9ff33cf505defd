/*
 * Serves process control documents, each a header with a list of measurements, through NetOpenX
 * COM objects and a database connection. List reads run a generated SQL query. Single-document
 * reads, saves and deletes work on a ProsesKontrol object created from the kernel and company in
 * Auth, and each method releases it in its finally block. The methods share the inherited Id, Data
 * and Query state. PostInternal switches to PutInternal when the document number already exists,
 * and both finish by setting Id and reloading through GetInternalById.
 */
using System;
using System.Collections.Generic;
using NetOpenX50;
using System.Linq;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.DB;
using System.Data;
using System.Threading.Tasks;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Model.Custom;

namespace NetOpenX.Rest.Dorlevel
{
    public class ProsesKontrolBll : BaseBll<ProcessControl>, IBaseBll<ProcessControl>
    {
        public ProsesKontrolBll(TaskParams prms) : base(prms)
        {
        }

        /// <summary>
        /// Deletes the whole document when no measurement order number is given, otherwise only the
        /// measurement whose OlcumSiraNo matches it. For example, a parameter of "3" removes the
        /// measurement numbered 3. Every exception, including a failed object creation or no
        /// matching measurement, is returned as a DbError result rather than thrown.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            ProsesKontrol proc = null;
            try
            {
                proc = Auth.NKernel.yeniProsesKontrol(Auth.NSirket);
                if (proc.isAssigned())
                {
                    var param = GetParam();
                    proc.BelgeGetir(param.ProcessControlNumber);

                    if (proc != null)
                    {
                        if (string.IsNullOrEmpty(param.ProcessControlMeasurementOrderNo))
                        {
                            try
                            {
                                proc.BelgeSil();
                                return new TResult<string>() { Data = "Proses kontrol kaydı silindi", IsSuccessful = true };
                            }
                            catch (Exception ex)
                            {
                                throw new Exception("Silme işlemi başarısız.", ex);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < proc.OlcumCount; i++)
                            {
                                // The order numbers are compared as strings, so "03" would not
                                // match order number 3.
                                if (proc.OlcumGetir(i).OlcumSiraNo.ToString() == param.ProcessControlMeasurementOrderNo)
                                {
                                    try
                                    {
                                        // The method returns right after the first match, so one
                                        // call removes at most one measurement.
                                        proc.OlcumSil(i);
                                        return new TResult<string>() { Data = "Proses kontrol ölçümü silindi", IsSuccessful = true };
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception("Silme işlemi başarısız.", ex);
                                    }
                                }
                            }
                            throw new Exception("Silme işlemi başarısız.");
                        }
                    }
                    else
                        throw new Exception("Belge bulunamadı");
                }
                else
                    throw new Exception("Silme işleminde hata: Nesne yaratılamadı.");
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.DbError, ex);
            }
            finally
            {
                DisposeComObject(proc);
            }
        }

        /// <summary>
        /// Returns one page of rows together with the total count from the query that
        /// GenerateSelectQuery builds. When full expansion is requested, each row is replaced by
        /// the complete document, including its measurements. Any failure becomes a DbError result.
        /// </summary>
        public TSelectData<ProcessControl> GetInternal()
        {
            object lcoker;

            List<ProcessControl> data = new List<ProcessControl>();
            Conn conn = null;
            try
            {
                CheckUserAuths(35, 40, TNXHakTipi.Gorme);
                conn = GetConnection();

                var parametrelerDs = Query.GenerateSelectQuery(typeof(ProcessControl), "", true);
                int count = 0;
                // Reads the count and the rows from LastCountQuery, LastQuery and LastParameters,
                // so these two reads must come after the generate call that fills them.
                count = Convert.ToInt32(conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);
                var queryDs = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);

                Query.Copy();
                ProcessControl obj;
                foreach (DataRow record in queryDs.Rows)
                {
                    obj = new ProcessControl();
                    obj.ToJson(record);
                    data.Add(obj);
                }
                // Each iteration sets the shared Id and then calls GetInternalById, which reads Id
                // through GetParam. The lock keeps parallel iterations from overwriting each
                // other's Id. Because the lock is held for the whole load, the documents are
                // fetched one at a time.
                if (Query.qpm.IsExpandLevelFull)
                {
                    lcoker = new object();
                    _ = Parallel.ForEach(data, x =>
                      {
                          TResult<ProcessControl> resp;
                          lock (lcoker)
                          {
                              Id = x.ProsesKontrolNo;
                              resp = GetInternalById();
                          }
                          if (resp.isAssigned() && resp.Data.isAssigned())
                          {
                              // The list is not thread-safe, so the write is locked. FindIndex
                              // picks the first row with that number, so duplicate numbers would
                              // all write to that first row.
                              lock (lcoker)
                              {
                                  var index = data.FindIndex(i => i.ProsesKontrolNo == x.ProsesKontrolNo);
                                  data[index] = resp.Data;
                              }

                          }
                      });
                }
                return new TSelectData<ProcessControl>(data, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new TSelectData<ProcessControl>(ErrorHelper.ErrorCode.DbError, ex);
            }
            finally
            {
                // conn is still null when the rights check throws before the connection is opened,
                // hence the guard.
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        /// <summary>
        /// Loads the document named by GetParam, copies its header, then copies each measurement by
        /// index from 0 to OlcumCount minus 1. The measurement list is only set here when there is
        /// at least one measurement.
        /// </summary>
        public TResult<ProcessControl> GetInternalById()
        {
            ProcessControlParam param = GetParam();
            ProsesKontrol proc = null;
            ProcessControl data = new ProcessControl();
            try
            {
                proc = Auth.NKernel.yeniProsesKontrol(Auth.NSirket);
                proc.BelgeGetir(param.ProcessControlNumber);
                data.ToJson(proc);
                int count = proc.OlcumCount;
                if (count > 0)
                {
                    data.ProcessControlMeasurementList = new List<ProcessControlMeasurement>();
                    for (int i = 0; i < count; i++)
                    {
                        var olcum = proc.OlcumGetir(i);
                        ProcessControlMeasurement measure = new ProcessControlMeasurement();
                        measure.ToJson(olcum);
                        data.ProcessControlMeasurementList.Add(measure);
                    }
                }
                return new TResult<ProcessControl>(data, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<ProcessControl>(ErrorHelper.ErrorCode.DbError, ex);
            }
            finally
            {
                DisposeComObject(proc);
            }
        }

        public TResult<ProcessControl> PatchInternal()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Acts as an upsert. It first queries by document number, and if the first row has exactly
        /// that number, it sets Id and delegates to PutInternal. Otherwise it builds a new document
        /// and its measurements, saves it, and reloads it.
        /// </summary>
        public TResult<ProcessControl> PostInternal()
        {
            ProsesKontrol cp = null;
            try
            {
                // Single quotes are doubled for the SQL literal, so a number A'B becomes
                // BELGENO='A''B'. This overwrites the filter on the shared Query.
                Query.qpm.Filter = $"BELGENO='{Data.ProsesKontrolNo?.Replace("'", "''")}'";
                var existing = GetInternal();
                if (existing.IsSuccessful && existing.Data.isAssigned() && existing.Data.Count > 0 && existing.Data[0].ProsesKontrolNo == Data.ProsesKontrolNo)
                {
                    Id = Data.ProsesKontrolNo;
                    return PutInternal();
                }

                cp = Auth.NKernel.yeniProsesKontrol(Auth.NSirket);
                Data.ToCom(ref cp);
                foreach (var item in Data.ProcessControlMeasurementList)
                {
                    // Each new measurement is created from its OlcumKodu first, and only then are
                    // its remaining values copied onto it.
                    var olcum = cp.OlcumYeni(item.OlcumKodu);
                    item.ToCom(ref olcum);
                }
                cp.BelgeKaydet();
                // The number is read back from the COM object after BelgeKaydet, and
                // GetInternalById then reloads the document by it.
                Id = cp.ProsesKontrolNo;

                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<ProcessControl>(ErrorHelper.ErrorCode.DbError, ex);
            }
            finally
            {
                DisposeComObject(cp);
            }
        }

        /// <summary>
        /// Loads the document by Id and treats an unassigned ProsesKontrolNo as not found. It
        /// copies the header changes, updates the existing measurements that are matched by
        /// OlcumSiraNo, and appends the rest as new ones. Stored measurements missing from Data are
        /// left unchanged.
        /// </summary>
        public TResult<ProcessControl> PutInternal()
        {
            ProsesKontrol cp = null;
            try
            {
                cp = Auth.NKernel.yeniProsesKontrol(Auth.NSirket);
                cp.BelgeGetir(Id);
                if ((cp.ProsesKontrolNo).isAssigned())
                {

                    Data.ToComUpdated(ref cp);
                    var tmpExistingMeasureOrdeNoList = new List<int>();
                    int count = cp.OlcumCount;
                    for (int i = 0; i < count; i++)
                    {
                        NetOpenX50.ProsesKontrolOlcum tmpNoxProsesKontrolOlcumu;
                        tmpNoxProsesKontrolOlcumu = cp.OlcumGetir(i);
                        tmpExistingMeasureOrdeNoList.Add(tmpNoxProsesKontrolOlcumu.OlcumSiraNo);
                        var existingRecord = Data.ProcessControlMeasurementList.FirstOrDefault(x => x.OlcumSiraNo == tmpNoxProsesKontrolOlcumu.OlcumSiraNo);
                        if (existingRecord.isAssigned())
                        {
                            existingRecord.ToComUpdated(ref tmpNoxProsesKontrolOlcumu);
                        }
                    }
                    // A null OlcumSiraNo maps to -1, so such items are added as new unless a
                    // stored measurement is numbered -1. For example, with stored numbers {1,2}
                    // and incoming {2,null,5}, measurement 2 is updated, and null and 5 are added.
                    foreach (var item in Data.ProcessControlMeasurementList.Where(x => !tmpExistingMeasureOrdeNoList.Contains(x.OlcumSiraNo.GetValueOrDefault(-1))).ToList())
                    {
                        var olcum = cp.OlcumYeni(item.OlcumKodu);
                        item.ToCom(ref olcum);
                    }
                    cp.BelgeKaydet();
                    // Id is set from the incoming number, and the reload parses it through
                    // GetParam by splitting on ';'.
                    Id = Data.ProsesKontrolNo;

                    return GetInternalById();
                }
                else
                    throw new Exception("Belge bulunamadı.");
            }
            catch (Exception ex)
            {
                return new TResult<ProcessControl>(ErrorHelper.ErrorCode.DbError, ex);
            }
            finally
            {
                DisposeComObject(cp);
            }
        }

        /// <summary>
        /// Uses the "dto" entry from Params only when its runtime type is exactly
        /// ProcessControlParam, not a subclass. Otherwise it builds the parameter from the parts of
        /// Id split on ';'.
        /// </summary>
        private ProcessControlParam GetParam()
        {
            var param = new ProcessControlParam();
            var dto = Params.Get("dto");
            if (dto != null && dto.GetType() == typeof(ProcessControlParam))
            {
                param = dto;
            }
            else
            {
                param.SetParam(Id.Split(';'));
            }
            return param;
        }
    }
}
