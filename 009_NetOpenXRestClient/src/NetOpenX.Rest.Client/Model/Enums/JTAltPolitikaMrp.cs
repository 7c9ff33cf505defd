/*
 * Members pinned to 0 and 1; apmHicbiri is the enum's default value.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    public enum JTAltPolitikaMrp
    {
		apmHicbiri=0,
		apmOranlar=1
   	}
}
