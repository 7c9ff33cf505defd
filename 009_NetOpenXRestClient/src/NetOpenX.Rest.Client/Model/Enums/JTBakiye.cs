/*
 * Two members, 0 and 1; bkVerilenDepo is the default value.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    public enum JTBakiye
    {
		bkVerilenDepo=0,
		bkTumDepolar=1
   	}
}
