/*
 * Pairs a parameter Name with its Value, both plain strings.
 */
namespace NetOpenX.Rest.Client.Model.Custom
{
    public class QuerySqlParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
