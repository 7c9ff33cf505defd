/*
 * Holds the Sirket string and the integer SubeKodu.
 */
namespace NetOpenX.Rest.Model.Custom
{
    public class DorlevelRegistryLastSessionInfo
    {
        public string Sirket { get; set; }
        public int SubeKodu { get; set; }
    }
}
