/*
 * Reads, creates, updates and deletes maintenance orders through the document object returned by
 * Auth.NKernel.yeniBakimEmri. Each order holds procedures, and each procedure holds item rows and
 * employee rows. GetInternal lists orders through a generated SQL query, and on full expansion it
 * replaces each row with the tree GetInternalById loads. PostInternal and PutInternal write the
 * tree level by level, then set Id and reload through GetInternalById. Key values come from
 * GetParam, which reads the "dto" parameter first and falls back to splitting Id. Each
 * document-based method frees its document in finally and turns exceptions into an error result
 * with code BusinessRelated_102.
 */
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Auth, Query, Params, Id and Data come from the base class and are shared instance state:
    /// several methods overwrite Id before calling GetInternalById, so Id is part of the call
    /// contract and not just an input.
    /// </summary>
    public class BakimEmriBll : BaseBll<MaintenanceOrder>, IBaseBll<MaintenanceOrder>
    {
        public BakimEmriBll(TaskParams prms) : base(prms) { }

        /// <summary>
        /// Deletes the deepest level the parameters name. With only an order number, the whole
        /// order goes. With a procedure number, the procedure goes. Adding an item number targets
        /// that item row, and adding only an employee number targets that employee row. Every path
        /// either returns a success result or throws into the catch.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            NetOpenX50.BakimEmri bkmEmri = null;
            try
            {
                bkmEmri = Auth.NKernel.yeniBakimEmri(Auth.NSirket);

                // Stops before BelgeYukle when the kernel gave back no usable document object.
                if (!bkmEmri.isAssigned()) throw new Exception("Silme işleminde hata: Nesne yaratılamadı.");

                var param = GetParam();

                if (bkmEmri.BelgeYukle(param.MaintenanceOrderNumber))
                {
                    if (string.IsNullOrEmpty(param.MaintenanceProcedureOrderNo))
                    {
                        if (bkmEmri.Sil())
                            return new TResult<string> { Data = "Bakım emri silindi", IsSuccessful = true };
                        else
                            throw new Exception("Silme işlemi başarısız.");
                    }

                    // Procedures are matched by comparing their SIRANO with the requested
                    // procedure number; only the first match is acted on, because every branch
                    // inside returns or throws.
                    for (int i = 0; i < bkmEmri.BakimEmriIslemiCount; i++)
                    {
                        NetOpenX50.BakimEmriIslemi tmpNoxBakimIslemi = bkmEmri.GetBakimIslemi(i);

                        if (tmpNoxBakimIslemi.SIRANO == param.MaintenanceProcedureOrderNo)
                        {
                            // Both sub-numbers empty means the procedure itself is the target.
                            if (string.IsNullOrEmpty(param.MaintenanceProcedureItemOrderNo) && string.IsNullOrEmpty(param.MaintenanceProcedureEmployeeOrderNo))
                            {
                                if (tmpNoxBakimIslemi.Sil())
                                    return new TResult<string> { Data = "Bakım işlemi silindi", IsSuccessful = true };
                                else
                                    throw new Exception("Silme işlemi başarısız.");
                            }

                            // Reaching here with an empty employee number means the item number is
                            // set, because the check above ruled out both being empty; a missing
                            // item row throws rather than falling through.
                            if (string.IsNullOrEmpty(param.MaintenanceProcedureEmployeeOrderNo))
                            {
                                for (int j = 0; j < tmpNoxBakimIslemi.BakimEmriIslemStoguCount; j++)
                                {
                                    NetOpenX50.BakimEmriIslemStogu tmpNoxIslemStogu = tmpNoxBakimIslemi.GetBakimEmriIslemStogu(j);

                                    if (tmpNoxIslemStogu.SIRANO == param.MaintenanceProcedureItemOrderNo)
                                    {
                                        if (tmpNoxIslemStogu.Sil())
                                            return new TResult<string> { Data = "Bakım işlem stoğu silindi", IsSuccessful = true };
                                        else
                                            throw new Exception("Silme işlemi başarısız.");
                                    }
                                }

                                throw new Exception("Silme işlemi başarısız: Stok Sıra No bulunamadı");
                            }
                            // When both item and employee numbers are set, the break leaves the
                            // procedure loop, so control reaches the throw after it and the call
                            // ends as an error result.
                            if (!string.IsNullOrEmpty(param.MaintenanceProcedureItemOrderNo))
                            {
                                break;
                            }

                            // Only the employee number is set at this point, so the search covers
                            // employee rows.
                            for (int j = 0; j < tmpNoxBakimIslemi.BakimEmriIslemPersoneliCount; j++)
                            {
                                NetOpenX50.BakimEmriIslemPersoneli tmpNoxIslemPersoneli = tmpNoxBakimIslemi.GetBakimEmriIslemPersoneli(j);

                                if (tmpNoxIslemPersoneli.SIRANO == param.MaintenanceProcedureEmployeeOrderNo)
                                {
                                    if (tmpNoxIslemPersoneli.Sil())
                                        return new TResult<string> { Data = "Bakım işlem personeli silindi", IsSuccessful = true };
                                    else
                                        throw new Exception("Silme işlemi başarısız.");
                                }
                            }

                            throw new Exception("Silme işlemi başarısız: Personel Sıra No bulunamadı");
                        }
                    }

                    // Reached when no procedure's SIRANO equals the requested number, or through
                    // the break above.
                    throw new Exception("Silme işlemi başarısız: İşlem Sıra No bulunamadı");

                }
                else
                    throw new Exception("Belge bulunamadı");

            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.BusinessRelated_102, ex);
            }
            finally
            {
                // Runs on every exit, including the early success returns inside the loops, so the
                // document is released however deletion ends.
                DisposeComObject(bkmEmri);
            }
        }

        /// <summary>
        /// Returns the flat list from SQL together with a total count; when full expansion is
        /// requested, each row is swapped for the full tree.
        /// </summary>
        public TSelectData<MaintenanceOrder> GetInternal()
        {
            List<MaintenanceOrder> data = new List<MaintenanceOrder>();
            Conn connection = null;
            try
            {
                CheckUserAuths(43, 4, NetOpenX50.TNXHakTipi.gntHakGor);
                connection = GetConnection();

                // The generated count query and row query share Query.LastParameters, so both must
                // be read before Query is reused.
                Query.GenerateSelectQuery(typeof(MaintenanceOrder), "", false);
                var countt = 0;
                // The first cell of the count query's result is the total that goes back beside
                // the rows.
                countt = Convert.ToInt32(connection.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);

                var dt = connection.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                Query.Copy();
                MaintenanceOrder d = null;
                foreach (DataRow row in dt.Rows)
                {
                    d = new MaintenanceOrder();
                    // Each DataRow fills a fresh MaintenanceOrder, so the list keeps the query's
                    // row order.
                    d.ToJson(row);
                    data.Add(d);
                }
                if (Query.qpm.IsExpandLevelFull)
                {
                    object lcoker = new object();
                    // GetInternalById reads its key through GetParam, which can fall back to the
                    // shared Id. The lock therefore covers both the Id assignment and the whole
                    // load, which makes the loads run one at a time despite Parallel.ForEach.
                    Parallel.ForEach(data, (x) =>
                    {
                        TResult<MaintenanceOrder> r;
                        lock (lcoker)
                        {
                            Id = x.BakimEmriNo;
                            r = GetInternalById();
                        }
                        // A failed load returns an error result without Data, leaving the flat row
                        // in place.
                        if (r.isAssigned() && r.Data.isAssigned())
                        {
                            lock (lcoker)
                            {
                                // The list is written under the same lock because List is not
                                // thread-safe. If two rows share a BakimEmriNo, FindIndex returns
                                // the first, so both loads write that slot.
                                var index = data.FindIndex((i) => i.BakimEmriNo == x.BakimEmriNo);
                                data[index] = r.Data;
                            }
                        }
                    });

                }
                return new TSelectData<MaintenanceOrder>(data, Query.qpm, countt);
            }
            catch (Exception ex)
            {
                return new TSelectData<MaintenanceOrder>(ErrorHelper.ErrorCode.BusinessRelated_102, ex);
            }
            finally
            {
                // The connection is still null if the permission check or GetConnection threw,
                // hence the guard before disposing.
                if (connection.isAssigned())
                    connection.Dispose();
            }
        }

        /// <summary>
        /// Builds the full tree for one order by walking the document's procedures and, for each,
        /// its item and employee rows in index order.
        /// </summary>
        public TResult<MaintenanceOrder> GetInternalById()
        {
            var param = GetParam();
            NetOpenX50.BakimEmri bkmEmri = null;

            var tbl = new MaintenanceOrder();
            try
            {
                bkmEmri = Auth.NKernel.yeniBakimEmri(Auth.NSirket);

                // Unlike PutInternal, the key comes from GetParam rather than straight from Id.
                if (!bkmEmri.BelgeYukle(param.MaintenanceOrderNumber))
                    throw new Exception("Belge bulunamadı.");
                tbl.ToJson(bkmEmri);

                if (bkmEmri.BakimEmriIslemiCount > 0)
                {
                    // Child lists are assigned only when their count is above zero; otherwise they
                    // keep whatever the model gives them by default.
                    tbl.MaintenanceProcedureList = new List<MaintenanceProcedure>();

                    for (int i = 0; i < bkmEmri.BakimEmriIslemiCount; i++)
                    {
                        NetOpenX50.BakimEmriIslemi tmpNoxBakimIslemi = bkmEmri.GetBakimIslemi(i);
                        MaintenanceProcedure xBakimIslemi = new MaintenanceProcedure();
                        xBakimIslemi.ToJson(tmpNoxBakimIslemi);
                        // The procedure is added to the list before its children are filled, which
                        // is fine because the same object reference is filled afterwards.
                        tbl.MaintenanceProcedureList.Add(xBakimIslemi);

                        if (tmpNoxBakimIslemi.BakimEmriIslemStoguCount > 0)
                        {
                            xBakimIslemi.MaintenanceProcedureItemList = new List<MaintenanceProcedureItem>();

                            for (int j = 0; j < tmpNoxBakimIslemi.BakimEmriIslemStoguCount; j++)
                            {
                                NetOpenX50.BakimEmriIslemStogu tmpNoxIslemStogu = tmpNoxBakimIslemi.GetBakimEmriIslemStogu(j);
                                MaintenanceProcedureItem xIslemStogu = new MaintenanceProcedureItem();
                                xIslemStogu.ToJson(tmpNoxIslemStogu);
                                xBakimIslemi.MaintenanceProcedureItemList.Add(xIslemStogu);
                            }
                        }

                        if (tmpNoxBakimIslemi.BakimEmriIslemPersoneliCount > 0)
                        {
                            xBakimIslemi.MaintenanceProcedureEmployeeList = new List<MaintenanceProcedureEmployee>();

                            for (int j = 0; j < tmpNoxBakimIslemi.BakimEmriIslemPersoneliCount; j++)
                            {
                                NetOpenX50.BakimEmriIslemPersoneli tmpNoxIslemPersoneli = tmpNoxBakimIslemi.GetBakimEmriIslemPersoneli(j);
                                MaintenanceProcedureEmployee xIslemPersoneli = new MaintenanceProcedureEmployee();
                                xIslemPersoneli.ToJson(tmpNoxIslemPersoneli);
                                xBakimIslemi.MaintenanceProcedureEmployeeList.Add(xIslemPersoneli);
                            }
                        }
                    }
                }
                // Query.qpm is passed along so the result carries the same query options as the
                // request.
                return new TResult<MaintenanceOrder>(tbl, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<MaintenanceOrder>(ErrorHelper.ErrorCode.BusinessRelated_102, ex);
            }
            finally
            {
                DisposeComObject(bkmEmri);
            }
        }

        /// <summary>
        /// Creates an order and all its children from Data. The header is saved before any
        /// procedure is added, and each procedure is saved before its items and employees are
        /// added.
        /// </summary>
        public TResult<MaintenanceOrder> PostInternal()
        {
            NetOpenX50.BakimEmri bkmEmri = null;
            try
            {
                bkmEmri = Auth.NKernel.yeniBakimEmri(Auth.NSirket);
                Data.ToCom(ref bkmEmri);
                // Each Kaydet runs as soon as its object is filled, so an exception part-way
                // through leaves the levels saved earlier in place.
                bkmEmri.Kaydet();

                // The three input lists are iterated directly, so each must be non-null or the
                // loop throws into the error result.
                foreach (var bakimIslemi in Data.MaintenanceProcedureList)
                {
                    NetOpenX50.BakimEmriIslemi comBakimIslemi = bkmEmri.YeniBakimEmriIslemi();
                    bakimIslemi.ToCom(ref comBakimIslemi);
                    comBakimIslemi.Kaydet();
                    foreach (var islemStogu in bakimIslemi.MaintenanceProcedureItemList)
                    {
                        NetOpenX50.BakimEmriIslemStogu comBakimIslemStogu = comBakimIslemi.YeniBakimEmriIslemStogu();
                        islemStogu.ToCom(ref comBakimIslemStogu);
                        comBakimIslemStogu.Kaydet();
                    }
                    foreach (var islemPersoneli in bakimIslemi.MaintenanceProcedureEmployeeList)
                    {
                        NetOpenX50.BakimEmriIslemPersoneli comBakimIslemPersoneli = comBakimIslemi.YeniBakimEmriIslemPersoneli();
                        islemPersoneli.ToCom(ref comBakimIslemPersoneli);
                        comBakimIslemPersoneli.Kaydet();
                    }
                }

                // The reload key is taken from the input body; GetInternalById uses it when
                // GetParam finds no recognised "dto" parameter.
                Id = Data.BakimEmriNo;
                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<MaintenanceOrder>(ErrorHelper.ErrorCode.BusinessRelated_102, ex);
            }
            finally
            {
                DisposeComObject(bkmEmri);
            }
        }

        /// <summary>
        /// Updates only rows that already exist, matching each existing row to an input row by
        /// SIRANO. Nothing is added or removed. For example, if the order has procedures 1 and 2
        /// and the input lists 2 and 3, only 2 is updated, 3 is ignored and 1 is untouched.
        /// </summary>
        public TResult<MaintenanceOrder> PutInternal()
        {
            NetOpenX50.BakimEmri bkmEmri = null;
            try
            {
                bkmEmri = Auth.NKernel.yeniBakimEmri(Auth.NSirket);

                if (bkmEmri.BelgeYukle(Id))
                {
                    // The header is updated and saved before children are visited, so header
                    // changes persist even if a later child update throws.
                    Data.ToComUpdated(ref bkmEmri);
                    bkmEmri.Kaydet();

                    // Counts are read once before each loop, and each loop walks the document's
                    // rows rather than the input's.
                    int maintenanceProcedureCount = bkmEmri.BakimEmriIslemiCount;

                    for (int i = 0; i < maintenanceProcedureCount; i++)
                    {
                        NetOpenX50.BakimEmriIslemi tmpNoxBakimIslemi = bkmEmri.GetBakimIslemi(i);
                        // With duplicate SIRANO values in the input, FirstOrDefault picks the
                        // first.
                        MaintenanceProcedure bakimIslemi = Data.MaintenanceProcedureList.FirstOrDefault((x) => x.SIRANO == tmpNoxBakimIslemi.SIRANO);

                        if (bakimIslemi != null)
                        {
                            bakimIslemi.ToComUpdated(ref tmpNoxBakimIslemi);
                            tmpNoxBakimIslemi.Kaydet();

                            int maintenanceProcedureItemCount = tmpNoxBakimIslemi.BakimEmriIslemStoguCount;

                            for (int j = 0; j < maintenanceProcedureItemCount; j++)
                            {
                                NetOpenX50.BakimEmriIslemStogu tmpNoxIslemStogu = tmpNoxBakimIslemi.GetBakimEmriIslemStogu(j);
                                // Item and employee matching happens only within the input
                                // procedure matched above, so children under an unmatched
                                // procedure are never read.
                                MaintenanceProcedureItem islemStogu = bakimIslemi.MaintenanceProcedureItemList.FirstOrDefault((x) => x.SIRANO == tmpNoxIslemStogu.SIRANO);

                                if (islemStogu != null)
                                {
                                    islemStogu.ToComUpdated(ref tmpNoxIslemStogu);
                                    tmpNoxIslemStogu.Kaydet();
                                }
                            }

                            int maintenanceProcedureEmployeeCount = tmpNoxBakimIslemi.BakimEmriIslemPersoneliCount;

                            for (int j = 0; j < maintenanceProcedureEmployeeCount; j++)
                            {
                                NetOpenX50.BakimEmriIslemPersoneli tmpNoxIslemPersoneli = tmpNoxBakimIslemi.GetBakimEmriIslemPersoneli(j);
                                MaintenanceProcedureEmployee islemPersoneli = bakimIslemi.MaintenanceProcedureEmployeeList.FirstOrDefault((x) => x.SIRANO == tmpNoxIslemPersoneli.SIRANO);

                                if (islemPersoneli != null)
                                {
                                    islemPersoneli.ToComUpdated(ref tmpNoxIslemPersoneli);
                                    tmpNoxIslemPersoneli.Kaydet();
                                }
                            }
                        }
                    }

                    // Id is overwritten with the body's order number before the reload, so a body
                    // number that differs from the loaded Id changes which order is returned.
                    Id = Data.BakimEmriNo;
                    return GetInternalById();
                }
                else
                    throw new Exception("Belge bulunamadı.");
            }
            catch (Exception ex)
            {
                return new TResult<MaintenanceOrder>(ErrorHelper.ErrorCode.BusinessRelated_102, ex);
            }
            finally
            {
                DisposeComObject(bkmEmri);
            }
        }

        /// <summary>
        /// Normalises whichever parameter DTO was supplied into a MaintenanceOrderParam and copies
        /// only the key fields each type carries. Types are compared with exact GetType equality,
        /// so a subclass of a listed type falls to the Id-splitting branch.
        /// </summary>
        private MaintenanceOrderParam GetParam()
        {
            MaintenanceOrderParam param = new MaintenanceOrderParam();
            // dynamic lets each branch cast the object to whichever DTO type it turns out to be.
            dynamic paramObj = Params.Get("dto");
            if (paramObj != null)
            {
                if (paramObj.GetType() == typeof(MaintenanceOrderParam))
                {
                    // A MaintenanceOrderParam is used as-is, replacing the fresh instance.
                    param = paramObj;
                }
                else if (paramObj.GetType() == typeof(MaintenanceProcedureParam))
                {
                    // A procedure DTO supplies only the order and procedure numbers; the item and
                    // employee numbers keep MaintenanceOrderParam's defaults.
                    param.MaintenanceOrderNumber = ((MaintenanceProcedureParam)paramObj).MaintenanceOrderNumber;
                    param.MaintenanceProcedureOrderNo = ((MaintenanceProcedureParam)paramObj).MaintenanceProcedureOrderNo;
                }
                else if (paramObj.GetType() == typeof(MaintenanceProcedureItemParam))
                {
                    param.MaintenanceOrderNumber = ((MaintenanceProcedureItemParam)paramObj).MaintenanceOrderNumber;
                    param.MaintenanceProcedureOrderNo = ((MaintenanceProcedureItemParam)paramObj).MaintenanceProcedureOrderNo;
                    param.MaintenanceProcedureItemOrderNo = ((MaintenanceProcedureItemParam)paramObj).MaintenanceProcedureItemOrderNo;
                }
                else if (paramObj.GetType() == typeof(MaintenanceProcedureEmployeeParam))
                {
                    param.MaintenanceOrderNumber = ((MaintenanceProcedureEmployeeParam)paramObj).MaintenanceOrderNumber;
                    param.MaintenanceProcedureOrderNo = ((MaintenanceProcedureEmployeeParam)paramObj).MaintenanceProcedureOrderNo;
                    param.MaintenanceProcedureEmployeeOrderNo = ((MaintenanceProcedureEmployeeParam)paramObj).MaintenanceProcedureEmployeeOrderNo;
                }
                else
                {
                    // An unrecognised DTO type is ignored, and the keys come from Id split on
                    // semicolons, the same as when no DTO is present.
                    param.SetParam(Id.Split(';'));
                }
            }
            else
            {
                param.SetParam(Id.Split(';'));
            }
            return param;
        }
    }
}
