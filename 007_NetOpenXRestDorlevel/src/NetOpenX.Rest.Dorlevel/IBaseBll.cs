/*
 * Contract each resource's business class fulfils: list, get by id, post, put, patch and delete,
 * each returning a result wrapper.
 */
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models;

namespace NetOpenX.Rest.Dorlevel
{
    public interface IBaseBll<T>
    {
        TSelectData<T> GetInternal();
        TResult<T> GetInternalById();
        TResult<T> PostInternal();
        TResult<T> PutInternal();
        TResult<T> PatchInternal();
        TResult<string> DeleteInternal();
    }
}
