/*
 * Reuses ItemSlipsParam unchanged under a separate type name.
 */
namespace NetOpenX.Rest.Model.Custom
{
    public class ItemSlipsReadAndSaveParam : ItemSlipsParam
    {
    }
}
