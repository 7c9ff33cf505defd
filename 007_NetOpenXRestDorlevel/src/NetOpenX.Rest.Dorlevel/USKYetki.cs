namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Üretim sonu kaydı yetki kontrolünün modül numarası (ReceteBll'in üretim modülü gibi).
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// The value itself is the module number, so renaming is harmless but renumbering is not.
        /// </summary>
        INC = 16
    }

    /// <summary>
    /// Üretim sonu kaydı yetki kontrolünün program numarası.
    /// </summary>
    public enum UserAuthType
    {
        Read = 1
    }
}
