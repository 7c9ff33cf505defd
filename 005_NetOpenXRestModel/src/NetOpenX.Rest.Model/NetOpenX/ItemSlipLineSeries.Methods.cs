/*
 * Copies a slip line's serial data from the NetOpenX50.KalemSeri COM object into the model,
 * including HareketTip and both quantities.
 */
namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemSlipLineSeries
    {
        /// <summary>
        /// Seri bilgisini NetOpenX50.KalemSeri nesnesinden okur (seriler BLL tarafından SeriEkle ile yazılır).
        /// </summary>
        public void ToJson(NetOpenX50.KalemSeri dal)
        {
            Seri1 = dal.Seri1;
            Seri2 = dal.Seri2;
            Aciklama1 = dal.Aciklama1;
            Aciklama2 = dal.Aciklama2;
            Miktar = dal.Miktar;
            HareketTip = dal.HareketTip;
            Seri3 = dal.Seri3;
            Seri4 = dal.Seri4;
            ACIKLAMA3 = dal.ACIKLAMA3;
            Aciklama4 = dal.Aciklama4;
            Miktar2 = dal.Miktar2;
            try
            {
                // A throwing SonKulTar getter is absorbed and SonKulTar becomes null, so one bad
                // date does not abort the copy.
                SonKulTar = dal.SonKulTar;
            }
            catch
            {
                SonKulTar = null;
            }
        }
    }
}
