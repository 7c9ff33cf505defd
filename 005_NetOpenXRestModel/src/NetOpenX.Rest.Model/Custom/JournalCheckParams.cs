/*
 * Carries a single YevSubeDahil flag, which is false when unset.
 */
namespace NetOpenX.Rest.Model.Custom
{
    public class JournalCheckParam
    {
		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool YevSubeDahil { get; set; }
    }
}
