/*
 * Three members with explicit codes 0 to 2; bftBFormDahilDegil is the default.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    public enum JTBFormTipi
    {
		bftBFormDahilDegil=0,
		bftBFormDahil=1,
		bftBFormDahilEDevlet=2
   	}
}
