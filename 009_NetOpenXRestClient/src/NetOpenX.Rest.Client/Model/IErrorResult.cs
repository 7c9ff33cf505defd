/*
 * Contract for results that carry an error code, a description, a message and a success flag, all
 * of them settable.
 */
namespace NetOpenX.Rest.Client.Model
{
    public interface IErrorResult
    {
        string ErrorCode { get; set; }
        string ErrorDesc { get; set; }
        string Message { get; set; }
        bool IsSuccessful { get; set; }

    }
}
