/*
 * Data holder pairing a string Kod with a bool EFaturaCari flag.
 */
namespace NetOpenX.Rest.Core.Helper
{
   public  class CariJson
    {
        public string Kod { get; set; }
        public bool EFaturaCari { get; set; }
    }
}
