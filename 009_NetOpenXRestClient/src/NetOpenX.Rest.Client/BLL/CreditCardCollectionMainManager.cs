/*
 * Sends CreditCardCollectionMain records to the service through the inherited POST helper: either
 * to the resource root, or to its Prepare route. It also fetches the service's description text.
 * Each async method wraps its synchronous twin in Task.Run, so it still blocks a pool thread for
 * the whole request.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model.NetOpenX;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client;
namespace NetOpenX.Rest.Client.BLL{

  /// <summary>
  /// CreditCardCollectionMainManager
  /// </summary>
  public class CreditCardCollectionMainManager : BaseManager {
    public const string BASEURL = "CreditCardCollectionMain";

        public CreditCardCollectionMainManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {}

    public string Describe()
    {
        return baseDescription("CreditCardCollectionMain/describe/");
    }
      public TResult<CreditCardCollectionMain>  PostInternal(CreditCardCollectionMain restRecord)
      {
        // This call and Prepare send the same record type and expect the same result type. They
        // differ only in route: "CreditCardCollectionMain/" here,
        // "CreditCardCollectionMain/Prepare" there.
        return basePostInternal<CreditCardCollectionMain, TResult<CreditCardCollectionMain>>(restRecord, "CreditCardCollectionMain/");
      }

      public async Task<TResult<CreditCardCollectionMain>> PostInternalAsync(CreditCardCollectionMain restRecord)
      {
        var result = new TResult<CreditCardCollectionMain>();
        // Any exception from PostInternal is rethrown at this await rather than being stored in
        // result.
        await Task.Run(() => result=PostInternal(restRecord));
        return result; 
      }

      public TResult<CreditCardCollectionMain>  Prepare(CreditCardCollectionMain restRecord)
      {
        return basePostInternal<CreditCardCollectionMain, TResult<CreditCardCollectionMain>>(restRecord, "CreditCardCollectionMain/Prepare");
      }

      public async Task<TResult<CreditCardCollectionMain>> PrepareAsync(CreditCardCollectionMain restRecord)
      {
        var result = new TResult<CreditCardCollectionMain>();
        await Task.Run(() => result=Prepare(restRecord));
        return result; 
      }
  }
}
