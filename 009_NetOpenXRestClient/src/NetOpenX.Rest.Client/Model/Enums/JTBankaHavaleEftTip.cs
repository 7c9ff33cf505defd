/*
 * Three members with explicit codes 0 to 2; tbCariHvl is the default.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    public enum JTBankaHavaleEftTip
    {
		tbCariHvl=0,
		tbBankaHvl=1,
		tbVirman=2
   	}
}
