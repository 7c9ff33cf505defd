/*
 * Runs the Yaslandirma operation through a kernel COM object, with ExecuteInternal as the only
 * working entry point; the shared contract's CRUD methods all answer NotSupported. Input comes
 * from the task parameters, and any exception becomes an error result.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;

namespace NetOpenX.Rest.Dorlevel
{
    public class YaslandirmaBll : BaseBll<ARPsAging>, IBaseBll<ARPsAging>
    {
        public YaslandirmaBll(TaskParams prms) : base(prms) { }

        public TResult<string> DeleteInternal()
        {
            return new TResult<string>(ErrorHelper.ErrorCode.NotSupported, null);
        }

        public TSelectData<ARPsAging> GetInternal()
        {
            return new TSelectData<ARPsAging>(ErrorHelper.ErrorCode.NotSupported, null);
        }

        public TResult<ARPsAging> GetInternalById()
        {
            return new TResult<ARPsAging>(ErrorHelper.ErrorCode.NotSupported, null);
        }

        public TResult<ARPsAging> PatchInternal()
        {
            return new TResult<ARPsAging>(ErrorHelper.ErrorCode.NotSupported, null);
        }

        public TResult<ARPsAging> PostInternal()
        {
            return new TResult<ARPsAging>(ErrorHelper.ErrorCode.NotSupported, null);
        }

        public TResult<ARPsAging> PutInternal()
        {
            return new TResult<ARPsAging>(ErrorHelper.ErrorCode.NotSupported, null);
        }

        public TResult<bool> ExecuteInternal()
        {
            Yaslandirma y = null;
            // Read from the task parameters under the key "dto" before the try block.
            ARPsAging dto = Params.Get("dto");
            try
            {
                y = Auth.NKernel.yeniYaslandirma(Auth.NSirket);
                if (UseTrans) y.TransactSupport = false;

                // Mapping and running happen only when the kernel returned an object; otherwise
                // the method still returns Data = true.
                if (y.isAssigned())
                {
                    dto.ToCom(ref y);
                    y.Calistir();
                }

                return new TResult<bool>() { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.PostFailed_InternalError, ex);
            }
            finally
            {
                // The COM object is released on both the success and the error path.
                DisposeComObject(y);
            }
        }
    }
}
