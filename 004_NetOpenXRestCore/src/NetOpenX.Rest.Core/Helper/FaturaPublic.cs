/*
 * Plain data holders with no behavior: Fatuek carries sixteen numbered Acik text fields and
 * OKC-prefixed fields, GenIsk an int Tip with two doubles, and GirisCikisKod a pair of ints.
 */
using System.Data.Common;

namespace NetOpenX.Rest.Core.Helper
{
    public  class Fatuek
    {
        public string Acik9 { get; set; }
        public string Acik8 { get; set; }
        public string Acik7 { get; set; }
        public string Acik6 { get; set; }
        public string Acik5 { get; set; }
        public string Acik4 { get; set; }
        public string Acik3 { get; set; }
        public string Acik2 { get; set; }
        public string Acik1 { get; set; }

        public string OKCFISTIP { get; set; }
        public string OKCSERINO { get; set; }
        public string Acik16 { get; set; }
        public string Acik15 { get; set; }
        public string Acik14 { get; set; }
        public string Acik13 { get; set; }
        public string Acik12 { get; set; }
        public string Acik11 { get; set; }
        public string Acik10 { get; set; }
        public string OKCFISNO { get; set; }
        /// <summary>
        /// This is the only non-string member of Fatuek, kept as an int.
        /// </summary>
        public int OKCTARIH { get; set; }     
        
    }
    /// <summary>
    /// Same T and O double pair as DovGenIsk, plus an int Tip.
    /// </summary>
    public class GenIsk
    {
        public int Tip { get; set; }
        public double T { get; set; }
        public double O { get; set; }
    }
    public  class GirisCikisKod
    {
        public int Giris { get; set; }
        public int Cikis { get; set; }
    }
}
