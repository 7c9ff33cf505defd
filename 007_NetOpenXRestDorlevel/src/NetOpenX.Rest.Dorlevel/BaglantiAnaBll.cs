/*
 * Returns one ContractsMain record read from the ERP by the request Id, together with its child
 * contract entries. GetInternalById creates a header object for the session's company, loads it by
 * Id, and copies its fields into the DTO. It then walks the header's child items and converts each
 * one into a Contracts entry. Any exception becomes an OperationFail result, and the held objects
 * are released in a finally block.
 */
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX50;
using NetOpenX.Rest.Utils;
namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Id, Auth and Query are set by the BaseBll constructor before any method here runs.
    /// </summary>
    public class BaglantiAnaBll : BaseBll<ContractsMain>, IBaseBll<ContractsMain>
    {
        public BaglantiAnaBll(TaskParams prms) : base(prms)
        {
        }
        public TSelectData<ContractsMain> GetInternal()
        {
            throw new NotImplementedException();
        }
        public TResult<ContractsMain> GetInternalById()
        {
            BaglantiAna baglantiAna = null;
            Baglanti baglanti = null;
            // Baglantis starts as an empty list, so a header with zero child items returns an
            // empty list, not null.
            ContractsMain result = new ContractsMain() { Baglantis = new List<Contracts>() };
            try
            {
                baglantiAna = Auth.NKernel.yeniBaglantiAna(Auth.NSirket);
                baglantiAna.Oku(Id);
                result.ToJson(baglantiAna);

                Contracts contracts;
                // Indices run from 0 to BaglantiAdedi minus 1, and one baglanti variable is reused
                // for every item.
                for (int i = 0; i < baglantiAna.BaglantiAdedi; i++)
                {
                    contracts = new Contracts();
                    baglanti = baglantiAna.get_Baglanti(i);
                    contracts.ToJson(baglanti);
                    // A converted entry is added only when isAssigned holds for it, so the result
                    // list can be shorter than BaglantiAdedi.
                    if (contracts.isAssigned())
                        result.Baglantis.Add(contracts);
                }

                return new TResult<ContractsMain>(result, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<ContractsMain>(ErrorHelper.ErrorCode.OperationFail, ex);
            }
            finally
            {
                DisposeComObject(baglanti);
                DisposeComObject(baglantiAna);
            }
        }
        public TResult<ContractsMain> PostInternal()
        {
            throw new NotImplementedException();
        }
        public TResult<ContractsMain> PutInternal()
        {
            throw new NotImplementedException();
        }
        public TResult<ContractsMain> PatchInternal()
        {
            throw new NotImplementedException();
        }
        public TResult<string> DeleteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
