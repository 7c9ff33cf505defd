/*
 * Sort direction: ASC is 0 and is therefore the enum's default value.
 */
namespace NetOpenX.Rest.Client.Model
{
    public enum SortParamType
    {
		ASC=0,
		DESC=1
   	}
}
