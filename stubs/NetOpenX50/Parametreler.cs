// Stand-in for the ERP's parameter objects (NetOpenX50 cannot run here) that callers create with
// `new XxxClass()`: plain managed classes that keep what is set.
namespace NetOpenX50
{
    public class NetStrListClass : NetStrList
    {
        public string Text { get; set; }
    }
}
