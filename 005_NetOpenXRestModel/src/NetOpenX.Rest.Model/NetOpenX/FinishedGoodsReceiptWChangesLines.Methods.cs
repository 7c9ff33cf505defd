using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class FinishedGoodsReceiptWChangesLines
    {
        /// <summary>
        /// Satırı NetOpenX50.SerbestUSKKalem nesnesinden okur (KalemSeri ve ShrinkageDetailList BLL tarafından doldurulur).
        /// </summary>
        public void ToJson(NetOpenX50.SerbestUSKKalem dal)
        {
            StokKodu = dal.StokKodu;
            YapKod = dal.YapKod;
            IncKeyNo = dal.IncKeyNo;
            Index = dal.Index;
        }

        /// <summary>
        /// Yeni satırı NetOpenX50.SerbestUSKKalem nesnesine yazar. StokKodu BLL tarafından YeniKalem(StokKodu) ile verilir;
        /// IncKeyNo ve Index ERP tarafından belirlenir.
        /// </summary>
        public void ToCom(ref NetOpenX50.SerbestUSKKalem dal)
        {
            if (YapKod.isAssigned())
            {
                dal.YapKod = YapKod;
            }
        }

        /// <summary>
        /// Kayıtlı satırın değişen alanlarını NetOpenX50.SerbestUSKKalem nesnesine yazar (IncKeyNo ve Index satırın anahtarıdır).
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.SerbestUSKKalem dal)
        {
            if (StokKodu.isAssigned() && StokKodu != dal.StokKodu)
            {
                dal.StokKodu = StokKodu;
            }
            if (YapKod.isAssigned() && YapKod != dal.YapKod)
            {
                dal.YapKod = YapKod;
            }
        }
    }
}
