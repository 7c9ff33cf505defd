/*
 * Holds the write direction for a check or promissory-note statement: ToCom pushes the model's
 * supplied values onto a NetOpenX50.DekCekSen. Each string is copied only when isAssigned accepts
 * it, and each nullable number or date only when it has a value. Members missing from the JSON
 * body keep whatever dal already holds. Name and Meta are not transferred.
 */
using System;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class CheckAndPNoteStatements
    {
        /// <summary>
        /// Çek/senet dekontu bilgilerini NetOpenX50.DekCekSen nesnesine yazar (DekCekSenBll: CSDOdeme/BCSDOdeme öncesi).
        /// </summary>
        public void ToCom(ref NetOpenX50.DekCekSen dal)
        {
            // Assignments run in this fixed order with no rollback. If a setter outside the two
            // date blocks throws, the earlier fields are already on dal.
            if (SC_NO.isAssigned())
            {
                dal.SC_NO = SC_NO;
            }
            if (Seri.isAssigned())
            {
                dal.Seri = Seri;
            }
            if (Dekont_Tarihi.HasValue)
            {
                try
                {
                    dal.Dekont_Tarihi = Dekont_Tarihi.Value;
                }
                catch
                {
                    Dekont_Tarihi = DateTime.MinValue;
                }
            }
            if (TTHesap_Kodu.isAssigned())
            {
                dal.TTHesap_Kodu = TTHesap_Kodu;
            }
            // DovizKuru = 0 is still written, because the test is HasValue, not a non-zero check.
            if (DovizKuru.HasValue)
            {
                dal.DovizKuru = DovizKuru.Value;
            }
            if (TahsilMasraf.HasValue)
            {
                dal.TahsilMasraf = TahsilMasraf.Value;
            }
            // A negative or zero Tutar passes through unchanged; no range check is made here.
            if (Tutar.HasValue)
            {
                dal.Tutar = Tutar.Value;
            }
            if (GiderHesapKodu.isAssigned())
            {
                dal.GiderHesapKodu = GiderHesapKodu;
            }
            if (BankaBorcBedel.HasValue)
            {
                dal.BankaBorcBedel = BankaBorcBedel.Value;
            }
            if (VirmanHesapKodu.isAssigned())
            {
                dal.VirmanHesapKodu = VirmanHesapKodu;
            }
            if (AlacakCari.isAssigned())
            {
                dal.AlacakCari = AlacakCari;
            }
            if (BorcCari.isAssigned())
            {
                dal.BorcCari = BorcCari;
            }
            if (Plasiyer_Kodu.isAssigned())
            {
                dal.Plasiyer_Kodu = Plasiyer_Kodu;
            }
            if (Aciklama.isAssigned())
            {
                dal.Aciklama = Aciklama;
            }
            if (Fisno.isAssigned())
            {
                dal.Fisno = Fisno;
            }
            if (CariRaporKodu.isAssigned())
            {
                dal.CariRaporKodu = CariRaporKodu;
            }
            if (Islem_Tarihi.HasValue)
            {
                try
                {
                    dal.Islem_Tarihi = Islem_Tarihi.Value;
                }
                catch
                {
                    Islem_Tarihi = DateTime.MinValue;
                }
            }
            if (C_M.isAssigned())
            {
                dal.C_M = C_M;
            }
            if (Banka_Kodu.isAssigned())
            {
                dal.Banka_Kodu = Banka_Kodu;
            }
            if (KURFARKI.HasValue)
            {
                dal.KURFARKI = KURFARKI.Value;
            }
            if (ReferansKodu.isAssigned())
            {
                dal.ReferansKodu = ReferansKodu;
            }
            if (DovizTipi.HasValue)
            {
                dal.DovizTipi = DovizTipi.Value;
            }
            // Proje_Kodu is the last field, so it is set only if every earlier setter succeeded.
            if (Proje_Kodu.isAssigned())
            {
                dal.Proje_Kodu = Proje_Kodu;
            }
        }
    }
}
