namespace Dorlevel.EFatura.DataObjects.Entity
{
    /// <summary>
    /// e-Signature and integrator settings (one row per company).
    /// </summary>
    public class TBLEIMZAREG
    {
        public long? CERTIFICATE_HANDLE { get; set; }
        public long? PRIVATEKEY_HANDLE { get; set; }
        public long? PUBLICKEY_HANDLE { get; set; }
        public long? SLOTID { get; set; }
        public string SEAL_LIBRARY { get; set; }
        public string SEAL_PASSWORD { get; set; }
        /// <summary>
        /// When true, VakifbankService skips status queries and routes application responses to
        /// SendDocument, which always throws.
        /// </summary>
        public bool SEAL_USAGE { get; set; }
        public string INTEGRATOR_USER { get; set; }
        /// <summary>
        /// VakifbankService.Login passes this through NCipherUtility.Decrypt&lt;AesManaged&gt;, so
        /// it holds the form that method reads.
        /// </summary>
        public string INTEGRATOR_PASSWORD { get; set; }
        public string INTEGRATOR_VERSION { get; set; }
        /// <summary>
        /// When null, VakifbankService.ReceiveFirst takes the branch from the envelope instead, or
        /// 0.
        /// </summary>
        public short? INTEGRATOR_BRANCH { get; set; }
        public string INTEGRATOR_OLDDATA { get; set; }
    }

    /// <summary>
    /// An e-invoice envelope.
    /// </summary>
    public class TBLEFATZARF
    {
        public int INCKEYNO { get; set; }
        public short SUBE_KODU { get; set; }
        public short TIP { get; set; }
        public short ZARFTIP { get; set; }
    }

    /// <summary>
    /// An application response (reply) to an envelope.
    /// </summary>
    public class TBLEFATYANIT
    {
        public string YANITID { get; set; }
    }
}
