/*
 * Holds one Oran/Deger pair of doubles, used as an element of Ust.KDVDetay.
 */
namespace NetOpenX.Rest.Core.Helper
{
    public class KDVDetay
    {
        public double Deger { get; set; }
        public double Oran { get; set; }
    }
}
