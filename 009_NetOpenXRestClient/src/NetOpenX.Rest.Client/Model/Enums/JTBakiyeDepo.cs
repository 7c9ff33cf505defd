/*
 * Two members with codes 0 and 1; bdVerilenDepo is the default.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    public enum JTBakiyeDepo
    {
		bdVerilenDepo=0,
		bdTumDepolar=1
   	}
}
