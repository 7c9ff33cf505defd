namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class MixedReceipts
    {
        /// <summary>
        /// Tahsilat kalemini NetOpenX50.HizliTahsilat nesnesine yazar. Modelin henüz eşlenecek bir alanı yok.
        /// </summary>
        public void ToCom(ref NetOpenX50.HizliTahsilat dal)
        {
        }
    }
}
