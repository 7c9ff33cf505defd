/*
 * Reads and saves document-lock settings for five record kinds: production orders, recipe (BOM)
 * records, maintenance orders, general-ledger slips and invoice-style slips. Each Get/Save pair
 * asks Auth.NKernel for a lock object of the matching TBelgeKilitlemeBelgeTipi under Auth.NSirket
 * and casts it to the kind-specific interface. A read sets key fields, loads the record and copies
 * it into a DTO. A save fills the object from the request DTO, then persists it. Selected users
 * are copied one by one in both directions. Exceptions inside each try become a CommomException
 * TResult, and the COM object is released in finally.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;

#nullable disable

namespace NetOpenX.Rest.Dorlevel
{
	/// <summary>
	/// Auth, Params, Id and DisposeComObject, used throughout, come from
	/// BaseBll&lt;DocumentLocking&gt;, which is built from the TaskParams passed to the
	/// constructor.
	/// </summary>
	public class BelgeKilitlemeBll : BaseBll<DocumentLocking>, IBaseBll<DocumentLocking>
	{
		public BelgeKilitlemeBll(TaskParams prms)
			: base(prms)
		{
		}

		public TResult<string> DeleteInternal()
		{
			throw new NotImplementedException();
		}

		public TSelectData<DocumentLocking> GetInternal()
		{
			throw new NotImplementedException();
		}

		public TResult<DocumentLocking> GetInternalById()
		{
			throw new NotImplementedException();
		}

		public TResult<DocumentLocking> PatchInternal()
		{
			throw new NotImplementedException();
		}

		public TResult<DocumentLocking> PostInternal()
		{
			throw new NotImplementedException();
		}

		public TResult<DocumentLocking> PutInternal()
		{
			throw new NotImplementedException();
		}

		public TResult<ProductionOrderLocking> GetProductionOrderLocking()
		{
			// Resolved before the try block, so a failure while building the key, such as a null
			// Id reaching Split, leaves this method as an exception instead of an error TResult.
			ProductionOrderLockingParam productionOrderLockingParam = GetProductionOrderLockingParam();
			// Starts as null so the finally block has a defined value even when creating the lock
			// object throws.
			IsEmriKilitleme comObject = null;
			ProductionOrderLocking productionOrderLocking = new ProductionOrderLocking();
			try
			{
				// The document-type argument decides which lock object the kernel returns; the
				// cast to IsEmriKilitleme depends on that, and an InvalidCastException would be
				// caught below.
				comObject = (IsEmriKilitleme)Auth.NKernel.yeniBelgeKilitleme(Auth.NSirket, TBelgeKilitlemeBelgeTipi.bkbtUretimEmri);
				// The order number has to be set before KayitGetir, which loads the lock record
				// for that key.
				comObject.IsEmriNo = productionOrderLockingParam.ProductionOrderNumber;
				comObject.KayitGetir();
				productionOrderLocking.ToJson(comObject);
				// Always given a fresh list, so a lock with no selected users comes back with an
				// empty list rather than null.
				productionOrderLocking.SeciliKullanicilar = new List<DocumentLockingSelectedUser>();
				// Indices run from 0 to SeciliKullaniciSayisi-1; with a count of 3,
				// SeciliKullaniciGetir is called for 0, 1 and 2, and the list keeps that order.
				for (int i = 0; i < comObject.SeciliKullaniciSayisi; i++)
				{
					BelgeKilitlemeSeciliKullanici belgeKilitlemeSeciliKullanici = comObject.SeciliKullaniciGetir(i);
					DocumentLockingSelectedUser documentLockingSelectedUser = new DocumentLockingSelectedUser();
					documentLockingSelectedUser.ToJson(belgeKilitlemeSeciliKullanici);
					productionOrderLocking.SeciliKullanicilar.Add(documentLockingSelectedUser);
				}
				return new TResult<ProductionOrderLocking>(productionOrderLocking);
			}
			catch (Exception e)
			{
				// Any exception from the kernel call, the cast, the load or the mapping is
				// reported as CommomException with the exception attached.
				return new TResult<ProductionOrderLocking>(ErrorHelper.ErrorCode.CommomException, e);
			}
			finally
			{
				// Runs on both the success and the error path, after the data has already been
				// copied into the DTO.
				DisposeComObject(comObject);
			}
		}

		public TResult<ProductionOrderLocking> SaveProductionOrderLocking()
		{
			IsEmriKilitleme comObject = null;
			// The request body under "dto" carries the lock settings and the selected-user list
			// together.
			ProductionOrderLocking productionOrderLocking = Params.Get("dto");
			// The response is filled separately from the COM object after saving, so the caller
			// gets the state as it stood after Kaydet, not an echo of the request.
			ProductionOrderLocking productionOrderLocking2 = new ProductionOrderLocking();
			try
			{
				comObject = (IsEmriKilitleme)Auth.NKernel.yeniBelgeKilitleme(Auth.NSirket, TBelgeKilitlemeBelgeTipi.bkbtUretimEmri);
				// ToCom copies the DTO fields onto the COM object; because it takes a ref, the
				// finally block disposes whatever the variable holds afterwards.
				productionOrderLocking.ToCom(ref comObject);
				// When the list is not assigned, this loop is skipped; otherwise only each entry's
				// KullaniciAdi is passed to the lock object.
				if (UtiliyExtentions.isAssigned(productionOrderLocking.SeciliKullanicilar))
				{
					foreach (DocumentLockingSelectedUser seciliKullanicilar in productionOrderLocking.SeciliKullanicilar)
					{
						comObject.SeciliKullaniciEkle(seciliKullanicilar.KullaniciAdi);
					}
				}
				// Kaydet comes after both the field copy and the user additions, because it
				// persists the object as it stands at this point.
				comObject.Kaydet();
				productionOrderLocking2.ToJson(comObject);
				return new TResult<ProductionOrderLocking>(productionOrderLocking2);
			}
			catch (Exception e)
			{
				return new TResult<ProductionOrderLocking>(ErrorHelper.ErrorCode.CommomException, e);
			}
			finally
			{
				DisposeComObject(comObject);
			}
		}

		/// <summary>
		/// Takes the key from "dto" when it is already a ProductionOrderLockingParam, and otherwise
		/// builds it from Id.
		/// </summary>
		private ProductionOrderLockingParam GetProductionOrderLockingParam()
		{
			ProductionOrderLockingParam productionOrderLockingParam = new ProductionOrderLockingParam();
			dynamic obj = Params.Get("dto");
			// The exact type comparison rejects subclasses and any other dto shape; in those cases
			// the Id path is used.
			if (obj != null && obj.GetType() == typeof(ProductionOrderLockingParam))
			{
				return (ProductionOrderLockingParam)obj;
			}
			// An Id such as "A;B" becomes the array {"A", "B"}; SetParam decides which segment
			// fills which key field.
			productionOrderLockingParam.SetParam(Id.Split(new char[1] { ';' }));
			return productionOrderLockingParam;
		}

		public TResult<BOMLocking> GetBOMLocking()
		{
			// Same read flow as for production orders, keyed instead by product code and
			// configuration code.
			BOMLockingParam bOMLockingParam = GetBOMLockingParam();
			ReceteKaydiKilitleme comObject = null;
			BOMLocking bOMLocking = new BOMLocking();
			try
			{
				comObject = (ReceteKaydiKilitleme)Auth.NKernel.yeniBelgeKilitleme(Auth.NSirket, TBelgeKilitlemeBelgeTipi.bkbtUrunReceteKaydi);
				// MamulKodu and MamulYapKod are both set before KayitGetir, so the record is
				// looked up by the pair.
				comObject.MamulKodu = bOMLockingParam.ItemCode;
				comObject.MamulYapKod = bOMLockingParam.ConfigCode;
				comObject.KayitGetir();
				bOMLocking.ToJson(comObject);
				bOMLocking.SeciliKullanicilar = new List<DocumentLockingSelectedUser>();
				for (int i = 0; i < comObject.SeciliKullaniciSayisi; i++)
				{
					BelgeKilitlemeSeciliKullanici belgeKilitlemeSeciliKullanici = comObject.SeciliKullaniciGetir(i);
					DocumentLockingSelectedUser documentLockingSelectedUser = new DocumentLockingSelectedUser();
					documentLockingSelectedUser.ToJson(belgeKilitlemeSeciliKullanici);
					bOMLocking.SeciliKullanicilar.Add(documentLockingSelectedUser);
				}
				return new TResult<BOMLocking>(bOMLocking);
			}
			catch (Exception e)
			{
				return new TResult<BOMLocking>(ErrorHelper.ErrorCode.CommomException, e);
			}
			finally
			{
				DisposeComObject(comObject);
			}
		}

		/// <summary>
		/// Mirrors the production-order save, with bkbtUrunReceteKaydi selecting the recipe-record
		/// lock object.
		/// </summary>
		public TResult<BOMLocking> SaveBOMLocking()
		{
			ReceteKaydiKilitleme comObject = null;
			BOMLocking bOMLocking = Params.Get("dto");
			BOMLocking bOMLocking2 = new BOMLocking();
			try
			{
				comObject = (ReceteKaydiKilitleme)Auth.NKernel.yeniBelgeKilitleme(Auth.NSirket, TBelgeKilitlemeBelgeTipi.bkbtUrunReceteKaydi);
				bOMLocking.ToCom(ref comObject);
				if (UtiliyExtentions.isAssigned(bOMLocking.SeciliKullanicilar))
				{
					foreach (DocumentLockingSelectedUser seciliKullanicilar in bOMLocking.SeciliKullanicilar)
					{
						comObject.SeciliKullaniciEkle(seciliKullanicilar.KullaniciAdi);
					}
				}
				comObject.Kaydet();
				bOMLocking2.ToJson(comObject);
				return new TResult<BOMLocking>(bOMLocking2);
			}
			catch (Exception e)
			{
				return new TResult<BOMLocking>(ErrorHelper.ErrorCode.CommomException, e);
			}
			finally
			{
				DisposeComObject(comObject);
			}
		}

		/// <summary>
		/// Same dto-or-Id rule as the production-order helper, producing ItemCode and ConfigCode
		/// for the BOM read.
		/// </summary>
		private BOMLockingParam GetBOMLockingParam()
		{
			BOMLockingParam bOMLockingParam = new BOMLockingParam();
			dynamic obj = Params.Get("dto");
			if (obj != null && obj.GetType() == typeof(BOMLockingParam))
			{
				return (BOMLockingParam)obj;
			}
			bOMLockingParam.SetParam(Id.Split(new char[1] { ';' }));
			return bOMLockingParam;
		}

		/// <summary>
		/// Maintenance-order version of the read flow, keyed by a single order number set before
		/// KayitGetir.
		/// </summary>
		public TResult<MaintenanceOrderLocking> GetMaintenanceOrderLocking()
		{
			MaintenanceOrderLockingParam maintenanceOrderLockingParam = GetMaintenanceOrderLockingParam();
			BakimEmriKilitleme comObject = null;
			MaintenanceOrderLocking maintenanceOrderLocking = new MaintenanceOrderLocking();
			try
			{
				comObject = (BakimEmriKilitleme)Auth.NKernel.yeniBelgeKilitleme(Auth.NSirket, TBelgeKilitlemeBelgeTipi.bkbtBakimEmri);
				comObject.BakimEmriNo = maintenanceOrderLockingParam.MaintenanceOrderNumber;
				comObject.KayitGetir();
				maintenanceOrderLocking.ToJson(comObject);
				maintenanceOrderLocking.SeciliKullanicilar = new List<DocumentLockingSelectedUser>();
				for (int i = 0; i < comObject.SeciliKullaniciSayisi; i++)
				{
					BelgeKilitlemeSeciliKullanici belgeKilitlemeSeciliKullanici = comObject.SeciliKullaniciGetir(i);
					DocumentLockingSelectedUser documentLockingSelectedUser = new DocumentLockingSelectedUser();
					documentLockingSelectedUser.ToJson(belgeKilitlemeSeciliKullanici);
					maintenanceOrderLocking.SeciliKullanicilar.Add(documentLockingSelectedUser);
				}
				return new TResult<MaintenanceOrderLocking>(maintenanceOrderLocking);
			}
			catch (Exception e)
			{
				return new TResult<MaintenanceOrderLocking>(ErrorHelper.ErrorCode.CommomException, e);
			}
			finally
			{
				DisposeComObject(comObject);
			}
		}

		/// <summary>
		/// Mirrors the other saves, with bkbtBakimEmri selecting the maintenance-order lock object.
		/// </summary>
		public TResult<MaintenanceOrderLocking> SaveMaintenanceOrderLocking()
		{
			BakimEmriKilitleme comObject = null;
			MaintenanceOrderLocking maintenanceOrderLocking = Params.Get("dto");
			MaintenanceOrderLocking maintenanceOrderLocking2 = new MaintenanceOrderLocking();
			try
			{
				comObject = (BakimEmriKilitleme)Auth.NKernel.yeniBelgeKilitleme(Auth.NSirket, TBelgeKilitlemeBelgeTipi.bkbtBakimEmri);
				maintenanceOrderLocking.ToCom(ref comObject);
				if (UtiliyExtentions.isAssigned(maintenanceOrderLocking.SeciliKullanicilar))
				{
					foreach (DocumentLockingSelectedUser seciliKullanicilar in maintenanceOrderLocking.SeciliKullanicilar)
					{
						comObject.SeciliKullaniciEkle(seciliKullanicilar.KullaniciAdi);
					}
				}
				comObject.Kaydet();
				maintenanceOrderLocking2.ToJson(comObject);
				return new TResult<MaintenanceOrderLocking>(maintenanceOrderLocking2);
			}
			catch (Exception e)
			{
				return new TResult<MaintenanceOrderLocking>(ErrorHelper.ErrorCode.CommomException, e);
			}
			finally
			{
				DisposeComObject(comObject);
			}
		}

		/// <summary>
		/// Same dto-or-Id rule, producing MaintenanceOrderNumber for the maintenance read.
		/// </summary>
		private MaintenanceOrderLockingParam GetMaintenanceOrderLockingParam()
		{
			MaintenanceOrderLockingParam maintenanceOrderLockingParam = new MaintenanceOrderLockingParam();
			dynamic obj = Params.Get("dto");
			if (obj != null && obj.GetType() == typeof(MaintenanceOrderLockingParam))
			{
				return (MaintenanceOrderLockingParam)obj;
			}
			maintenanceOrderLockingParam.SetParam(Id.Split(new char[1] { ';' }));
			return maintenanceOrderLockingParam;
		}

		/// <summary>
		/// General-ledger slip locks need a three-part key, so the record is identified only when
		/// year, month and slip number are all set.
		/// </summary>
		public TResult<GLSlipsLocking> GetGLSlipsLocking()
		{
			GLSlipsLockingParam gLSlipsLockingParam = GetGLSLipsLockingParam();
			YevmiyeFisiKilitleme comObject = null;
			GLSlipsLocking gLSlipsLocking = new GLSlipsLocking();
			try
			{
				comObject = (YevmiyeFisiKilitleme)Auth.NKernel.yeniBelgeKilitleme(Auth.NSirket, TBelgeKilitlemeBelgeTipi.bkbtYevmiyeFisi);
				// YilKodu, AyKodu and FisNumarasi are all assigned before KayitGetir; changing
				// their order does not matter, but skipping one leaves the key incomplete.
				comObject.YilKodu = gLSlipsLockingParam.Year;
				comObject.AyKodu = gLSlipsLockingParam.Month;
				comObject.FisNumarasi = gLSlipsLockingParam.GLSlipsId;
				comObject.KayitGetir();
				gLSlipsLocking.ToJson(comObject);
				gLSlipsLocking.SeciliKullanicilar = new List<DocumentLockingSelectedUser>();
				for (int i = 0; i < comObject.SeciliKullaniciSayisi; i++)
				{
					BelgeKilitlemeSeciliKullanici belgeKilitlemeSeciliKullanici = comObject.SeciliKullaniciGetir(i);
					DocumentLockingSelectedUser documentLockingSelectedUser = new DocumentLockingSelectedUser();
					documentLockingSelectedUser.ToJson(belgeKilitlemeSeciliKullanici);
					gLSlipsLocking.SeciliKullanicilar.Add(documentLockingSelectedUser);
				}
				return new TResult<GLSlipsLocking>(gLSlipsLocking);
			}
			catch (Exception e)
			{
				return new TResult<GLSlipsLocking>(ErrorHelper.ErrorCode.CommomException, e);
			}
			finally
			{
				DisposeComObject(comObject);
			}
		}

		/// <summary>
		/// Same save sequence as the other kinds, using bkbtYevmiyeFisi to obtain the GL-slip lock
		/// object.
		/// </summary>
		public TResult<GLSlipsLocking> SaveGLSlipsLocking()
		{
			YevmiyeFisiKilitleme comObject = null;
			GLSlipsLocking gLSlipsLocking = Params.Get("dto");
			GLSlipsLocking gLSlipsLocking2 = new GLSlipsLocking();
			try
			{
				comObject = (YevmiyeFisiKilitleme)Auth.NKernel.yeniBelgeKilitleme(Auth.NSirket, TBelgeKilitlemeBelgeTipi.bkbtYevmiyeFisi);
				gLSlipsLocking.ToCom(ref comObject);
				if (UtiliyExtentions.isAssigned(gLSlipsLocking.SeciliKullanicilar))
				{
					foreach (DocumentLockingSelectedUser seciliKullanicilar in gLSlipsLocking.SeciliKullanicilar)
					{
						comObject.SeciliKullaniciEkle(seciliKullanicilar.KullaniciAdi);
					}
				}
				comObject.Kaydet();
				gLSlipsLocking2.ToJson(comObject);
				return new TResult<GLSlipsLocking>(gLSlipsLocking2);
			}
			catch (Exception e)
			{
				return new TResult<GLSlipsLocking>(ErrorHelper.ErrorCode.CommomException, e);
			}
			finally
			{
				DisposeComObject(comObject);
			}
		}

		/// <summary>
		/// Same dto-or-Id rule, producing Year, Month and GLSlipsId for the GL-slip read.
		/// </summary>
		private GLSlipsLockingParam GetGLSLipsLockingParam()
		{
			GLSlipsLockingParam gLSlipsLockingParam = new GLSlipsLockingParam();
			dynamic obj = Params.Get("dto");
			if (obj != null && obj.GetType() == typeof(GLSlipsLockingParam))
			{
				return (GLSlipsLockingParam)obj;
			}
			gLSlipsLockingParam.SetParam(Id.Split(new char[1] { ';' }));
			return gLSlipsLockingParam;
		}

		/// <summary>
		/// Unlike the other kinds, the lock category here is chosen at run time from the requested
		/// document type.
		/// </summary>
		public TResult<ItemSlipsLocking> GetItemSlipsLocking()
		{
			ItemSlipsLockingParam itemSlipsLockingParam = GetItemSlipsLockingParam();
			FaturaBelgesiKilitleme comObject = null;
			ItemSlipsLocking itemSlipsLocking = new ItemSlipsLocking();
			try
			{
				// The type mapping runs inside the try, so an unsupported document type comes back
				// as a CommomException result rather than escaping.
				comObject = (FaturaBelgesiKilitleme)Auth.NKernel.yeniBelgeKilitleme(Auth.NSirket, GetBelgeKilitlemeBelgeTipi(itemSlipsLockingParam.DocumentType));
				comObject.FisNumarasi = itemSlipsLockingParam.DocumentNumber;
				comObject.CariKodu = itemSlipsLockingParam.CustomerCode;
				comObject.KayitGetir();
				itemSlipsLocking.ToJson(comObject);
				// Set after ToJson, so the response carries the requested type regardless of what
				// ToJson wrote into BelgeTipi.
				itemSlipsLocking.BelgeTipi = itemSlipsLockingParam.DocumentType;
				itemSlipsLocking.SeciliKullanicilar = new List<DocumentLockingSelectedUser>();
				for (int i = 0; i < comObject.SeciliKullaniciSayisi; i++)
				{
					BelgeKilitlemeSeciliKullanici belgeKilitlemeSeciliKullanici = comObject.SeciliKullaniciGetir(i);
					DocumentLockingSelectedUser documentLockingSelectedUser = new DocumentLockingSelectedUser();
					documentLockingSelectedUser.ToJson(belgeKilitlemeSeciliKullanici);
					itemSlipsLocking.SeciliKullanicilar.Add(documentLockingSelectedUser);
				}
				return new TResult<ItemSlipsLocking>(itemSlipsLocking);
			}
			catch (Exception e)
			{
				return new TResult<ItemSlipsLocking>(ErrorHelper.ErrorCode.CommomException, e);
			}
			finally
			{
				DisposeComObject(comObject);
			}
		}

		public TResult<ItemSlipsLocking> SaveItemSlipsLocking()
		{
			FaturaBelgesiKilitleme comObject = null;
			ItemSlipsLocking itemSlipsLocking = Params.Get("dto");
			ItemSlipsLocking itemSlipsLocking2 = new ItemSlipsLocking();
			try
			{
				// The request body's BelgeTipi selects the lock category through the same mapping
				// the read uses, so both must agree for a lock to be found and saved alike.
				comObject = (FaturaBelgesiKilitleme)Auth.NKernel.yeniBelgeKilitleme(Auth.NSirket, GetBelgeKilitlemeBelgeTipi(itemSlipsLocking.BelgeTipi));
				itemSlipsLocking.ToCom(ref comObject);
				if (UtiliyExtentions.isAssigned(itemSlipsLocking.SeciliKullanicilar))
				{
					foreach (DocumentLockingSelectedUser seciliKullanicilar in itemSlipsLocking.SeciliKullanicilar)
					{
						comObject.SeciliKullaniciEkle(seciliKullanicilar.KullaniciAdi);
					}
				}
				comObject.Kaydet();
				itemSlipsLocking2.ToJson(comObject);
				// Copied from the request onto the response, which is otherwise built only from
				// the saved COM object.
				itemSlipsLocking2.BelgeTipi = itemSlipsLocking.BelgeTipi;
				return new TResult<ItemSlipsLocking>(itemSlipsLocking2);
			}
			catch (Exception e)
			{
				return new TResult<ItemSlipsLocking>(ErrorHelper.ErrorCode.CommomException, e);
			}
			finally
			{
				DisposeComObject(comObject);
			}
		}

		/// <summary>
		/// Maps an invoice-style document type to the lock category the kernel expects; several
		/// inputs share one category, for example jtfVarsayilan, jtfSatisFaturasi and
		/// jtfPerakendeSatisFaturasi all give bkbtSatisFaturasi. Any value not listed throws an
		/// Exception with the message "Desteklenmeyen belge tipi".
		/// </summary>
		private TBelgeKilitlemeBelgeTipi GetBelgeKilitlemeBelgeTipi(JTFaturaTip documentType)
		{
			return documentType switch
			{
				JTFaturaTip.jtfVarsayilan => TBelgeKilitlemeBelgeTipi.bkbtSatisFaturasi, 
				JTFaturaTip.jtfSatisFaturasi => TBelgeKilitlemeBelgeTipi.bkbtSatisFaturasi, 
				JTFaturaTip.jtfSatisIrsaliyesi => TBelgeKilitlemeBelgeTipi.bkbtSatisIrsaliyesi, 
				JTFaturaTip.jtfAlisIrsaliyesi => TBelgeKilitlemeBelgeTipi.bkbtProformaFatura, 
				JTFaturaTip.jtfPerakendeSatisFaturasi => TBelgeKilitlemeBelgeTipi.bkbtSatisFaturasi, 
				JTFaturaTip.jtfPerakendeAlisFaturasi => TBelgeKilitlemeBelgeTipi.bkbtAlisFaturasi, 
				JTFaturaTip.jtfIhracatFaturasi => TBelgeKilitlemeBelgeTipi.bkbtIrsaliyeFaturasi, 
				JTFaturaTip.jtfUretimDekontu => TBelgeKilitlemeBelgeTipi.bkbtFaturaIrsaliyeKarmasik, 
				_ => throw new Exception("Desteklenmeyen belge tipi"), 
			};
		}

		/// <summary>
		/// Same dto-or-Id rule; the result supplies DocumentType, DocumentNumber and CustomerCode
		/// to the item-slip read, and is built outside its try block, so failures here are not
		/// wrapped.
		/// </summary>
		private ItemSlipsLockingParam GetItemSlipsLockingParam()
		{
			ItemSlipsLockingParam itemSlipsLockingParam = new ItemSlipsLockingParam();
			dynamic obj = Params.Get("dto");
			if (obj != null && obj.GetType() == typeof(ItemSlipsLockingParam))
			{
				return (ItemSlipsLockingParam)obj;
			}
			itemSlipsLockingParam.SetParam(Id.Split(new char[1] { ';' }));
			return itemSlipsLockingParam;
		}
	}
}
