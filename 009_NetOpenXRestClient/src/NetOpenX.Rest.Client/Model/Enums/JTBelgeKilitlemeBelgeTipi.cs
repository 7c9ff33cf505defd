/*
 * Eleven members numbered contiguously from 0 to 10 with explicit values, so each integer code
 * stays tied to its name even if the members are reordered.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    public enum JTBelgeKilitlemeBelgeTipi
    {
		bkbtIsEmri=0,
		bkbtReceteKaydi=1,
		bkbtBakimEmri=2,
		bkbtYevmiyeFisi=3,
		bkbtAlisFaturasi=4,
		bkbtSatisFaturasi=5,
		bkbtAlisIrsaliyesi=6,
		bkbtSatisIrsaliyesi=7,
		bkbtDat=8,
		bkbtAmbarGiris=9,
		bkbtAmbarCikis=10
   	}
}
