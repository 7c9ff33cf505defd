/*
 * Plain data holder with two double properties, T and O.
 */
namespace NetOpenX.Rest.Core.Helper
{
   public  class DovGenIsk
   {
        public double T { get; set; }
        public double O { get; set; }
    }
}
