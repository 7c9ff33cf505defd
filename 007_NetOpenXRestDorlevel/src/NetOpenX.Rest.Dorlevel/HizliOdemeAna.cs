/*
 * Reads, creates, deletes and refunds a fast-payment header record and its payment lines through
 * the NetOpenX kernel. Each operation gets a HizliOdemeAna object from Auth.NKernel for
 * Auth.NSirket, works on it, and disposes it in finally. SDK exceptions raised inside the try
 * blocks come back as a TResult with SdkError. Reads and deletes take a composite Id of the form
 * KasaKod;BelgeNo;CariKod;IslemTarihi, and PostInternal builds that same Id after saving so it can
 * return the record as read back from the store.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX50;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using FastPay = NetOpenX.Rest.Model.NetOpenX.FastPay;

namespace NetOpenX.Rest.Dorlevel;

public class HizliOdemeAnaBll: BaseBll<FastPayMain>, IBaseBll<FastPayMain>
{

    public HizliOdemeAnaBll(TaskParams prms):base(prms) { }

    public new TResult<FastPayMain> GetInternalById()
    {
        // A null Id becomes an empty string, which splits into one part and fails the length
        // check. Parts after the fourth are ignored.
        var parts = (Id ?? "").Split(';');
        if (parts.Length < 4)
        {
            return new TResult<FastPayMain>(ErrorHelper.ErrorCode.ParameterError, new Exception("Id formatı hatalı. Beklenen: KasaKod;BelgeNo;CariKod;IslemTarihi"));
        }

        string kasaKod = parts[0];
        string belgeNo = parts[1];
        string cariKod = parts[2];

        DateTime islemTarihi;
        // The date is tried three ways: as exact yyyy-MM-dd in the invariant culture, then in
        // Turkish culture (day.month.year), then with DateTime.Parse in the current culture, which
        // throws FormatException if it also fails.
        if (!DateTime.TryParseExact(parts[3], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out islemTarihi)
            && !DateTime.TryParse(parts[3], new CultureInfo("tr-TR"), DateTimeStyles.None, out islemTarihi))
        {
            islemTarihi = DateTime.Parse(parts[3]);
        }
        // The time of day is dropped so the lookup key is date-only, matching how PostInternal
        // stores the date.
        islemTarihi = islemTarihi.Date;

        var result = new FastPayMain();
        HizliOdemeAna obj = null;
        try
        {
            obj = Auth.NKernel.yeniHizliOdemeAna(Auth.NSirket);

            // If no object is assigned, an empty FastPayMain is still returned as a success.
            if (UtiliyExtentions.isAssigned(obj))
            {
                obj.KasaKod = kasaKod;
                // KasaKod must be set on the object before Oku, because Oku takes only the other
                // three key parts.
                obj.Oku(belgeNo, cariKod, islemTarihi);

                result.ToJson(obj);

                List<FastPay> list = new List<FastPay>();
                // Payment lines are copied by index from 0 to OdemeKalemAdedi - 1, each into its
                // own FastPay.
                for (int i=0; i < obj.OdemeKalemAdedi; i++)
                {
                    var p = new FastPay();
                    p.ToJson(obj.get_Odeme(i));
                    list.Add(p);
                }

                result.Odemes = list;
            }

            return new TResult<FastPayMain>(result, Query.qpm);
        }
        catch (Exception ex)
        {
            return new TResult<FastPayMain>(ErrorHelper.ErrorCode.SdkError, ex);
        }
        finally
        {
            DisposeComObject(obj);
        }
    }


    public new TResult<FastPayMain> PostInternal()
    {
        HizliOdemeAna obj = null;
        HizliOdeme odm=null;
        try
        {
            obj = Auth.NKernel.yeniHizliOdemeAna(Auth.NSirket);
            if (UseTrans) obj.TransactSupport = false;

            // A missing date defaults to today. Either way the time is cut off so that the Id
            // built below matches the date-only key.
            if (!Data.IslemTarihi.HasValue)
                Data.IslemTarihi = DateTime.Now.Date;
            else
                Data.IslemTarihi = Data.IslemTarihi.Value.Date;

            // Header fields are copied first. Each OdemeYeni call then adds a line to obj, and
            // ToCom fills it from the matching request item.
            Data.ToCom(ref obj);
            if (UtiliyExtentions.isAssigned(Data.Odemes))
                foreach (var odeme in Data.Odemes)
                {
                    odm = obj.OdemeYeni();
                    odeme.ToCom(ref odm);
                }
            
            // kayitYeni saves the header together with every line added above.
            obj.kayitYeni();

            var tarih = Data.IslemTarihi.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            // The invariant yyyy-MM-dd format lets GetInternalById parse the date on its first
            // attempt. Its result, including any error, is returned unchanged.
            Id = $"{Data.KasaKod};{Data.BelgeNo};{Data.CariKod};{tarih}";

            return GetInternalById();
        }
        catch (Exception ex)
        {
            return new TResult<FastPayMain>(ErrorHelper.ErrorCode.SdkError, ex);
        }
        finally
        {
            DisposeComObject(odm);
            DisposeComObject(obj);
        }
    }

    public new TResult<string> DeleteInternal()
    {
        HizliOdemeAna obj=null;
        try
        {
            // Unlike in GetInternalById, this parsing runs inside the try block, so a failing
            // DateTime.Parse comes back as SdkError.
            var parts = (Id ?? "").Split(';');
            if (parts.Length < 4)
                return new TResult<string>(ErrorHelper.ErrorCode.ParameterError,
                    new Exception("Id formatı hatalı. Beklenen: KasaKod;BelgeNo;CariKod;IslemTarihi"));

            string kasaKod = parts[0];
            string belgeNo = parts[1];
            string cariKod = parts[2];
            DateTime islemTarihi;

            if (!DateTime.TryParseExact(parts[3], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None,
                    out islemTarihi) &&
                !DateTime.TryParse(parts[3], new CultureInfo("tr-TR"), DateTimeStyles.None, out islemTarihi))
            {
                islemTarihi = DateTime.Parse(parts[3]);
            }

            islemTarihi = islemTarihi.Date;


            obj = Auth.NKernel.yeniHizliOdemeAna(Auth.NSirket);
            if (UseTrans) obj.TransactSupport = false;

            obj.KasaKod = kasaKod;
            // kayitSil deletes only the record that Oku has loaded.
            obj.Oku(belgeNo, cariKod, islemTarihi);

            obj.kayitSil();

            return new TResult<string>() { Data = "" };
        }
        catch (Exception ex)
        {
            return new TResult<string>(ErrorHelper.ErrorCode.SdkError, ex);
        }
        finally
        {
            DisposeComObject(obj);
        }
    }

    public  TResult<string> FastPayRefund()
    {
        // The as cast yields null both when the key is absent and when the value has another type.
        var dto = Params.Get("dto") as FastPayRefundParam;
        if (dto is null)
            return new TResult<string>(ErrorHelper.ErrorCode.ParameterError, new Exception("FastPayRefundParam boş geldi."));
            
        HizliOdemeAna obj = null;
        try
        {
            // The object is created before validation, so the finally block disposes it even when
            // a validation check returns early.
            obj = Auth.NKernel.yeniHizliOdemeAna(Auth.NSirket);
            if (UseTrans) obj.TransactSupport = false;

            // Basit doğrulamalar
            if (!dto.KasaKod.isAssigned()) return new TResult<string>(ErrorHelper.ErrorCode.ParameterError, new Exception("KasaKod zorunlu."));
            if (!dto.BelgeNo.isAssigned()) return new TResult<string>(ErrorHelper.ErrorCode.ParameterError, new Exception("BelgeNo zorunlu."));
            if (!dto.CariKod.isAssigned()) return new TResult<string>(ErrorHelper.ErrorCode.ParameterError, new Exception("CariKod zorunlu."));
            if (!dto.KrtKodu.isAssigned()) return new TResult<string>(ErrorHelper.ErrorCode.ParameterError, new Exception("KrtKodu zorunlu."));
            if (dto.Tutar <= 0) return new TResult<string>(ErrorHelper.ErrorCode.ParameterError, new Exception("Tutar > 0 olmalı."));

             obj.KasaKod = dto.KasaKod;

           // The refund targets the record keyed by the KasaKod set above plus BelgeNo, CariKod
           // and the date with its time removed, for card code KrtKodu and a positive Tutar.
           obj.OdemeIade(dto.BelgeNo, dto.CariKod, dto.IslemTarihi.Date, 
               dto.KrtKodu, dto.Tutar);
 
            return new TResult<string>() { Data = "" };
        }
        catch (Exception ex)
        {
            return new TResult<string>(ErrorHelper.ErrorCode.SdkError, ex);
        }
        finally
        {
            DisposeComObject(obj);
        }
    }
}
