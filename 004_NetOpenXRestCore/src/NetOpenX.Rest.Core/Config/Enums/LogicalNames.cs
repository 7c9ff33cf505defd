namespace NetOpenX.Rest.Core.Config.Enums
{
    /// <summary>
    /// Yetki kontrolünde (CheckUserAuths) kullanılan program numaraları; cari modülündeki kart (2) ve hareket (9) numaraları gibi.
    /// </summary>
    public enum LogicalNames
    {
        Stok = 2,
        StokHareket = 9
    }
}
