/*
 * Adds no members; it is ItemSlipsParam under a separate type name.
 */
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ItemSlipsReadAndSaveParam : ItemSlipsParam
    {
    }
}
