/*
 * Runs three manual account-settlement operations on an OzelHesKapat COM object: prepare, cancel
 * and save. Each operation reads the "dto" request parameter and builds a prepared object through
 * PreparationManualSettlement. Cancel and save then mark the rows the client selected and run the
 * matching COM action. All three copy the object's header and its three lists (Borc, Alacak,
 * Kapanan) into a ManualSettlement result. An exception becomes a COM_OBJ_EXCEPTION result, and
 * the finally block disposes the COM object whenever the local variable was assigned.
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

namespace NetOpenX.Rest.Dorlevel
{
	/// <summary>
	/// OzelHesapKapat business logic implementation
	/// </summary>
	public class OzelHesapKapatBll : BaseBll<ManualSettlement>, IBaseBll<ManualSettlement>
	{
		/// <summary>
		/// Params and Auth, used by every method below, are not declared in this class and come
		/// through the base.
		/// </summary>
		public OzelHesapKapatBll(TaskParams prms) : base(prms)
		{

		}

		#region PrivateMethods
		/// <summary>
		/// Builds a settlement object for the current company from the kernel, copies the request's
		/// scalar settings onto it, adds the currency, project and salesperson filters, and
		/// prepares it. The caller owns the returned COM object and must dispose it, as each
		/// Internal method does in its finally block.
		/// </summary>
		public OzelHesKapat PreparationManualSettlement(ManualSettlementPrepareParam tmpManualSettlementPrepareParam)
		{
			OzelHesKapat tmpOzelHesKapat = Auth.NKernel.yeniOzelHesKapat(Auth.NSirket);

			// Scalar settings are written before the filter lists are added and before Hazirla
			// runs.
			tmpManualSettlementPrepareParam.ToCom(ref tmpOzelHesKapat);

			// A null filter list is skipped. An empty list adds nothing because its loop does not
			// run.
			if (tmpManualSettlementPrepareParam.DovizTipiListesi.isAssigned())
				foreach (int item in tmpManualSettlementPrepareParam.DovizTipiListesi)
				{
					tmpOzelHesKapat.DovizTipiEkle(item);
				}

			if (tmpManualSettlementPrepareParam.ProjeKoduListesi.isAssigned())
				foreach (string item in tmpManualSettlementPrepareParam.ProjeKoduListesi)
				{
					tmpOzelHesKapat.ProjeKoduEkle(item);
				}

			if (tmpManualSettlementPrepareParam.PlasiyerKoduListesi.isAssigned())
				foreach (string item in tmpManualSettlementPrepareParam.PlasiyerKoduListesi)
				{
					tmpOzelHesKapat.PlasiyerKoduEkle(item);
				}

			// Hazirla runs only after every filter is added, so the Borc, Alacak and Kapanan lists
			// the callers read reflect those filters.
			tmpOzelHesKapat.Hazirla();


			return tmpOzelHesKapat;
		}


		public TResult<ManualSettlement> CancelManualSettlementInternal()
		{
			ManualSettlementCancelParam tmpManualSettlementCancelParam = Params.Get("dto");
			ManualSettlement tmpManualSettlement = new ManualSettlement();
			// Starts as null so the isAssigned check in finally skips disposal when no object was
			// assigned.
			OzelHesKapat tmpOzelHesKapat = null;
			try
			{
				tmpOzelHesKapat = PreparationManualSettlement(tmpManualSettlementCancelParam);

				// A row is selected only when both A_SIRA and B_SIRA match. For example, request
				// items (3,7) and (5,1) with Secim true mark only the COM rows with exactly those
				// pairs, and unmatched items are ignored. A null KapananListesi makes Where throw,
				// and that error is reported as COM_OBJ_EXCEPTION.
				foreach (ManualSettlementItem tmpManualSettlementItem in tmpManualSettlementCancelParam.KapananListesi.Where(x => x.Secim == true).ToList())
				{
					for (int i = 0; i < tmpOzelHesKapat.KapananListCount; i++)
					{
						OzelHesapItem tmpOzelHesapItem = tmpOzelHesKapat.KapananListItem(i);
						if (tmpOzelHesapItem.A_SIRA == tmpManualSettlementItem.A_SIRA && tmpOzelHesapItem.B_SIRA == tmpManualSettlementItem.B_SIRA)
							tmpOzelHesapItem.Secim = true;
					}
				}

				// Hazirla runs again after the cancellation so the lists copied below show the
				// state after the cancel rather than before it.
				tmpOzelHesKapat.OzelHesapIptal();
				tmpOzelHesKapat.Hazirla();

				// The header fields are copied first; the three lists are filled separately below.
				tmpManualSettlement.ToJson(tmpOzelHesKapat);

				int itemCount = tmpOzelHesKapat.BorcListCount;
				// The list is created only when rows exist. With zero rows the property keeps
				// whatever ManualSettlement gives it, not an empty list created here.
				if (itemCount > 0)
					tmpManualSettlement.BorcListesi = new List<ManualSettlementARPsTra>();
				for (int i = 0; i < itemCount; i++)
				{
					OzHesCaHarItem tmpOzHesCaHarItem = tmpOzelHesKapat.BorcListItem(i);
					ManualSettlementARPsTra tmpManualSettlementARPsTra = new ManualSettlementARPsTra();
					tmpManualSettlementARPsTra.ToJson(tmpOzHesCaHarItem);
					tmpManualSettlement.BorcListesi.Add(tmpManualSettlementARPsTra);
				}

				itemCount = tmpOzelHesKapat.AlacakListCount;
				if (itemCount > 0)
					tmpManualSettlement.AlacakListesi = new List<ManualSettlementARPsTra>();
				for (int i = 0; i < itemCount; i++)
				{
					OzHesCaHarItem tmpOzHesCaHarItem = tmpOzelHesKapat.AlacakListItem(i);
					ManualSettlementARPsTra tmpManualSettlementARPsTra = new ManualSettlementARPsTra();
					tmpManualSettlementARPsTra.ToJson(tmpOzHesCaHarItem);
					tmpManualSettlement.AlacakListesi.Add(tmpManualSettlementARPsTra);
				}

				// The Kapanan list follows the same rule: it is created only when the count is
				// positive.
				itemCount = tmpOzelHesKapat.KapananListCount;
				if (itemCount > 0)
					tmpManualSettlement.KapananListesi = new List<ManualSettlementItem>();
				for (int i = 0; i < itemCount; i++)
				{
					OzelHesapItem tmpOzelHesapItem = tmpOzelHesKapat.KapananListItem(i);
					ManualSettlementItem tmpManualSettlementItem = new ManualSettlementItem();
					tmpManualSettlementItem.ToJson(tmpOzelHesapItem);
					tmpManualSettlement.KapananListesi.Add(tmpManualSettlementItem);
				}

				return new TResult<ManualSettlement> { Data = tmpManualSettlement };
			}
			catch (Exception ex)
			{
				// Every exception, including ones not raised by the COM object, is reported under
				// this single error code.
				return new TResult<ManualSettlement>(ErrorHelper.ErrorCode.COM_OBJ_EXCEPTION, ex);
			}
			finally
			{
				// Runs on both the success and the failure path, so the COM object is released
				// after the result has been built.
				if (tmpOzelHesKapat.isAssigned()) DisposeComObject(tmpOzelHesKapat);
			}
		}

		/// <summary>
		/// Only prepares and reports: it selects no rows and runs no cancel or close action.
		/// </summary>
		public TResult<ManualSettlement> PrepareManualSettlementInternal()
		{
			ManualSettlementPrepareParam tmpManualSettlementPrepareParam = Params.Get("dto");
			ManualSettlement tmpManualSettlement = new ManualSettlement();
			OzelHesKapat tmpOzelHesKapat = null;
			try
			{
				tmpOzelHesKapat = PreparationManualSettlement(tmpManualSettlementPrepareParam);

				tmpManualSettlement.ToJson(tmpOzelHesKapat);

				int itemCount = tmpOzelHesKapat.BorcListCount;
				if (itemCount > 0)
					tmpManualSettlement.BorcListesi = new List<ManualSettlementARPsTra>();
				for (int i = 0; i < itemCount; i++)
				{
					OzHesCaHarItem tmpOzHesCaHarItem = tmpOzelHesKapat.BorcListItem(i);
					ManualSettlementARPsTra tmpManualSettlementARPsTra = new ManualSettlementARPsTra();
					tmpManualSettlementARPsTra.ToJson(tmpOzHesCaHarItem);
					tmpManualSettlement.BorcListesi.Add(tmpManualSettlementARPsTra);
				}

				itemCount = tmpOzelHesKapat.AlacakListCount;
				if (itemCount > 0)
					tmpManualSettlement.AlacakListesi = new List<ManualSettlementARPsTra>();
				for (int i = 0; i < itemCount; i++)
				{
					OzHesCaHarItem tmpOzHesCaHarItem = tmpOzelHesKapat.AlacakListItem(i);
					ManualSettlementARPsTra tmpManualSettlementARPsTra = new ManualSettlementARPsTra();
					tmpManualSettlementARPsTra.ToJson(tmpOzHesCaHarItem);
					tmpManualSettlement.AlacakListesi.Add(tmpManualSettlementARPsTra);
				}

				itemCount = tmpOzelHesKapat.KapananListCount;
				if (itemCount > 0)
					tmpManualSettlement.KapananListesi = new List<ManualSettlementItem>();
				for (int i = 0; i < itemCount; i++)
				{
					OzelHesapItem tmpOzelHesapItem = tmpOzelHesKapat.KapananListItem(i);
					ManualSettlementItem tmpManualSettlementItem = new ManualSettlementItem();
					tmpManualSettlementItem.ToJson(tmpOzelHesapItem);
					tmpManualSettlement.KapananListesi.Add(tmpManualSettlementItem);
				}

				return new TResult<ManualSettlement> { Data = tmpManualSettlement };
			}
			catch (Exception ex)
			{
				return new TResult<ManualSettlement>(ErrorHelper.ErrorCode.COM_OBJ_EXCEPTION, ex);
			}
			finally
			{
				if (tmpOzelHesKapat.isAssigned()) DisposeComObject(tmpOzelHesKapat);
			}
		}

		/// <summary>
		/// Marks the selected debit and credit rows, closes them with the requested amounts, and
		/// reports the resulting lists.
		/// </summary>
		public TResult<ManualSettlement> SaveManualSettlementInternal()
		{
			ManualSettlementSaveParam tmpManualSettlementSaveParam = Params.Get("dto");
			ManualSettlement tmpManualSettlement = new ManualSettlement();
			OzelHesKapat tmpOzelHesKapat = null;
			try
			{
				tmpOzelHesKapat = PreparationManualSettlement(tmpManualSettlementSaveParam);

				// Debit rows are matched on Sira alone. A request item with Sira 12 and Secim true
				// selects every COM debit row whose Sira is 12, and items left unselected are
				// never compared.
				foreach (ManualSettlementARPsTra tmpManualSettlementARPsTra in tmpManualSettlementSaveParam.BorcListesi.Where(x => x.Secim == true).ToList())
				{
					for (int i = 0; i < tmpOzelHesKapat.BorcListCount; i++)
					{
						OzHesCaHarItem tmpOzHesCaHarItem = tmpOzelHesKapat.BorcListItem(i);
						if (tmpOzHesCaHarItem.Sira == tmpManualSettlementARPsTra.Sira)
							tmpOzHesCaHarItem.Secim = true;
					}
				}

				// Credit rows use the same Sira matching against the Alacak list.
				foreach (ManualSettlementARPsTra tmpManualSettlementARPsTra in tmpManualSettlementSaveParam.AlacakListesi.Where(x => x.Secim == true).ToList())
				{
					for (int i = 0; i < tmpOzelHesKapat.AlacakListCount; i++)
					{
						OzHesCaHarItem tmpOzHesCaHarItem = tmpOzelHesKapat.AlacakListItem(i);
						if (tmpOzHesCaHarItem.Sira == tmpManualSettlementARPsTra.Sira)
							tmpOzHesCaHarItem.Secim = true;
					}
				}

				// Unlike cancel, no Hazirla follows this call, so the lists read below are the
				// object's state right after the close.
				tmpOzelHesKapat.OzelHesapKapat(tmpManualSettlementSaveParam.KapatilacakBorcTutari,
					tmpManualSettlementSaveParam.KapatilacakAlacakTutari);

				tmpManualSettlement.ToJson(tmpOzelHesKapat);

				int itemCount = tmpOzelHesKapat.BorcListCount;
				if (itemCount > 0)
					tmpManualSettlement.BorcListesi = new List<ManualSettlementARPsTra>();
				for (int i = 0; i < itemCount; i++)
				{
					OzHesCaHarItem tmpOzHesCaHarItem = tmpOzelHesKapat.BorcListItem(i);
					ManualSettlementARPsTra tmpManualSettlementARPsTra = new ManualSettlementARPsTra();
					tmpManualSettlementARPsTra.ToJson(tmpOzHesCaHarItem);
					tmpManualSettlement.BorcListesi.Add(tmpManualSettlementARPsTra);
				}

				itemCount = tmpOzelHesKapat.AlacakListCount;
				if (itemCount > 0)
					tmpManualSettlement.AlacakListesi = new List<ManualSettlementARPsTra>();
				for (int i = 0; i < itemCount; i++)
				{
					OzHesCaHarItem tmpOzHesCaHarItem = tmpOzelHesKapat.AlacakListItem(i);
					ManualSettlementARPsTra tmpManualSettlementARPsTra = new ManualSettlementARPsTra();
					tmpManualSettlementARPsTra.ToJson(tmpOzHesCaHarItem);
					tmpManualSettlement.AlacakListesi.Add(tmpManualSettlementARPsTra);
				}

				itemCount = tmpOzelHesKapat.KapananListCount;
				if (itemCount > 0)
					tmpManualSettlement.KapananListesi = new List<ManualSettlementItem>();
				for (int i = 0; i < itemCount; i++)
				{
					OzelHesapItem tmpOzelHesapItem = tmpOzelHesKapat.KapananListItem(i);
					ManualSettlementItem tmpManualSettlementItem = new ManualSettlementItem();
					tmpManualSettlementItem.ToJson(tmpOzelHesapItem);
					tmpManualSettlement.KapananListesi.Add(tmpManualSettlementItem);
				}

				// On success only Data is set on the result.
				return new TResult<ManualSettlement> { Data = tmpManualSettlement };
			}
			catch (Exception ex)
			{
				return new TResult<ManualSettlement>(ErrorHelper.ErrorCode.COM_OBJ_EXCEPTION, ex);
			}
			finally
			{
				if (tmpOzelHesKapat.isAssigned()) DisposeComObject(tmpOzelHesKapat);
			}
		}


		#endregion
	}
}
