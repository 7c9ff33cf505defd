/*
 * Contract for objects that write themselves to text and reload from it.
 */
namespace NetOpenX.Rest.Utils.Json
{
    public interface ISerializer
    {
        string Serialize();
        void DeSerialize(string text);
    }
}
