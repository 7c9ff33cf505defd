/*
 * Exposes flexible-configuration operations over the kernel's EsnekYapilandirma object for one
 * company: adding configuration codes, defining properties, deleting a code and reading
 * configurations. Each method takes its input from the "dto" entry of Params and creates a fresh
 * object through Auth.NKernel. The methods that take a parameter object then follow the same
 * order: an optional advanced filter, StoklariGetir to load stocks, setting each stock's Secim
 * from ItemCodeList, then Hazirla before any change or read. Delete instead sets a fixed YAPKOD
 * filter and calls StoklariGetir and Hazirla with no selection step. Results come back as TResult,
 * an exception inside the try becomes a NOT_CREATED error, and the object is released in finally
 * on every path.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Dorlevel
{ 
    /// <summary>
    ///    EsnekYapilandirmaBll
    /// </summary>
	public  class EsnekYapilandirmaBll : BaseBll<NetOpenX.Rest.Model.NetOpenX.FlexibleConfiguration>, IBaseBll<NetOpenX.Rest.Model.NetOpenX.FlexibleConfiguration>
	{

        #region Constructor

		public EsnekYapilandirmaBll(TaskParams prms) : base(prms)
		{
		}

        #endregion

        #region Methods   
 
		/// <summary>
		/// Creates one configuration code per inner list of ConfigurationList, saves them, then
		/// returns the reloaded stock tree so the caller sees the codes as stored. With two inner
		/// lists of three pairs each, two codes with three property values apiece are added before
		/// the single YapKodKaydet call.
		/// </summary>
		public TResult<FlexibleConfiguration> AddFlexibleConfigurations()
		{
			var dto = Params.Get("dto");
            // The dynamic conversion and the object creation below run before the try, so a
            // failure here reaches the caller instead of becoming a NOT_CREATED result; a null dto
            // converts to null and then fails inside the try.
            FlexibleConfigurationAddParam auxCariHareketEkleParam = dto as dynamic;
			var EsnekYapilandirma = Auth.NKernel.yeniEsnekYapilandirma(Auth.NSirket);

			try
			{
                // The filter is set only when isAssigned reports a value; otherwise StoklariGetir
                // loads without IleriKisit.
                if (auxCariHareketEkleParam.AdvancedFilter.isAssigned())
                {
                    EsnekYapilandirma.IleriKisit = auxCariHareketEkleParam.AdvancedFilter;
                }
                EsnekYapilandirma.StoklariGetir();

                var count = EsnekYapilandirma.StokListCount();

                for (int i = 0; i < count; i++)
                {
                    var item = EsnekYapilandirma.StokListItem(i);


                    // An empty ItemCodeList leaves each Secim as loaded; a non-empty one selects
                    // exactly the listed codes, so with the list A,B stock A becomes selected and
                    // stock C deselected.
                    if (auxCariHareketEkleParam.ItemCodeList.Count > 0)
                    {
                        item.Secim = auxCariHareketEkleParam.ItemCodeList.Contains(item.StokKodu) ? true : false;
                    }
                }

                // Called after the Secim loop and before any YapKodYeni, keeping the order the
                // other methods here use.
                EsnekYapilandirma.Hazirla();

                foreach (List<FlexibleConfigurationProperty> property in auxCariHareketEkleParam.ConfigurationList)
                {
                    EsnYapKod esnYapKodYeni = EsnekYapilandirma.YapKodYeni();
  
                    foreach (var effectPropertyItem in property)
                    {
                        esnYapKodYeni.OzellikDegerEkle(effectPropertyItem.OzKod, effectPropertyItem.OzDeger);
                    }
                }

                // One save covers every code created in the loop; with an empty ConfigurationList
                // it is still called with nothing new.
                EsnekYapilandirma.YapKodKaydet();

                var ConfigurationJson = new FlexibleConfiguration();
                ConfigurationJson.FlexibleConfigItemList = new List<FlexibleConfigItem>();

                // The count is read again after saving instead of reusing the earlier value, and
                // each stock becomes one FlexibleConfigItem whose codes and property values are
                // copied by the nested loops.
                count = EsnekYapilandirma.StokListCount();

                for (int i = 0; i < count; i++)
                {
                    var item = EsnekYapilandirma.StokListItem(i);
                    var flexibleConfigItemJson = new FlexibleConfigItem();
                    flexibleConfigItemJson.FlexibleConfigCodeList = new List<FlexibleConfigCode>();
                    // ToJson fills the model from the stock item; the child list is created first
                    // so the inner loop can append codes to it.
                    flexibleConfigItemJson.ToJson(item);
                    ConfigurationJson.FlexibleConfigItemList.Add(flexibleConfigItemJson);

                    var codeCount = item.YapKodListCount;

                    for (int j = 0; j < codeCount; j++)
                    {
                        var code = item.YapKodListItem(j);

                        var flexibleConfigCodeJson = new FlexibleConfigCode();
                        flexibleConfigCodeJson.FlexibleConfigurationPropertyList = new List<FlexibleConfigurationProperty>();
                        flexibleConfigCodeJson.ToJson(code);
                        flexibleConfigItemJson.FlexibleConfigCodeList.Add(flexibleConfigCodeJson);

                        var propertyValueListCount = code.OzellikDegerListCount;

                        for (int l = 0; l < propertyValueListCount; l++)
                        {
                            var property = code.OzellikDegerListItem(l);
                            var flexibleConfigurationPropertyJson = new FlexibleConfigurationProperty();
                            flexibleConfigurationPropertyJson.ToJson(property);
                            flexibleConfigCodeJson.FlexibleConfigurationPropertyList.Add(flexibleConfigurationPropertyJson);
                        }

                    }

                }
                return new TResult<FlexibleConfiguration>
                {
                    Data = ConfigurationJson
                };
            }
			catch (Exception e)
			{
				// Any failure in loading, building or saving is returned as NOT_CREATED with the
				// exception attached; nothing here undoes a save made before the failure.
				return new TResult<FlexibleConfiguration>(ErrorHelper.ErrorCode.NOT_CREATED, e);
			}
			finally
			{
				// Runs after either return, so the object is released on success and on error.
				DisposeComObject(EsnekYapilandirma);
			}
        }

        /// <summary>
        /// Defines new properties on the prepared stocks: each PropertyList entry fills a new
        /// EsnekOzellik through ToCom, and OzellikKaydet stores them together. Returns true only
        /// when every step finished without an exception; no path returns a false success result.
        /// </summary>
        public TResult<bool> DefineFlexibleConfigurationProperties()
        {
            bool result = false;
            var dto = Params.Get("dto");
            FlexibleConfigurationDefinePropertiesParam auxCariHareketOzellikTanimlaParam = dto as dynamic;
            var esnekYapilandirma = Auth.NKernel.yeniEsnekYapilandirma(Auth.NSirket);
            try
            {

                if (auxCariHareketOzellikTanimlaParam.AdvancedFilter.isAssigned())
                {
                    esnekYapilandirma.IleriKisit = auxCariHareketOzellikTanimlaParam.AdvancedFilter;
                }
                esnekYapilandirma.StoklariGetir();
                var count = esnekYapilandirma.StokListCount();

                for (int i = 0; i < count; i++)
                {
                    var item = esnekYapilandirma.StokListItem(i);


                    if (auxCariHareketOzellikTanimlaParam.ItemCodeList.Count > 0)
                    {
                        item.Secim = auxCariHareketOzellikTanimlaParam.ItemCodeList.Contains(item.StokKodu) ? true : false;
                    }
                }
                esnekYapilandirma.Hazirla();

                foreach (var prop in auxCariHareketOzellikTanimlaParam.PropertyList)
                {
                    EsnekOzellik esnekOzellik;
                    esnekOzellik = esnekYapilandirma.OzellikYeni();
                    // ToCom copies the entry's values into the new property object; ref passes the
                    // variable itself.
                    prop.ToCom(ref esnekOzellik);
                }

                esnekYapilandirma.OzellikKaydet();
                result = true;
                return new TResult<bool>
                {
                    Data = result
                };
            }
            catch (Exception e)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.NOT_CREATED, e);
            }
            finally
            {
                DisposeComObject(esnekYapilandirma);
            }
        }

        /// <summary>
        /// Deletes one configuration code; dto here is the code string itself, not a parameter
        /// object. The stock list is narrowed with a YAPKOD filter before Hazirla, and YapKodSil
        /// receives the unmodified string.
        /// </summary>
        public TResult<bool> DeleteFlexibleConfiguration()
        {
            var dto = Params.Get("dto");
            string yapKod = dto as dynamic;
            bool result = false;
            var esnekYapilandirma = Auth.NKernel.yeniEsnekYapilandirma(Auth.NSirket);
            try
            {

                // Single quotes are doubled so the value stays inside the quoted literal: O'K
                // becomes YAPKOD = 'O''K'. A null code gives YAPKOD = ''.
                esnekYapilandirma.IleriKisit = "YAPKOD = '" + (yapKod ?? "").Replace("'", "''") + "'";
                esnekYapilandirma.StoklariGetir();
                esnekYapilandirma.Hazirla();
                esnekYapilandirma.YapKodSil(yapKod);
                result = true;
                return new TResult<bool>
                {
                    Data = result
                };
            }
            catch (Exception e)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.NOT_CREATED, e);
            }
            finally
            {
                DisposeComObject(esnekYapilandirma);
            }
        }

        /// <summary>
        /// Reads configurations without saving anything: the same filter and selection steps as the
        /// other methods, then the same stock, code and property-value flattening as
        /// AddFlexibleConfigurations.
        /// </summary>
        public TResult<FlexibleConfiguration> GetFlexibleConfigurations()
        {
            var dto = Params.Get("dto");
            FlexibleConfigurationGetParam auxCariHareketGetirParam = dto as dynamic;

            FlexibleConfiguration configurationJson = new FlexibleConfiguration();
            configurationJson.FlexibleConfigItemList = new List<FlexibleConfigItem>();
			var EsnekYapilandirma = Auth.NKernel.yeniEsnekYapilandirma(Auth.NSirket);
			try
			{
                if (auxCariHareketGetirParam.AdvancedFilter.isAssigned())
                {
                    EsnekYapilandirma.IleriKisit = auxCariHareketGetirParam.AdvancedFilter;
                }
                EsnekYapilandirma.StoklariGetir();
                // Copies top-level values from the object right after loading, before the
                // selection loop and Hazirla run.
                configurationJson.ToJson(EsnekYapilandirma);
                var count = EsnekYapilandirma.StokListCount();

                for (int i = 0; i < count; i++)
                {
                    var item = EsnekYapilandirma.StokListItem(i);

                    if (auxCariHareketGetirParam.ItemCodeList.Count > 0)
                    {
                        item.Secim = auxCariHareketGetirParam.ItemCodeList.Contains(item.StokKodu) ? true : false;
                    }


                }

                EsnekYapilandirma.Hazirla();

                // The count is taken again after Hazirla instead of reusing the value from before
                // it.
                count = EsnekYapilandirma.StokListCount();
                for (int i = 0; i < count; i++)
                {
                    var item = EsnekYapilandirma.StokListItem(i);
                    var flexibleConfigItemJson = new FlexibleConfigItem();
                    flexibleConfigItemJson.FlexibleConfigCodeList = new List<FlexibleConfigCode>();
                    flexibleConfigItemJson.ToJson(item);
                    configurationJson.FlexibleConfigItemList.Add(flexibleConfigItemJson);

                    var codeCount = item.YapKodListCount;

                    for (int j = 0; j < codeCount; j++)
                    {
                        var code = item.YapKodListItem(j);

                        var flexibleConfigCodeJson = new FlexibleConfigCode();
                        flexibleConfigCodeJson.FlexibleConfigurationPropertyList = new List<FlexibleConfigurationProperty>();
                        flexibleConfigCodeJson.ToJson(code);
                        flexibleConfigItemJson.FlexibleConfigCodeList.Add(flexibleConfigCodeJson);

                        var propertyValueListCount = code.OzellikDegerListCount;

                        for (int l = 0; l < propertyValueListCount; l++)
                        {
                            var property = code.OzellikDegerListItem(l);
                            var flexibleConfigurationPropertyJson = new FlexibleConfigurationProperty();
                            flexibleConfigurationPropertyJson.ToJson(property);
                            flexibleConfigCodeJson.FlexibleConfigurationPropertyList.Add(flexibleConfigurationPropertyJson);
                        }

                    }

                }
                return new TResult<FlexibleConfiguration>()
                {
                    Data = configurationJson
                };
            }
			catch (Exception e)
			{

				// Read errors are also reported with the NOT_CREATED code.
				return new TResult<FlexibleConfiguration>(ErrorHelper.ErrorCode.NOT_CREATED, e);
			}
			finally
			{
				DisposeComObject(EsnekYapilandirma);
			}
        }
		#endregion
	}
}
