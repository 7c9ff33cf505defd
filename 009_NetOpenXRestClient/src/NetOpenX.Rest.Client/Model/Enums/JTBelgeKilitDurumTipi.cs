/*
 * Five members with explicit codes 0 to 4; bkdKilitliDegil is the default.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    public enum JTBelgeKilitDurumTipi
    {
		bkdKilitliDegil=0,
		bkdSadeceBanaAcik=1,
		bkdSeciliKullanicilaraAcik=2,
		bkdTumKullanicilardaKilitli=3,
		bkdSistem=4
   	}
}
