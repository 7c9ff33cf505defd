/*
 * Exposes quality-control documents as create, read, update and delete operations by driving the
 * NetOpenX KaliteKontrol COM object and returning results wrapped in TResult or TSelectData. Reads
 * of one document, and every successful create or update, end in GetInternalById, which rebuilds
 * the document tree: header, then transactions, then the measurements under each transaction. The
 * shared Id property and the "dto" entry in Params pick the target document, so Id must be set
 * before GetInternalById or PutInternal runs. Each operation makes its own COM object and releases
 * it in a finally block.
 */
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Business layer for QualityControl that pairs the REST model with the COM KaliteKontrol
    /// document and its child transaction and measurement rows.
    /// </summary>
    public  class KaliteKontrolBll : BaseBll<QualityControl>, IBaseBll<QualityControl>
    {
        public KaliteKontrolBll(TaskParams prms) : base(prms)
        {
        }

        /// <summary>
        /// Deletes at one of three levels, picked by which GetParam fields are filled: no
        /// transaction order number deletes the whole document, a transaction order number alone
        /// deletes that transaction, and both delete one measurement under it.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            KaliteKontrol nesne = null;
            try
            {
                // Creating the COM object through the kernel ties it to the current company, and
                // the check below stops the process if creation failed.
                nesne = Auth.NKernel.yeniKaliteKontrol(Auth.NSirket);
                if (!nesne.isAssigned())
                    throw new Exception("Silme işleminde hata: Nesne yaratılamadı.");

                QualityControlParam dto = GetParam();
                // The document is loaded by number before any row is searched, since HareketCount
                // and OlcumCount read the loaded document.
                nesne.FisYukle(dto.QualityControlNumber);
                if (nesne != null)
                {
                    if (string.IsNullOrEmpty(dto.QualityControlTransactionOrderNo))
                    {
                        if (nesne.KaydiSil())
                        {
                            return new TResult<string> { Data = "Kalite kontrol kaydı silindi", IsSuccessful = true };
                        }
                        throw new Exception("Silme işlemi başarısız.");
                    }
                    else
                    {
                        // Row numbers are compared as strings through ToString. With order number
                        // "2", the row whose SIRANO is 2 matches, but "02" would match nothing and
                        // end in the not-found exception after the loop.
                        for (int i = nesne.HareketCount(), j = 0; j < i; j++)
                        {
                            if (nesne.HareketGetir(j).SIRANO.ToString() == dto.QualityControlTransactionOrderNo)
                            {
                                if (string.IsNullOrEmpty(dto.QualityControlMeasurementOrderNo))
                                {
                                    // HareketSil takes no index and is called straight after
                                    // HareketGetir(j) returned the matching row.
                                    if (nesne.HareketSil())
                                    {
                                        return new TResult<string> { Data = "Kalite kontrol hareketi silindi", IsSuccessful = true };
                                    }
                                    throw new Exception("Silme işlemi başarısız.");
                                }
                                else
                                {
                                    // Measurements are counted and fetched per transaction index
                                    // j, so only measurements of the matched transaction are
                                    // searched.
                                    for (int k = nesne.OlcumCount(j), x = 0; x < k; x++)
                                    {
                                        if (nesne.OlcumGetir(j, x).OlcumSiraNo.ToString() == dto.QualityControlMeasurementOrderNo)
                                        {
                                            if (nesne.OlcumSil())
                                            {
                                                return new TResult<string> { Data = "Kalite kontrol ölçümü silindi", IsSuccessful = true };
                                            }
                                            throw new Exception("Silme işlemi başarısız.");
                                        }
                                    }
                                    throw new Exception("Silme işlemi başarısız: Stok Sıra No bulunamadı");
                                }
                            }
                        }
                        throw new Exception("Silme işlemi başarısız: İşlem Sıra No bulunamadı");
                    }
                }
                throw new Exception("Belge bulunamadı");
            }
            catch (Exception ex)
            {
                // Every failure, whether thrown here or by the COM calls, becomes an
                // internal-server-error result rather than leaving the method.
                return new TResult<string>(ErrorHelper.ErrorCode.Interal_Server_Error, ex);
            }
            finally
            {
                DisposeComObject(nesne);
            }
        }
        /// <summary>
        /// Lists documents through a SQL query built from the QualityControl model. When the full
        /// expand level is asked for, each row is swapped for the complete tree from
        /// GetInternalById.
        /// </summary>
        public TSelectData<QualityControl> GetInternal()
        {
            var lcoker = new object();
            List<QualityControl> itemList = new List<QualityControl>();
            Core.DB.Conn conn = null;
            try
            {
                // Access is checked before a connection is opened, so a user without display
                // rights gets the error result and no query runs.
                CheckUserAuths(35, 38, TNXHakTipi.Gosterim);

                conn = GetConnection();
                // GenerateSelectQuery fills Query.LastCountQuery, LastQuery and LastParameters.
                // The count runs first, and its first cell gives the total item count used for
                // paging.
                Query.GenerateSelectQuery(typeof(QualityControl), "", true);

                int totalItemCount = 0;
                totalItemCount = Convert.ToInt32(conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);

                var qData = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                Query.Copy();

                QualityControl item = null;
                foreach (System.Data.DataRow row in qData.Rows)
                {
                    item = new QualityControl();
                    item.ToJson(row);
                    itemList.Add(item);
                }

                if (Query.qpm.IsExpandLevelFull)
                {
                    // GetInternalById reads the shared Id, so setting Id and calling it happen
                    // inside one lock, and no two lookups can see each other's Id. The loop
                    // therefore runs the lookups one at a time.
                    Parallel.ForEach(itemList, x =>
                    {
                        TResult<QualityControl> tmp;
                        lock (lcoker)
                        {
                            Id = x.KaliteKontrolNo;
                            tmp = GetInternalById();
                        }
                        if (tmp.isAssigned() && tmp.Data.isAssigned())
                        {
                            // List<T> is not thread-safe, so the replacement is also locked.
                            // FindIndex returns the first item with the same KaliteKontrolNo, so
                            // duplicate numbers would all write to that first slot.
                            lock (lcoker)
                            {
                                var index = itemList.FindIndex(i => i.KaliteKontrolNo == x.KaliteKontrolNo);
                                itemList[index] = tmp.Data;
                            }
                        }
                    });
                }
                return new TSelectData<QualityControl>(itemList, Query.qpm, totalItemCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<QualityControl>(ErrorHelper.ErrorCode.Interal_Server_Error, ex);
            }
            finally
            {
                // The connection may still be null if the auth check threw, so it is disposed only
                // when assigned.
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }
        /// <summary>
        /// Loads one document by the number that GetParam yields and copies it into the model.
        /// Transaction and measurement lists are created only when the count is above zero, so an
        /// empty document keeps those lists unset instead of empty.
        /// </summary>
        public TResult<QualityControl> GetInternalById()
        {
            QualityControlParam dto = GetParam();
            KaliteKontrol nesne = null;
            QualityControl item = new QualityControl();
            try
            {
                nesne = Auth.NKernel.yeniKaliteKontrol(Auth.NSirket);
                nesne.FisYukle(dto.QualityControlNumber);
                item.ToJson(nesne);
                if (nesne.HareketCount() > 0)
                {
                    item.QualityControlTransactionList= new List<QualityControlTransaction>();
                    for (int i = 0; i < nesne.HareketCount(); i++)
                    {
                        var stok = nesne.HareketGetir(i);
                        var stokItem = new QualityControlTransaction();
                        stokItem.ToJson(stok);
                        item.QualityControlTransactionList.Add(stokItem);
                        // The measurement count is read per transaction index i, which nests each
                        // measurement under the transaction it belongs to.
                        var measCount = nesne.OlcumCount(i);
                        if (measCount > 0)
                        {
                            stokItem.QualityControlMeasurementList = new List<QualityControlMeasurement>();
                            for (int j = 0; j < measCount; j++)
                            {
                                var meas = nesne.OlcumGetir(i, j);
                                var measItem = new QualityControlMeasurement();
                                measItem.ToJson(meas);
                                stokItem.QualityControlMeasurementList.Add(measItem);
                            }
                        }
                    }
                }
                // The result carries Query.qpm, so expand and paging options from the request
                // travel with the single item.
                return new TResult<QualityControl>(item, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<QualityControl>(ErrorHelper.ErrorCode.Interal_Server_Error, ex);
            }
            finally
            {
                DisposeComObject(nesne);
            }
        }
        /// <summary>
        /// Creates a document from the posted Data. After Kaydet succeeds, the number given to the
        /// document is put in Id so that GetInternalById returns the stored record.
        /// </summary>
        public TResult<QualityControl> PostInternal()
        {
            KaliteKontrol nesne = null;
            try
            {
                nesne = Auth.NKernel.yeniKaliteKontrol(Auth.NSirket);
                Data.ToCom(ref nesne);
                if (nesne.Kaydet())
                {
                    Id = nesne.KaliteKontrolNo;
                    return GetInternalById();
                }
                throw new Exception("Kayıt yapılamadı");
            }
            catch (Exception ex)
            {
                return new TResult<QualityControl>(ErrorHelper.ErrorCode.Interal_Server_Error, ex);
            }
            finally
            {
                DisposeComObject(nesne);
            }
        }

        /// <summary>
        /// Updates a document loaded by Id. Header fields are saved first, then each existing
        /// transaction and measurement that has a match by order number in the posted Data. Rows
        /// with no match are left as they are, and posted rows with no existing match are not
        /// added.
        /// </summary>
        public TResult<QualityControl> PutInternal()
        {
            KaliteKontrol nesne = null;
            try
            {
                nesne = Auth.NKernel.yeniKaliteKontrol(Auth.NSirket);
                nesne.FisYukle(Id);

                // An empty KaliteKontrolNo after loading means no document was found for Id, which
                // leads to the not-found exception.
                if (nesne.KaliteKontrolNo != "")
                {
                    Data.ToComUpdated(ref nesne);
                    // The return value of this save is not checked, and the transaction saves
                    // below run whatever it returns.
                    nesne.Kaydet();
                    for (int i = nesne.HareketCount(), j = 0; j < i; j++)
                    {
                        var tmpNoxKaliteKontrolHareketi = nesne.HareketGetir(j);
                        var tmpKaliteKontrolHareketi = Data.QualityControlTransactionList
                                .FirstOrDefault(x => x.SIRANO == tmpNoxKaliteKontrolHareketi.SIRANO);

                        if (tmpKaliteKontrolHareketi != null)
                        {
                            tmpKaliteKontrolHareketi.ToComUpdated(ref tmpNoxKaliteKontrolHareketi);
                            // HareketKaydet takes no index and runs right after the fetched row
                            // was filled in, before that row's measurements are visited.
                            nesne.HareketKaydet();

                            for (int k = nesne.OlcumCount(j), l = 0; l < k; l++)
                            {
                                var tmpNoxKaliteKontrolOlcumu = nesne.OlcumGetir(j, l);
                                var tmpKaliteKontrolOlcumu = tmpKaliteKontrolHareketi.QualityControlMeasurementList
                                        .FirstOrDefault(x => x.OlcumSiraNo == tmpNoxKaliteKontrolOlcumu.OlcumSiraNo);

                                if (tmpKaliteKontrolOlcumu != null)
                                {
                                    tmpKaliteKontrolOlcumu.ToComUpdated(ref tmpNoxKaliteKontrolOlcumu);
                                    nesne.OlcumKaydet();
                                }
                            }
                        }
                    }
                    // Id is taken from the posted number, not from the loaded document, before the
                    // result is read back.
                    Id = Data.KaliteKontrolNo;
                    return GetInternalById();
                }
                throw new Exception("Belge bulunamadı.");
            }
            catch (Exception ex)
            {
                return new TResult<QualityControl>(ErrorHelper.ErrorCode.Interal_Server_Error, ex);
            }
            finally
            {
                DisposeComObject(nesne);
            }
        }

        /// <summary>
        /// Builds the delete or lookup key from the "dto" entry in Params. Any of the three
        /// parameter types is turned into a QualityControlParam. The transaction form fills two
        /// fields and the measurement form fills three.
        /// </summary>
        private QualityControlParam GetParam()
        {
            QualityControlParam dto = new  QualityControlParam();
            var data = Params.Get("dto");
            if (data != null && data.GetType() == typeof(QualityControlParam))
            {
                dto = ((QualityControlParam)data);
            }
            else if (data != null && data.GetType() == typeof(QualityControlTransactionParam))
            {
                dto.QualityControlNumber = ((QualityControlTransactionParam)data).QualityControlNumber;
                dto.QualityControlTransactionOrderNo = ((QualityControlTransactionParam)data).QualityControlTransactionOrderNo;
            }
            else if (data != null && data.GetType() == typeof(QualityControlMeasurementParam))
            {
                dto.QualityControlNumber = ((QualityControlMeasurementParam)data).QualityControlNumber;
                dto.QualityControlTransactionOrderNo = ((QualityControlMeasurementParam)data).QualityControlTransactionOrderNo;
                dto.QualityControlMeasurementOrderNo = ((QualityControlMeasurementParam)data).QualityControlMeasurementOrderNo;
            }
            else
            {
                // With no usable dto, Id is split on semicolons. For example, "A;2" becomes the
                // array {"A", "2"}, which is handed to SetParam.
                dto.SetParam(Id.Split(';'));

            }
            return dto;
        }
    }
}
