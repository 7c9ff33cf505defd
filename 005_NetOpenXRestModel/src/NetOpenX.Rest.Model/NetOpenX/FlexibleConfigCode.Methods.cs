namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class FlexibleConfigCode
    {
        /// <summary>
        /// Yapılandırma kodunu NetOpenX50.EsnYapKod nesnesinden okur (özellik değer listesi BLL tarafından doldurulur).
        /// </summary>
        public void ToJson(NetOpenX50.EsnYapKod dal)
        {
            YapKod = dal.YapKod;
            OzellikDegerListCount = dal.OzellikDegerListCount;
        }
    }
}
