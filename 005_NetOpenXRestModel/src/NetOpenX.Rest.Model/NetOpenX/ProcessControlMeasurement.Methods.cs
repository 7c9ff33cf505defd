using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ProcessControlMeasurement
    {
        /// <summary>
        /// Ölçümü NetOpenX50.ProsesKontrolOlcum nesnesinden okur.
        /// </summary>
        public void ToJson(NetOpenX50.ProsesKontrolOlcum dal)
        {
            OlcumKodu = dal.OlcumKodu;
            OlcumSiraNo = dal.OlcumSiraNo;
        }

        /// <summary>
        /// Yeni ölçümü NetOpenX50.ProsesKontrolOlcum nesnesine yazar. Modelin yazılacak başka alanı yok:
        /// OlcumKodu BLL tarafından OlcumYeni(OlcumKodu) ile verilir, OlcumSiraNo ERP tarafından belirlenir.
        /// </summary>
        public void ToCom(ref NetOpenX50.ProsesKontrolOlcum dal)
        {
        }

        /// <summary>
        /// OlcumSiraNo ile eşleşen kayıtlı ölçümün değişen alanlarını NetOpenX50.ProsesKontrolOlcum nesnesine yazar.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.ProsesKontrolOlcum dal)
        {
            if (OlcumKodu.isAssigned() && OlcumKodu != dal.OlcumKodu)
            {
                dal.OlcumKodu = OlcumKodu;
            }
        }
    }
}
