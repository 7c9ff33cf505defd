using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class StatementsHeader
    {
        static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// TBLDEKOMAS satırını okur (Kalemler BLL tarafından TBLDEKOTRA'dan doldurulur).
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = GetType().GetClassAllProperty();
            }
            if (table.ContainsKey("Seri_No"))
            {
                Seri_No = ModelCommon.GetValue(rs, table["Seri_No"]);
            }
            if (table.ContainsKey("Dekont_No"))
            {
                Dekont_No = ModelCommon.GetValue(rs, table["Dekont_No"]);
            }
        }

        /// <summary>
        /// Kaydedilen dekontun seri ve numarasını NetOpenX50.Dekomas nesnesinden okur (kalemler BLL tarafından okunur).
        /// </summary>
        public void ToJson(NetOpenX50.Dekomas dal)
        {
            Seri_No = dal.Seri_No;
            Dekont_No = dal.Dekont_No;
        }

        /// <summary>
        /// Yeni dekont başlığını NetOpenX50.Dekomas nesnesine yazar. Seri_No, BLL tarafından YeniNumaraAl(Seri_No) ile verilir;
        /// kalemler BLL tarafından KalemEkle ile yazılır.
        /// </summary>
        public void ToCom(ref NetOpenX50.Dekomas dal)
        {
            if (Dekont_No.HasValue)
            {
                dal.Dekont_No = Dekont_No.Value;
            }
        }

        /// <summary>
        /// BelgeGetir ile okunan dekontun değişen başlık alanlarını NetOpenX50.Dekomas nesnesine yazar
        /// (kalemler BLL tarafından silinip yeniden eklenir).
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.Dekomas dal)
        {
            if (Seri_No.isAssigned() && Seri_No != dal.Seri_No)
            {
                dal.Seri_No = Seri_No;
            }
            if (Dekont_No.HasValue && Dekont_No.Value != dal.Dekont_No)
            {
                dal.Dekont_No = Dekont_No.Value;
            }
        }
    }
}
