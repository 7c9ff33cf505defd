/*
 * Copies a stock counting serial entry from the NetOpenX50.StokSayimSeri COM object into the
 * model, value by value.
 */
namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemCountingSeries
    {
        /// <summary>
        /// Sayım seri bilgisini NetOpenX50.StokSayimSeri nesnesinden okur.
        /// </summary>
        public void ToJson(NetOpenX50.StokSayimSeri dal)
        {
            Seri1 = dal.Seri1;
            Seri2 = dal.Seri2;
            Aciklama1 = dal.Aciklama1;
            Aciklama2 = dal.Aciklama2;
            Miktar = dal.Miktar;
            Miktar2 = dal.Miktar2;
            Seri3 = dal.Seri3;
            Seri4 = dal.Seri4;
            ACIKLAMA3 = dal.ACIKLAMA3;
            Aciklama4 = dal.Aciklama4;
            try
            {
                // If the SonKulTar getter throws, the date becomes null and the other copied
                // values are kept.
                SonKulTar = dal.SonKulTar;
            }
            catch
            {
                SonKulTar = null;
            }
        }
    }
}
