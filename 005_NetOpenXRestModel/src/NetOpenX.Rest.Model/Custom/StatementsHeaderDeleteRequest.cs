/*
 * Holds a session info string plus the Seri_No and Dekont_No pair that StatementsHeaderParam also
 * uses.
 */
namespace NetOpenX.Rest.Model.Custom
{
    public class StatementsHeader64BitDeleteRequest
    {
        public string NetSessionInfoJson { get; set; }
        public string Seri_No { get; set; }
        public int Dekont_No { get; set; }
    }
}
