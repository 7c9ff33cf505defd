/*
 * Holds the task parameters, class name, function name and return value of one transaction entry.
 */
namespace NetOpenX.Rest.Core.Models
{
    public class TransactionItem
    {
        public TaskParams Param { get; set; }
        public string ClassName { get; set; }
        public string FunctionName { get; set; }
        public string ReturnValue { get; set; }
    }
}
