using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Stok bakiyesi sorgu parametresi (KernelSirketBll.BringBalance: ToCom(ref StokPH) ardından
    /// Sirket.Bakiye_Getir(StokPH); sonuç StokPH.Top_Giris_Mik - StokPH.Top_Cikis_Mik)
    /// </summary>
    public partial class ItemBalances : IModel
    {
        /// <summary>
        /// Stok kodu (STOKPH.STOK_KODU)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Kodu { get; set; }

        /// <summary>
        /// Depo kodu (STOKPH.DEPO_KODU)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Depo_Kodu { get; set; }

        public void ToCom(ref NetOpenX50.StokPH dal)
        {
            if (Stok_Kodu.isAssigned())
            {
                dal.Stok_Kodu = Stok_Kodu;
            }
            if (Depo_Kodu.HasValue)
            {
                dal.Depo_Kodu = Depo_Kodu.Value;
            }
        }
    }
}
