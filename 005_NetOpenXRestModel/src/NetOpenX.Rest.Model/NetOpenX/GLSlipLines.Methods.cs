using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class GLSlipLines
    {
        /// <summary>
        /// MUHFIS satırı. Modelin eşlenecek bir alanı yok: Additional (MUHFISEK) BLL tarafından okunup atanır.
        /// </summary>
        public void ToJson(DataRow rs)
        {
        }

        /// <summary>
        /// Modelin eşlenecek bir alanı yok: Additional, BLL tarafından detay.detayEkOku() ile okunup atanır.
        /// </summary>
        public void ToJson(NetOpenX50.FisAnaDetay dal)
        {
        }

        /// <summary>
        /// Modelin eşlenecek bir alanı yok: Additional, BLL tarafından detayEkYeni() üzerinden yazılır.
        /// </summary>
        public void ToCom(ref NetOpenX50.FisAnaDetay dal)
        {
        }
    }
}
