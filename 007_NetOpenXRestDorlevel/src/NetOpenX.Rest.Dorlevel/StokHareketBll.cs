/*
 * Handles item movement records through two paths. Listings are read with SQL through the shared
 * Query manager and a Conn. Single-record reads, inserts, updates and deletes go through a
 * NetOpenX50.StokHareket COM object from Auth.NKernel. The read, update and delete paths find the
 * record by the INCKEYNO that KeyFilter builds from Id, and then read, fill or save in that order.
 * A record that is not found gives a result with IsSuccessful false, while exceptions become
 * DorlevelObjectNotValid results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.Config.Enums;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Utils;
using NetOpenX50;

namespace NetOpenX.Rest.Dorlevel
{
  /// <summary>
  /// Item Transaction Business Layer
  /// </summary>
  public class StokHareketBll : BaseBll<ItemTransactions>, IBaseBll<ItemTransactions>
  {
    private const TNXHakTipi ReadRight = (TNXHakTipi)3;
    private const TOkumaTipi FilteredRead = (TOkumaTipi)4;

    public StokHareketBll(Core.Models.TaskParams prms) : base(prms)
    {
    }


    #region CRUD
    /// <summary>
    /// Get item transaction data
    /// </summary>
    /// <returns></returns>
    public TSelectData<ItemTransactions> GetInternal()
    {
      List<ItemTransactions> list = new List<ItemTransactions>();
      Conn c = null;
      try
      {
        CheckUserAuths(4, (int)LogicalNames.StokHareket, ReadRight);
        c = GetConnection();
        Query.GenerateSelectQuery(typeof(ItemTransactions), "", true);
        int count = 0;
        // The total count and the page rows come from two separate queries with the same
        // parameters. A count result with no row throws and is reported as an error result.
        DataTable dt = c.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters);
        count = Convert.ToInt32(dt.Rows[0][0]);
        DataTable dtr = c.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
        ItemTransactions t = null;
        foreach (DataRow row in dtr.Rows)
        {
          t = new ItemTransactions();
          t.ToJson(row);
          list.Add(t);
        }
        return new TSelectData<ItemTransactions>(list, Query.qpm, count);
      }
      catch (Exception ex)
      {
        return new TSelectData<ItemTransactions>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid, ex);
      }
      finally
      {
        if (c.isAssigned())
        {
          c.Dispose();
          c = null;
        }
      }
    }

    /// <summary>
    /// Get single item record
    /// </summary>
    /// <returns></returns>
    public TResult<ItemTransactions> GetInternalById()
    {
      StokHareket s = null;
      ItemTransactions t = new ItemTransactions();
      try
      {
        s = Auth.NKernel.yeniStokHareket(Auth.NSirket);
        // The follow-up kayitOku(0, "") runs only after the filtered read succeeds. Unlike the
        // write paths below, TransactSupport is left unchanged here.
        if (s.kayitOku(FilteredRead, KeyFilter()))
        {
          s.kayitOku(0, "");
          t.ToJson(s);
          return new TResult<ItemTransactions>(t, Query.qpm);
        }
        else
        {
          return new TResult<ItemTransactions>(null, Query.qpm) { IsSuccessful = false };
        }
      }
      catch (Exception ex)
      {
        return new TResult<ItemTransactions>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid, ex);
      }
      finally
      {
        DisposeComObject(s);
      }
    }
    /// <summary>
    /// Create item record
    /// </summary>
    /// <returns></returns>
    public TResult<ItemTransactions> PostInternal()
    {
      StokHareket s = null;
      ItemTransactions t = new ItemTransactions();
      try
      {
        s = Auth.NKernel.yeniStokHareket(Auth.NSirket);
        if (UseTrans)
        {
          s.TransactSupport = false;
        }
        // Data is copied into the COM object before kayitYeni, and the response is read back from
        // the object afterwards, so it shows the record as saved.
        Data.ToCom(ref s);
        s.kayitYeni();
        t.ToJson(s);
        return new TResult<ItemTransactions>(t, Query.qpm);
      }
      catch (Exception ex)
      {
        return new TResult<ItemTransactions>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid, ex);
      }
      finally
      {
        DisposeComObject(s);
      }
    }
    /// <summary>
    /// Update item record
    /// </summary>
    /// <returns></returns>
    public TResult<ItemTransactions> PutInternal()
    {
      StokHareket s = null;
      ItemTransactions t = new ItemTransactions();
      try
      {
        s = Auth.NKernel.yeniStokHareket(Auth.NSirket);

        if (UseTrans)
        {
          s.TransactSupport = false;
        }
        // Only an existing movement is changed: ToComUpdated writes onto the loaded record before
        // kayitDuzelt, and the response is read back from the object after the save.
        if (s.kayitOku(FilteredRead, KeyFilter()))
        {
          s.kayitOku(0, "");
          Data.ToComUpdated(ref s);
          s.kayitDuzelt();
          t.ToJson(s);
          return new TResult<ItemTransactions>(t, Query.qpm);
        }
        else
        {
          return new TResult<ItemTransactions>(null, Query.qpm) { IsSuccessful = false };
        }
      }
      catch (Exception ex)
      {
        return new TResult<ItemTransactions>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid, ex);
      }
      finally
      {
        DisposeComObject(s);
      }
    }
    /// <summary>
    /// Delete item
    /// </summary>
    /// <returns></returns>
    public TResult<string> DeleteInternal()
    {
      StokHareket s = null;
      try
      {
        s = Auth.NKernel.yeniStokHareket(Auth.NSirket);
        if (UseTrans)
        {
          s.TransactSupport = false;
        }
        if (s.kayitOku(FilteredRead, KeyFilter()))
        {
          s.kayitOku(0, "");
          s.kayitSil();
          // Success returns an empty string as Data, together with the current query parameters.
          return new TResult<string>("", Query.qpm);
        }
        else
        {
          return new TResult<string>(null, Query.qpm) { IsSuccessful = false };
        }
      }
      catch (Exception ex)
      {
        return new TResult<string>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid, ex);
      }
      finally
      {
        DisposeComObject(s);
      }
    }
    #endregion

    /// <summary>
    /// The TryParse result is not checked, so a non-numeric or empty Id leaves key at 0. For
    /// example, Id "125" gives INCKEYNO=125, while "abc" gives INCKEYNO=0.
    /// </summary>
    private string KeyFilter()
    {
      long key;
      long.TryParse(Convert.ToString((object)Id), out key);
      return string.Format("INCKEYNO={0}", key);
    }

  }
}
