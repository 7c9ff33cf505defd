/*
 * Three explicit codes, 0 to 2; the member valued 2 is named bdHepsi.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    public enum JTBakiyeDurumu
    {
		bdAcik=0,
		bdKapatilmis=1,
		bdHepsi=2
   	}
}
