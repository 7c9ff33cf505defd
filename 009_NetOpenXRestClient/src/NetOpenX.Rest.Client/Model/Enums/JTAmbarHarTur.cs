/*
 * Explicit values 0 to 4 keep each member's integer code fixed.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    public enum JTAmbarHarTur
    {
		htDevir=0,
		htDepolar=1,
		htUretim=2,
		htMuhtelif=3,
		htKonsinye=4
   	}
}
