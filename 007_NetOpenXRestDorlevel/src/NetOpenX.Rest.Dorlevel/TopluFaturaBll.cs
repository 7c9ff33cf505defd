/*
 * Runs one batch invoicing call through a NetOpenX50.TopluFatura COM object created for
 * Data.FaturaTip. Data is copied in, IrsaliyeleriFaturalastir runs, and a new BatchInvoicing is
 * returned holding the Faturalasanlar list and the object's other fields.
 */
using System;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.Helper;

namespace NetOpenX.Rest.Dorlevel
{
  /// <summary>
  /// Batch Invoicing Business Layer
  /// </summary>
  public class TopluFaturaBll : BaseBll<BatchInvoicing>, IBaseBll<BatchInvoicing>
  {
    public TopluFaturaBll(Core.Models.TaskParams prms) : base(prms)
    {
    }


    #region CRUD
    /// <summary>
    /// Create batch invoice
    /// </summary>
    /// <returns></returns>
    public TResult<BatchInvoicing> PostInternal()
    {
      NetOpenX50.TopluFatura f = null;
      try
      {
        f = Auth.NKernel.yeniTopluFatura(Auth.NSirket, Data.FaturaTip);
        Data.ToCom(ref f);
        // The response is built only after this call, so Faturalasanlar reflects what the call
        // produced. Exceptions become DorlevelObjectNotValid results, and the COM object is
        // released in the finally.
        f.IrsaliyeleriFaturalastir();
        BatchInvoicing t = new BatchInvoicing { Faturalasanlar = new StrList() };
        t.Faturalasanlar.ToJson(f.Faturalasanlar);
        t.ToJson(f);
        return new TResult<BatchInvoicing>(t, Query.qpm);
      }
      catch (Exception ex)
      {
        return new TResult<BatchInvoicing>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid, ex);
      }
      finally
      {
        DisposeComObject(f);
      }
    }
    #endregion
  }
}
