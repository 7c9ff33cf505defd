/*
 * Five members with explicit codes 0 to 4; 0 is apHicbiri.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    public enum JTAlternatifPolitikalar
    {
		apHicbiri=0,
		apOranlar=1,
		apOncelikler=2,
		aponcelikSirasiStokBakiyesi=3,
		apOncelikSirasiYuzdeYuz=4
   	}
}
