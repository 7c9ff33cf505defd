/*
 * Copies the values a caller supplied on a BankRemittanceTransfer model onto an existing
 * NetOpenX50.BankaLogTra object, leaving every other value on that object as it was. ToComUpdated
 * handles the members one at a time in a fixed order. A nullable value member counts as supplied
 * when HasValue is true, and any other member counts as supplied when isAssigned() accepts it. In
 * both cases the member is written only when it differs from what dal already holds. Date members
 * go through a try/catch that, on failure, can set a fallback DateTime.MinValue on this model
 * instead of writing to dal.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System;
using System.ComponentModel.DataAnnotations;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class BankRemittanceTransfer : IModel
    {
        /// <summary>
        /// Takes dal by ref, but only sets properties on it and never replaces the reference, so
        /// the caller sees the changes on the same object. Each block that gets past its own gate
        /// reads the matching dal property for the comparison, so dal must already be a live object
        /// that holds its current values. An exception from a non-date member ends the method:
        /// members before it have already been written and members after it are not. Only the date
        /// blocks catch exceptions.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.BankaLogTra dal)
        {
            {
                // The && short-circuits, so dal.BA is not read at all when isAssigned() rejects
                // BA. In that case dal.BA keeps whatever it held before the call.
                if (BA.isAssigned() && BA != dal.BA) { dal.BA = BA; }
            }

            {
                // HasValue is what separates "leave dal alone" from a real value. If IslemTipi is
                // null, the block is skipped. If IslemTipi holds its type's default value, that
                // value is still compared and is written whenever dal.IslemTipi differs from it.
                if (IslemTipi.HasValue)
                {
                    if (IslemTipi.Value != dal.IslemTipi) { dal.IslemTipi = IslemTipi.Value; }
                }
            }

            {
                // ReferansNo uses the same isAssigned() gate as BA. TersReferansNo further down is
                // handled separately, so updating one of them never touches the other.
                if (ReferansNo.isAssigned() && ReferansNo != dal.ReferansNo) { dal.ReferansNo = ReferansNo; }
            }

            {
                // The order of these blocks only fixes the order of writes on dal. No later block
                // reads a value that an earlier block wrote.
                if (YerTipi.HasValue)
                {
                    if (YerTipi.Value != dal.YerTipi) { dal.YerTipi = YerTipi.Value; }
                }
            }

            {
                if (TersKayit.isAssigned() && TersKayit != dal.TersKayit) { dal.TersKayit = TersKayit; }
            }

            {
                if (TersReferansNo.isAssigned() && TersReferansNo != dal.TersReferansNo) { dal.TersReferansNo = TersReferansNo; }
            }

            {
                // NetHesKodu and the Karsi members below are each copied on their own. A request
                // that changes only KarsiBankaKodu leaves dal's KarsiSubeKodu and KarsiBankaHesNo
                // as they were, even if the three no longer fit together.
                if (NetHesKodu.isAssigned() && NetHesKodu != dal.NetHesKodu) { dal.NetHesKodu = NetHesKodu; }
            }

            {
                if (KarsiHesKod.isAssigned() && KarsiHesKod != dal.KarsiHesKod) { dal.KarsiHesKod = KarsiHesKod; }
            }

            {
                if (KarsiBankaKodu.isAssigned() && KarsiBankaKodu != dal.KarsiBankaKodu) { dal.KarsiBankaKodu = KarsiBankaKodu; }
            }

            {
                if (KarsiSubeKodu.isAssigned() && KarsiSubeKodu != dal.KarsiSubeKodu) { dal.KarsiSubeKodu = KarsiSubeKodu; }
            }

            {
                if (KarsiBankaHesNo.isAssigned() && KarsiBankaHesNo != dal.KarsiBankaHesNo) { dal.KarsiBankaHesNo = KarsiBankaHesNo; }
            }

            {
                if (DekontNo.isAssigned() && DekontNo != dal.DekontNo) { dal.DekontNo = DekontNo; }
            }

            {
                // Tutar, DovizTipi and DovizTutar are copied independently. If only Tutar is
                // supplied, dal.Tutar is updated and dal.DovizTipi and dal.DovizTutar keep their
                // old values. No amount is derived from another here. The comparison is exact
                // equality, so a difference in the last digit is enough to cause a write.
                if (Tutar.HasValue)
                {
                    if (Tutar.Value != dal.Tutar) { dal.Tutar = Tutar.Value; }
                }
            }

            {
                if (DovizTipi.HasValue)
                {
                    if (DovizTipi.Value != dal.DovizTipi) { dal.DovizTipi = DovizTipi.Value; }
                }
            }

            {
                if (DovizTutar.HasValue)
                {
                    if (DovizTutar.Value != dal.DovizTutar) { dal.DovizTutar = DovizTutar.Value; }
                }
            }

            {
                if (KarsiDovizTipi.HasValue)
                {
                    if (KarsiDovizTipi.Value != dal.KarsiDovizTipi) { dal.KarsiDovizTipi = KarsiDovizTipi.Value; }
                }
            }

            {
                if (KarsiDovizTutar.HasValue)
                {
                    if (KarsiDovizTutar.Value != dal.KarsiDovizTutar) { dal.KarsiDovizTutar = KarsiDovizTutar.Value; }
                }
            }

            {
                // The GelGid members from here down to GelGidMuhRefKod follow the same two
                // patterns as above. Codes and flags go through isAssigned(), and amounts and
                // DovizTipi go through HasValue. A partly filled GelGid set updates only the
                // members that were supplied.
                if (GelGidBA.isAssigned() && GelGidBA != dal.GelGidBA) { dal.GelGidBA = GelGidBA; }
            }

            {
                if (GelGidMuhKodu.isAssigned() && GelGidMuhKodu != dal.GelGidMuhKodu) { dal.GelGidMuhKodu = GelGidMuhKodu; }
            }

            {
                if (GelGidTutar.HasValue)
                {
                    if (GelGidTutar.Value != dal.GelGidTutar) { dal.GelGidTutar = GelGidTutar.Value; }
                }
            }

            {
                if (GelGidDovizTipi.HasValue)
                {
                    if (GelGidDovizTipi.Value != dal.GelGidDovizTipi) { dal.GelGidDovizTipi = GelGidDovizTipi.Value; }
                }
            }

            {
                if (GelGidDovizTutar.HasValue)
                {
                    if (GelGidDovizTutar.Value != dal.GelGidDovizTutar) { dal.GelGidDovizTutar = GelGidDovizTutar.Value; }
                }
            }

            {
                if (GelGidNetHesKodu.isAssigned() && GelGidNetHesKodu != dal.GelGidNetHesKodu) { dal.GelGidNetHesKodu = GelGidNetHesKodu; }
            }

            {
                if (GelGidProjeKodu.isAssigned() && GelGidProjeKodu != dal.GelGidProjeKodu) { dal.GelGidProjeKodu = GelGidProjeKodu; }
            }

            {
                if (GelGidMuhRefKod.isAssigned() && GelGidMuhRefKod != dal.GelGidMuhRefKod) { dal.GelGidMuhRefKod = GelGidMuhRefKod; }
            }

            {
                // The Vergi…1 members start here, but VergiNetHesKodu1, VergiProjeKodu1 and
                // VergiMuhRefKod1 are written much later, after Belge_Turu. Writes for this set
                // are therefore not adjacent on dal, and no block here checks that the members are
                // supplied together.
                if (VergiBA1.isAssigned() && VergiBA1 != dal.VergiBA1) { dal.VergiBA1 = VergiBA1; }
            }

            {
                if (VergiMuhKodu1.isAssigned() && VergiMuhKodu1 != dal.VergiMuhKodu1) { dal.VergiMuhKodu1 = VergiMuhKodu1; }
            }

            {
                if (VergiTutar1.HasValue)
                {
                    if (VergiTutar1.Value != dal.VergiTutar1) { dal.VergiTutar1 = VergiTutar1.Value; }
                }
            }

            {
                if (VergiDovizTipi1.HasValue)
                {
                    if (VergiDovizTipi1.Value != dal.VergiDovizTipi1) { dal.VergiDovizTipi1 = VergiDovizTipi1.Value; }
                }
            }

            {
                if (VergiDovizTutar1.HasValue)
                {
                    if (VergiDovizTutar1.Value != dal.VergiDovizTutar1) { dal.VergiDovizTutar1 = VergiDovizTutar1.Value; }
                }
            }

            {
                if (Sube_Kodu.HasValue)
                {
                    if (Sube_Kodu.Value != dal.Sube_Kodu) { dal.Sube_Kodu = Sube_Kodu.Value; }
                }
            }

            {
                // The try covers both the read of dal.BnkOpTarih for the comparison and the write.
                // "Not a legal OleAut date." is the message DateTime.FromOADate throws for an
                // out-of-range OLE Automation date. When that message appears, the catch writes
                // the value again without reading dal first, so a stored value that cannot be read
                // does not block the update. The check matches the exact message text, and any
                // other text takes the else branch.
                if (BnkOpTarih.HasValue)
                {
                    // The exception is swallowed and this model's own BnkOpTarih is set to
                    // DateTime.MinValue in two cases: the retry throws, or the first exception has
                    // any other message. Nothing further is written to dal for this member, and
                    // the method goes on to the next one. MinValue still makes HasValue true, so a
                    // second call with the same model would try to write MinValue to dal.
                    try { if (BnkOpTarih.Value != dal.BnkOpTarih) { dal.BnkOpTarih = BnkOpTarih.Value; } } catch (Exception ex) {  if (ex.Message == "Not a legal OleAut date.") { try { dal.BnkOpTarih = BnkOpTarih.Value; } catch { BnkOpTarih = DateTime.MinValue; } } else { BnkOpTarih = DateTime.MinValue; }   }
                }
            }

            {
                // VadeTarih is handled the same way as BnkOpTarih. After a failure here, the model
                // no longer holds the VadeTarih the caller sent.
                if (VadeTarih.HasValue)
                {
                    try { if (VadeTarih.Value != dal.VadeTarih) { dal.VadeTarih = VadeTarih.Value; } } catch (Exception ex) {  if (ex.Message == "Not a legal OleAut date.") { try { dal.VadeTarih = VadeTarih.Value; } catch { VadeTarih = DateTime.MinValue; } } else { VadeTarih = DateTime.MinValue; }   }
                }
            }

            {
                if (EffektifTarih.HasValue)
                {
                    // EffektifTarih has its own try/catch, so a failure in VadeTarih just above
                    // does not stop this member from being tried.
                    try { if (EffektifTarih.Value != dal.EffektifTarih) { dal.EffektifTarih = EffektifTarih.Value; } } catch (Exception ex) {  if (ex.Message == "Not a legal OleAut date.") { try { dal.EffektifTarih = EffektifTarih.Value; } catch { EffektifTarih = DateTime.MinValue; } } else { EffektifTarih = DateTime.MinValue; }   }
                }
            }

            {
                if (FaizOran.HasValue)
                {
                    if (FaizOran.Value != dal.FaizOran) { dal.FaizOran = FaizOran.Value; }
                }
            }

            {
                // Aciklama, KarsiAciklama and YevAciklama pass to dal only when isAssigned()
                // accepts them. Whether an empty text counts as supplied is decided by that
                // helper, not here.
                if (Aciklama.isAssigned() && Aciklama != dal.Aciklama) { dal.Aciklama = Aciklama; }
            }

            {
                if (KarsiAciklama.isAssigned() && KarsiAciklama != dal.KarsiAciklama) { dal.KarsiAciklama = KarsiAciklama; }
            }

            {
                if (YevAciklama.isAssigned() && YevAciklama != dal.YevAciklama) { dal.YevAciklama = YevAciklama; }
            }

            {
                if (ProjeKodu.isAssigned() && ProjeKodu != dal.ProjeKodu) { dal.ProjeKodu = ProjeKodu; }
            }

            {
                if (PlasiyerKodu.isAssigned() && PlasiyerKodu != dal.PlasiyerKodu) { dal.PlasiyerKodu = PlasiyerKodu; }
            }

            {
                if (MuhRefKod.isAssigned() && MuhRefKod != dal.MuhRefKod) { dal.MuhRefKod = MuhRefKod; }
            }

            {
                if (HesapTipi.HasValue)
                {
                    if (HesapTipi.Value != dal.HesapTipi) { dal.HesapTipi = HesapTipi.Value; }
                }
            }

            {
                if (KayitYapanKul.isAssigned() && KayitYapanKul != dal.KayitYapanKul) { dal.KayitYapanKul = KayitYapanKul; }
            }

            {
                // KayitTarihi is one of eight members written with the guarded date pattern. The
                // others are BnkOpTarih, VadeTarih, EffektifTarih, YEDEK11, Yedek12, Yedek13 and
                // Yedek14. A failure in any of them changes only that member on this model.
                if (KayitTarihi.HasValue)
                {
                    try { if (KayitTarihi.Value != dal.KayitTarihi) { dal.KayitTarihi = KayitTarihi.Value; } } catch (Exception ex) {  if (ex.Message == "Not a legal OleAut date.") { try { dal.KayitTarihi = KayitTarihi.Value; } catch { KayitTarihi = DateTime.MinValue; } } else { KayitTarihi = DateTime.MinValue; }   }
                }
            }

            {
                if (Yedek1.isAssigned() && Yedek1 != dal.Yedek1) { dal.Yedek1 = Yedek1; }
            }

            {
                if (Yedek2.isAssigned() && Yedek2 != dal.Yedek2) { dal.Yedek2 = Yedek2; }
            }

            {
                // Yedek3 goes through HasValue, unlike Yedek1 and Yedek2 just above, which go
                // through isAssigned(). If a member's type changes, its block must switch to the
                // matching pattern.
                if (Yedek3.HasValue)
                {
                    if (Yedek3.Value != dal.Yedek3) { dal.Yedek3 = Yedek3.Value; }
                }
            }

            {
                if (OnayTipi.isAssigned() && OnayTipi != dal.OnayTipi) { dal.OnayTipi = OnayTipi; }
            }

            {
                // OnayTipi above and OnayNum here are separate gates. Nothing ties a new OnayNum
                // to a particular OnayTipi.
                if (OnayNum.HasValue)
                {
                    if (OnayNum.Value != dal.OnayNum) { dal.OnayNum = OnayNum.Value; }
                }
            }

            {
                if (KarsiIbanNo.isAssigned() && KarsiIbanNo != dal.KarsiIbanNo) { dal.KarsiIbanNo = KarsiIbanNo; }
            }

            {
                if (Belge_Turu.isAssigned() && Belge_Turu != dal.Belge_Turu) { dal.Belge_Turu = Belge_Turu; }
            }

            {
                // These three belong with the Vergi…1 members earlier in the method. Moving them
                // next to that set would change only the order of writes on dal.
                if (VergiNetHesKodu1.isAssigned() && VergiNetHesKodu1 != dal.VergiNetHesKodu1) { dal.VergiNetHesKodu1 = VergiNetHesKodu1; }
            }

            {
                if (VergiProjeKodu1.isAssigned() && VergiProjeKodu1 != dal.VergiProjeKodu1) { dal.VergiProjeKodu1 = VergiProjeKodu1; }
            }

            {
                if (VergiMuhRefKod1.isAssigned() && VergiMuhRefKod1 != dal.VergiMuhRefKod1) { dal.VergiMuhRefKod1 = VergiMuhRefKod1; }
            }

            {
                if (Entegrefkey.isAssigned() && Entegrefkey != dal.Entegrefkey) { dal.Entegrefkey = Entegrefkey; }
            }

            {
                // The Vergi…2 set mirrors Vergi…1 member for member, but the two sets are copied
                // independently. Supplying only VergiTutar2 leaves every …1 value on dal
                // unchanged.
                if (VergiBA2.isAssigned() && VergiBA2 != dal.VergiBA2) { dal.VergiBA2 = VergiBA2; }
            }

            {
                if (VergiMuhKodu2.isAssigned() && VergiMuhKodu2 != dal.VergiMuhKodu2) { dal.VergiMuhKodu2 = VergiMuhKodu2; }
            }

            {
                if (VergiTutar2.HasValue)
                {
                    if (VergiTutar2.Value != dal.VergiTutar2) { dal.VergiTutar2 = VergiTutar2.Value; }
                }
            }

            {
                if (VergiDovizTipi2.HasValue)
                {
                    if (VergiDovizTipi2.Value != dal.VergiDovizTipi2) { dal.VergiDovizTipi2 = VergiDovizTipi2.Value; }
                }
            }

            {
                if (VergiDovizTutar2.HasValue)
                {
                    if (VergiDovizTutar2.Value != dal.VergiDovizTutar2) { dal.VergiDovizTutar2 = VergiDovizTutar2.Value; }
                }
            }

            {
                if (VergiNetHesKodu2.isAssigned() && VergiNetHesKodu2 != dal.VergiNetHesKodu2) { dal.VergiNetHesKodu2 = VergiNetHesKodu2; }
            }

            {
                if (VergiProjeKodu2.isAssigned() && VergiProjeKodu2 != dal.VergiProjeKodu2) { dal.VergiProjeKodu2 = VergiProjeKodu2; }
            }

            {
                if (VergiMuhRefKod2.isAssigned() && VergiMuhRefKod2 != dal.VergiMuhRefKod2) { dal.VergiMuhRefKod2 = VergiMuhRefKod2; }
            }

            {
                // YedMas…1 and YedMas…2 are two parallel sets copied one after the other. Neither
                // set reads or depends on the other.
                if (YedMasBA1.isAssigned() && YedMasBA1 != dal.YedMasBA1) { dal.YedMasBA1 = YedMasBA1; }
            }

            {
                if (YedMasMuhKodu1.isAssigned() && YedMasMuhKodu1 != dal.YedMasMuhKodu1) { dal.YedMasMuhKodu1 = YedMasMuhKodu1; }
            }

            {
                if (YedMasTutar1.HasValue)
                {
                    if (YedMasTutar1.Value != dal.YedMasTutar1) { dal.YedMasTutar1 = YedMasTutar1.Value; }
                }
            }

            {
                if (YedMasDovizTipi1.HasValue)
                {
                    if (YedMasDovizTipi1.Value != dal.YedMasDovizTipi1) { dal.YedMasDovizTipi1 = YedMasDovizTipi1.Value; }
                }
            }

            {
                if (YedMasDovizTutar1.HasValue)
                {
                    if (YedMasDovizTutar1.Value != dal.YedMasDovizTutar1) { dal.YedMasDovizTutar1 = YedMasDovizTutar1.Value; }
                }
            }

            {
                if (YedMasNetHesKodu1.isAssigned() && YedMasNetHesKodu1 != dal.YedMasNetHesKodu1) { dal.YedMasNetHesKodu1 = YedMasNetHesKodu1; }
            }

            {
                if (YedMasProjeKodu1.isAssigned() && YedMasProjeKodu1 != dal.YedMasProjeKodu1) { dal.YedMasProjeKodu1 = YedMasProjeKodu1; }
            }

            {
                if (YedMasMuhRefKod1.isAssigned() && YedMasMuhRefKod1 != dal.YedMasMuhRefKod1) { dal.YedMasMuhRefKod1 = YedMasMuhRefKod1; }
            }

            {
                if (YedMasBA2.isAssigned() && YedMasBA2 != dal.YedMasBA2) { dal.YedMasBA2 = YedMasBA2; }
            }

            {
                if (YedMasMuhKodu2.isAssigned() && YedMasMuhKodu2 != dal.YedMasMuhKodu2) { dal.YedMasMuhKodu2 = YedMasMuhKodu2; }
            }

            {
                if (YedMasTutar2.HasValue)
                {
                    if (YedMasTutar2.Value != dal.YedMasTutar2) { dal.YedMasTutar2 = YedMasTutar2.Value; }
                }
            }

            {
                if (YedMasDovizTipi2.HasValue)
                {
                    if (YedMasDovizTipi2.Value != dal.YedMasDovizTipi2) { dal.YedMasDovizTipi2 = YedMasDovizTipi2.Value; }
                }
            }

            {
                if (YedMasDovizTutar2.HasValue)
                {
                    if (YedMasDovizTutar2.Value != dal.YedMasDovizTutar2) { dal.YedMasDovizTutar2 = YedMasDovizTutar2.Value; }
                }
            }

            {
                if (YedMasNetHesKodu2.isAssigned() && YedMasNetHesKodu2 != dal.YedMasNetHesKodu2) { dal.YedMasNetHesKodu2 = YedMasNetHesKodu2; }
            }

            {
                if (YedMasProjeKodu2.isAssigned() && YedMasProjeKodu2 != dal.YedMasProjeKodu2) { dal.YedMasProjeKodu2 = YedMasProjeKodu2; }
            }

            {
                if (YedMasMuhRefKod2.isAssigned() && YedMasMuhRefKod2 != dal.YedMasMuhRefKod2) { dal.YedMasMuhRefKod2 = YedMasMuhRefKod2; }
            }

            {
                // Yedek4 through Yedek10 are nullable values. A null skips the block, and any
                // supplied value, including its type's default, is written when it differs from
                // dal.
                if (Yedek4.HasValue)
                {
                    if (Yedek4.Value != dal.Yedek4) { dal.Yedek4 = Yedek4.Value; }
                }
            }

            {
                if (Yedek5.HasValue)
                {
                    if (Yedek5.Value != dal.Yedek5) { dal.Yedek5 = Yedek5.Value; }
                }
            }

            {
                if (Yedek6.HasValue)
                {
                    if (Yedek6.Value != dal.Yedek6) { dal.Yedek6 = Yedek6.Value; }
                }
            }

            {
                if (Yedek7.HasValue)
                {
                    if (Yedek7.Value != dal.Yedek7) { dal.Yedek7 = Yedek7.Value; }
                }
            }

            {
                if (Yedek8.HasValue)
                {
                    if (Yedek8.Value != dal.Yedek8) { dal.Yedek8 = Yedek8.Value; }
                }
            }

            {
                if (Yedek9.HasValue)
                {
                    if (Yedek9.Value != dal.Yedek9) { dal.Yedek9 = Yedek9.Value; }
                }
            }

            {
                if (Yedek10.HasValue)
                {
                    if (Yedek10.Value != dal.Yedek10) { dal.Yedek10 = Yedek10.Value; }
                }
            }

            {
                if (YEDEK11.HasValue)
                {
                    // YEDEK11 through Yedek14 are the date-typed members among the Yedek set and
                    // use the guarded write. Each has its own catch, so if YEDEK11 falls back to
                    // DateTime.MinValue on this model, Yedek12 is still tried.
                    try { if (YEDEK11.Value != dal.YEDEK11) { dal.YEDEK11 = YEDEK11.Value; } } catch (Exception ex) {  if (ex.Message == "Not a legal OleAut date.") { try { dal.YEDEK11 = YEDEK11.Value; } catch { YEDEK11 = DateTime.MinValue; } } else { YEDEK11 = DateTime.MinValue; }   }
                }
            }

            {
                if (Yedek12.HasValue)
                {
                    try { if (Yedek12.Value != dal.Yedek12) { dal.Yedek12 = Yedek12.Value; } } catch (Exception ex) {  if (ex.Message == "Not a legal OleAut date.") { try { dal.Yedek12 = Yedek12.Value; } catch { Yedek12 = DateTime.MinValue; } } else { Yedek12 = DateTime.MinValue; }   }
                }
            }

            {
                if (Yedek13.HasValue)
                {
                    try { if (Yedek13.Value != dal.Yedek13) { dal.Yedek13 = Yedek13.Value; } } catch (Exception ex) {  if (ex.Message == "Not a legal OleAut date.") { try { dal.Yedek13 = Yedek13.Value; } catch { Yedek13 = DateTime.MinValue; } } else { Yedek13 = DateTime.MinValue; }   }
                }
            }

            {
                if (Yedek14.HasValue)
                {
                    try { if (Yedek14.Value != dal.Yedek14) { dal.Yedek14 = Yedek14.Value; } } catch (Exception ex) {  if (ex.Message == "Not a legal OleAut date.") { try { dal.Yedek14 = Yedek14.Value; } catch { Yedek14 = DateTime.MinValue; } } else { Yedek14 = DateTime.MinValue; }   }
                }
            }

            {
                // Yedek15 and Yedek16 go back to the isAssigned() gate, so the Yedek members
                // switch patterns according to their types.
                if (Yedek15.isAssigned() && Yedek15 != dal.Yedek15) { dal.Yedek15 = Yedek15; }
            }

            {
                if (Yedek16.isAssigned() && Yedek16 != dal.Yedek16) { dal.Yedek16 = Yedek16; }
            }

            {
                if (MasrafTekCok.HasValue)
                {
                    if (MasrafTekCok.Value != dal.MasrafTekCok) { dal.MasrafTekCok = MasrafTekCok.Value; }
                }
            }

            {
                if (Kaynak.isAssigned() && Kaynak != dal.Kaynak) { dal.Kaynak = Kaynak; }
            }

            {
                // LiborOran and SpreadOran are written as given. No combined rate is derived from
                // them or from FaizOran here.
                if (LiborOran.HasValue)
                {
                    if (LiborOran.Value != dal.LiborOran) { dal.LiborOran = LiborOran.Value; }
                }
            }

            {
                if (SpreadOran.HasValue)
                {
                    if (SpreadOran.Value != dal.SpreadOran) { dal.SpreadOran = SpreadOran.Value; }
                }
            }

            {
                if (Ihracat.isAssigned() && Ihracat != dal.Ihracat) { dal.Ihracat = Ihracat; }
            }

            {
                // Taksit, Donem, TaksitTutar, TaksitDovTutar, KalanTutar, KalanDovTutar and
                // HangiTaksit are stored exactly as sent. Nothing here recomputes KalanTutar from
                // TaksitTutar or checks HangiTaksit against Taksit. For example, Taksit 12 with
                // HangiTaksit 13 is written unchanged, so keeping these values consistent is up to
                // the caller.
                if (Taksit.HasValue)
                {
                    if (Taksit.Value != dal.Taksit) { dal.Taksit = Taksit.Value; }
                }
            }

            {
                if (Donem.HasValue)
                {
                    if (Donem.Value != dal.Donem) { dal.Donem = Donem.Value; }
                }
            }

            {
                if (TaksitTutar.HasValue)
                {
                    if (TaksitTutar.Value != dal.TaksitTutar) { dal.TaksitTutar = TaksitTutar.Value; }
                }
            }

            {
                if (TaksitDovTutar.HasValue)
                {
                    if (TaksitDovTutar.Value != dal.TaksitDovTutar) { dal.TaksitDovTutar = TaksitDovTutar.Value; }
                }
            }

            {
                if (KalanTutar.HasValue)
                {
                    if (KalanTutar.Value != dal.KalanTutar) { dal.KalanTutar = KalanTutar.Value; }
                }
            }

            {
                if (KalanDovTutar.HasValue)
                {
                    if (KalanDovTutar.Value != dal.KalanDovTutar) { dal.KalanDovTutar = KalanDovTutar.Value; }
                }
            }

            {
                if (HangiTaksit.HasValue)
                {
                    if (HangiTaksit.Value != dal.HangiTaksit) { dal.HangiTaksit = HangiTaksit.Value; }
                }
            }

            {
                if (BasitFaizKullan.isAssigned() && BasitFaizKullan != dal.BasitFaizKullan) { dal.BasitFaizKullan = BasitFaizKullan; }
            }

            {
                if (OdePlan.isAssigned() && OdePlan != dal.OdePlan) { dal.OdePlan = OdePlan; }
            }

            {
                if (FaizVergiDahil.isAssigned() && FaizVergiDahil != dal.FaizVergiDahil) { dal.FaizVergiDahil = FaizVergiDahil; }
            }

            {
                // The Ceza set, including CezaOrani, is copied member by member. CezaTutar is not
                // derived from CezaOrani, and both go to dal as sent.
                if (CezaBA.isAssigned() && CezaBA != dal.CezaBA) { dal.CezaBA = CezaBA; }
            }

            {
                if (CezaMuhKodu.isAssigned() && CezaMuhKodu != dal.CezaMuhKodu) { dal.CezaMuhKodu = CezaMuhKodu; }
            }

            {
                if (CezaTutar.HasValue)
                {
                    if (CezaTutar.Value != dal.CezaTutar) { dal.CezaTutar = CezaTutar.Value; }
                }
            }

            {
                if (CezaDovizTipi.HasValue)
                {
                    if (CezaDovizTipi.Value != dal.CezaDovizTipi) { dal.CezaDovizTipi = CezaDovizTipi.Value; }
                }
            }

            {
                if (CezaDovizTutar.HasValue)
                {
                    if (CezaDovizTutar.Value != dal.CezaDovizTutar) { dal.CezaDovizTutar = CezaDovizTutar.Value; }
                }
            }

            {
                if (CezaNetHesKodu.isAssigned() && CezaNetHesKodu != dal.CezaNetHesKodu) { dal.CezaNetHesKodu = CezaNetHesKodu; }
            }

            {
                if (CezaProjeKodu.isAssigned() && CezaProjeKodu != dal.CezaProjeKodu) { dal.CezaProjeKodu = CezaProjeKodu; }
            }

            {
                if (CezaMuhRefKod.isAssigned() && CezaMuhRefKod != dal.CezaMuhRefKod) { dal.CezaMuhRefKod = CezaMuhRefKod; }
            }

            {
                if (CezaOrani.HasValue)
                {
                    if (CezaOrani.Value != dal.CezaOrani) { dal.CezaOrani = CezaOrani.Value; }
                }
            }

            {
                if (ErkenKapatilmis.isAssigned() && ErkenKapatilmis != dal.ErkenKapatilmis) { dal.ErkenKapatilmis = ErkenKapatilmis; }
            }

            {
                if (AraOdeme.isAssigned() && AraOdeme != dal.AraOdeme) { dal.AraOdeme = AraOdeme; }
            }

            {
                if (Kredi_No.isAssigned() && Kredi_No != dal.Kredi_No) { dal.Kredi_No = Kredi_No; }
            }

            {
                // The Stopaj set follows the same layout as the Ceza and Vergi sets, and each
                // member is judged on its own gate.
                if (StopajBA.isAssigned() && StopajBA != dal.StopajBA) { dal.StopajBA = StopajBA; }
            }

            {
                if (StopajMuhKodu.isAssigned() && StopajMuhKodu != dal.StopajMuhKodu) { dal.StopajMuhKodu = StopajMuhKodu; }
            }

            {
                if (StopajTutar.HasValue)
                {
                    if (StopajTutar.Value != dal.StopajTutar) { dal.StopajTutar = StopajTutar.Value; }
                }
            }

            {
                if (StopajDovizTipi.HasValue)
                {
                    if (StopajDovizTipi.Value != dal.StopajDovizTipi) { dal.StopajDovizTipi = StopajDovizTipi.Value; }
                }
            }

            {
                if (StopajDovizTutar.HasValue)
                {
                    if (StopajDovizTutar.Value != dal.StopajDovizTutar) { dal.StopajDovizTutar = StopajDovizTutar.Value; }
                }
            }

            {
                if (StopajNetHesKodu.isAssigned() && StopajNetHesKodu != dal.StopajNetHesKodu) { dal.StopajNetHesKodu = StopajNetHesKodu; }
            }

            {
                if (StopajProjeKodu.isAssigned() && StopajProjeKodu != dal.StopajProjeKodu) { dal.StopajProjeKodu = StopajProjeKodu; }
            }

            {
                if (StopajMuhRefKod.isAssigned() && StopajMuhRefKod != dal.StopajMuhRefKod) { dal.StopajMuhRefKod = StopajMuhRefKod; }
            }

            {
                // The upper-case members from VADEDENONCE on use the same two patterns. Their
                // names match dal's property names exactly, and both the comparison and the write
                // rely on that.
                if (VADEDENONCE.isAssigned() && VADEDENONCE != dal.VADEDENONCE) { dal.VADEDENONCE = VADEDENONCE; }
            }

            {
                if (GUNLUKKAZANVADEHESAP.isAssigned() && GUNLUKKAZANVADEHESAP != dal.GUNLUKKAZANVADEHESAP) { dal.GUNLUKKAZANVADEHESAP = GUNLUKKAZANVADEHESAP; }
            }

            {
                if (VADELIFAIZISLEMEKULLAN.isAssigned() && VADELIFAIZISLEMEKULLAN != dal.VADELIFAIZISLEMEKULLAN) { dal.VADELIFAIZISLEMEKULLAN = VADELIFAIZISLEMEKULLAN; }
            }

            {
                if (VADELIUSTLIMITKULLAN.isAssigned() && VADELIUSTLIMITKULLAN != dal.VADELIUSTLIMITKULLAN) { dal.VADELIUSTLIMITKULLAN = VADELIUSTLIMITKULLAN; }
            }

            {
                // FAIZISLENMEYECEKBAKTUT and VHESUSTLIMTUTAR are written whatever value the flags
                // above them hold. No block checks one against another.
                if (FAIZISLENMEYECEKBAKTUT.HasValue)
                {
                    if (FAIZISLENMEYECEKBAKTUT.Value != dal.FAIZISLENMEYECEKBAKTUT) { dal.FAIZISLENMEYECEKBAKTUT = FAIZISLENMEYECEKBAKTUT.Value; }
                }
            }

            {
                if (VHESUSTLIMTUTAR.HasValue)
                {
                    if (VHESUSTLIMTUTAR.Value != dal.VHESUSTLIMTUTAR) { dal.VHESUSTLIMTUTAR = VHESUSTLIMTUTAR.Value; }
                }
            }

            {
                if (UZUNVADEFARKLIHESAP.isAssigned() && UZUNVADEFARKLIHESAP != dal.UZUNVADEFARKLIHESAP) { dal.UZUNVADEFARKLIHESAP = UZUNVADEFARKLIHESAP; }
            }

            {
                if (UZUNVADEDEGERTAKSIT.HasValue)
                {
                    if (UZUNVADEDEGERTAKSIT.Value != dal.UZUNVADEDEGERTAKSIT) { dal.UZUNVADEDEGERTAKSIT = UZUNVADEDEGERTAKSIT.Value; }
                }
            }

            {
                if (UZUNVADEMUHKOD.isAssigned() && UZUNVADEMUHKOD != dal.UZUNVADEMUHKOD) { dal.UZUNVADEMUHKOD = UZUNVADEMUHKOD; }
            }

            {
                if (DURUM.HasValue)
                {
                    if (DURUM.Value != dal.DURUM) { dal.DURUM = DURUM.Value; }
                }
            }

            {
                // Kur is the last member copied, and it is not used to convert any amount earlier
                // in the method. For example, Tutar 100, DovizTutar 10 and Kur 5 are all written
                // as given even though they disagree. The method makes no save call on dal, so
                // whatever the caller does with dal next decides what happens to these changes.
                if (Kur.HasValue)
                {
                    if (Kur.Value != dal.Kur) { dal.Kur = Kur.Value; }
                }
            }
        }
    }
}
