/*
 * Reads one ContractsMain record by id through the inherited GET helper. The async variant runs
 * that same blocking call inside Task.Run and returns whatever it produced.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model.NetOpenX;
using NetOpenX.Rest.Client;
using NetOpenX.Rest.Client.Model;

namespace NetOpenX.Rest.Client.BLL{

  /// <summary>
  /// ContractsMainManager
  /// </summary>
  public class ContractsMainManager : BaseManager {
      public const string BASEURL = "ContractsMain";
        public ContractsMainManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {}

      public TResult<ContractsMain>  GetInternalById(string id)
      {
        // The id sits between slashes, so id "5" requests "ContractsMain/5/".
        return baseGetInternal<TResult<ContractsMain>>(string.Format(BASEURL + "/{0}/", id));
      }

      public async Task<TResult<ContractsMain>> GetInternalByIdAsync(string id)
      {
        var result = new TResult<ContractsMain>();
        // The empty TResult is replaced by the call's return value before the await completes, so
        // the caller never sees the placeholder.
        await Task.Run(() => result=GetInternalById(id));
        return result; 
      }
  }
}
