using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class GLSlipLines2
    {
        /// <summary>
        /// MUHFISEK satırı. Modelin henüz eşlenecek bir alanı yok (BLL'in sorgusu yalnızca üst satırın anahtarlarını
        /// MUHAY_KODU, MUHFISNO, MUHSIRA, MUHYIL_KODU ile filtreler).
        /// </summary>
        public void ToJson(DataRow rs)
        {
        }

        /// <summary>
        /// Modelin henüz eşlenecek bir alanı yok.
        /// </summary>
        public void ToJson(NetOpenX50.FisAnaDetayEk dal)
        {
        }

        /// <summary>
        /// Modelin henüz eşlenecek bir alanı yok.
        /// </summary>
        public void ToCom(ref NetOpenX50.FisAnaDetayEk dal)
        {
        }
    }
}
