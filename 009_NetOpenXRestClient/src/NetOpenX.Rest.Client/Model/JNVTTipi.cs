/*
 * Explicit codes 0 to 3, with 1 held by the member vtReserved.
 */
namespace NetOpenX.Rest.Client.Model
{
    public enum JNVTTipi
    {
		vtMSSQL=0,
		vtReserved=1,
		vtOracle=2,
		vtAS400=3
   	}
}
