namespace NetOpenX.Rest.Core
{
    /// <summary>
    /// Veritabanı tipi; değerleri NetOpenX50.TVTTipi ile aynıdır (ConvertToNVTTipi).
    /// </summary>
    public enum JNVTTipi
    {
        vtMSSQL = 0,
        vtReserved = 1,
        vtOracle = 2,
        vtAS400 = 3,
        vtPostgreSQL = 4
    }
}
