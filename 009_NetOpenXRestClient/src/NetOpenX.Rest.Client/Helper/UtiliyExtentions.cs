/*
 * Null checks as extension methods, callable even on a null reference; a boxed value type always
 * counts as assigned.
 */
namespace NetOpenX.Rest.Client.Helper
{
    public static class UtiliyExtentions
    {
        public static bool isAssigned(this object value)
        {
            return value != null;
        }

        public static bool isNotAssigned(this object value)
        {
            return value == null;
        }
    }
}
