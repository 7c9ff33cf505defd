using System.Net.Http;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Siparis,Irsaliye, Fatura, Proforma, İskonto, Jetpos, Odeme ,Tahsilat - Satır 
    /// </summary>
    public class ItemSlipLinesAssortment
    {
        /// <summary>
        /// Asort 1
        /// </summary>
        public string AsortiKod { get; set; }

        /// <summary>
        /// Asort 2
        /// </summary>
        public string AozDegerKod { get; set; }

        /// <summary>
        /// Asorti - Set Miktar
        /// </summary>
        public int SetMiktar { get; set; }

        /// <summary>
        /// Fiyat
        /// </summary>
        public double Fiyat { get; set; }
    }
}
