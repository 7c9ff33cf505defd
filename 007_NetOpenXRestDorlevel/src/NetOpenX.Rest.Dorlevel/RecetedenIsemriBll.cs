/*
 * Creates production orders from a bill of materials through the kernel's IRecetedenIsemri object,
 * in two calls. Both methods read the same dto parameter. Each copies its order number,
 * alternative BOM number, save flag, parent order id and number, and revision onto a new object,
 * then fills the selection list with IsemriSecimListHazirla. PrepareProductionOrderItemList
 * returns that list as DTOs so the caller can choose lines. GenerateProductionOrderItems rebuilds
 * the list, applies the caller's Secim choices and creates the orders, so it needs the same dto
 * values as the first call for those choices to find their lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using static NetOpenX.Rest.Utils.UtiliyExtentions;
using NetOpenX50;
namespace NetOpenX.Rest.Dorlevel
{
	public class RecetedenIsemriBll : BaseBll<ProductionOrderFromBOM>, IBaseBll<ProductionOrderFromBOM>
	{
		public RecetedenIsemriBll(TaskParams prms) : base(prms)
		{

		}

		public TResult<List<ProductionOrderItemFromBOM>> PrepareProductionOrderItemList()
		{
			# region "english"
			// Function to get the corresponding product structure for the product to be produced. 
			// The returned result is the list of component items of the product structure.
			# endregion "english"

			List<ProductionOrderItemFromBOM> result = new List<ProductionOrderItemFromBOM>();

			try
			{
				// If Params.Get returns null, the first property access below throws, and the
				// outer catch reports it as UndefinedError.
				ProductionOrderFromBOMParam prm = Params.Get("dto");

				IRecetedenIsemri kDorlevel = null;

				// The inner try/finally releases the COM object before the result is built. The
				// outer catch turns any failure, including one during setup, into an error result.
				try
				{
					kDorlevel = Auth.NKernel.yeniRecetedenIsemri(Auth.NSirket);

					kDorlevel.IsEmriNo = prm.ProductionOrderNumber;
					kDorlevel.AltReceteNo = prm.AltBOMNo;

					kDorlevel.ReceteSakla = prm.SaveBOM;
					kDorlevel.UstIsEmriId = prm.TopProdOrderId;
					kDorlevel.UstIsEmriNo = prm.TopProductionOrderNo;
					kDorlevel.RevNo = prm.RevNo;

					kDorlevel.IsemriSecimListHazirla(); //Ürünü oluşturan bileşenleri listeye dolduran fonksiyondur. 

					// Selections are converted in list order, so the response keeps the kernel's
					// order of components.
					for (int i = 0; i < kDorlevel.IsemriSecimList.Count; i++)
					{
						var tmpRecetedenIsemriSecim = kDorlevel.IsemriSecimList.Get(i);
						var productionOrderItem = new ProductionOrderItemFromBOM();
						productionOrderItem.ToJson(tmpRecetedenIsemriSecim);

						result.Add(productionOrderItem);
					}
				}
				finally
				{
					DisposeComObject(kDorlevel);
				}

				return new TResult<List<ProductionOrderItemFromBOM>>()
				{
					IsSuccessful = true,
					Data = result,
				};
			}
			catch (Exception ex)
			{
				return new TResult<List<ProductionOrderItemFromBOM>>(ErrorHelper.ErrorCode.UndefinedError, ex);
			}
		}

		public TResult<List<ProductionOrderItemFromBOM>> GenerateProductionOrderItems()
		{
			# region "english"
			// Function to generate some production orders that need to be produced.
			// It is used, in conjunction with PrepareProductionOrderItemList function, to create the production orders of the items selected from the product structure.
			# endregion "english"  

			List<ProductionOrderItemFromBOM> result = new List<ProductionOrderItemFromBOM>();

			try
			{
				ProductionOrderFromBOMParam prm = Params.Get("dto");

				IRecetedenIsemri kDorlevel = null;

				try
				{
					kDorlevel = Auth.NKernel.yeniRecetedenIsemri(Auth.NSirket);

					kDorlevel.IsEmriNo = prm.ProductionOrderNumber;
					kDorlevel.AltReceteNo = prm.AltBOMNo;

					kDorlevel.ReceteSakla = prm.SaveBOM;
					kDorlevel.UstIsEmriId = prm.TopProdOrderId;
					kDorlevel.UstIsEmriNo = prm.TopProductionOrderNo;
					kDorlevel.RevNo = prm.RevNo;

					kDorlevel.IsemriSecimListHazirla(); //Ürünü oluşturan bileşenleri listeye dolduran fonksiyondur. 

					for (int i = 0; i < kDorlevel.IsemriSecimList.Count; i++)
					{
						var tmpRecetedenIsemriSecim = kDorlevel.IsemriSecimList.Get(i);
						// A caller's line matches only when Id, StokKodu, YapKod, MamulKodu and
						// MamulYapKod all equal the kernel line's values, and the first match is
						// used. A null ProductionOrderItemList throws here and ends in the catch.
						var prmRecetedenIsemriSecim = prm.ProductionOrderItemList.FirstOrDefault(x => x.Id == tmpRecetedenIsemriSecim.Id &&
																	x.StokKodu == tmpRecetedenIsemriSecim.StokKodu &&
																	x.YapKod == tmpRecetedenIsemriSecim.YapKod &&
																	x.MamulKodu == tmpRecetedenIsemriSecim.MamulKodu &&
																	x.MamulYapKod == tmpRecetedenIsemriSecim.MamulYapKod);

						// Kernel lines with no match keep the Secim the kernel gave them. A
						// matched line whose Secim is null is set to false rather than left
						// unchanged.
						if (prmRecetedenIsemriSecim != null)
						{
							tmpRecetedenIsemriSecim.Secim = prmRecetedenIsemriSecim.Secim.GetValueOrDefault(false);
						}
					}

					// Orders are created from the selection list only after every matched Secim
					// has been applied.
					kDorlevel.IsemriSecimListtenIsemirleriniOlustur();
				}
				finally
				{
					DisposeComObject(kDorlevel);
				}

				return new TResult<List<ProductionOrderItemFromBOM>>()
				{
					IsSuccessful = true,
					Data = result
				};
			}
			catch (Exception ex)
			{
				return new TResult<List<ProductionOrderItemFromBOM>>(ErrorHelper.ErrorCode.UndefinedError, ex);
			}
		}
	}
}
