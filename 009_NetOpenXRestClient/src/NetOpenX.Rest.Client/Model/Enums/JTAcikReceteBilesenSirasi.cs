/*
 * Two members with explicit values 0 and 1, fixing their integer codes.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    public enum JTAcikReceteBilesenSirasi
    {
		arbsKodSirasi=0,
		arbsGirisSirasi=1
   	}
}
