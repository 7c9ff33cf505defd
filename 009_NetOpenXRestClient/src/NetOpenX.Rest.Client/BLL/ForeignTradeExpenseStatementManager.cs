/*
 * Wraps the ForeignTradeExpenseStatement resource. The describe, list, fetch, create, update and
 * delete calls each build a path under ForeignTradeExpenseStatement/ and delegate to a BaseManager
 * helper. Listing always sends the statement type as a disTicTip custom parameter, which is set on
 * the filter before the request. The Async variants run the matching synchronous method through
 * Task.Run and return its result.
 */
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    public class ForeignTradeExpenseStatementManager : BaseManager
    {
        public const string BASEURL = @"ForeignTradeExpenseStatement";

        public ForeignTradeExpenseStatementManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {
        
            
            
        }
		
        /// <summary>
        /// Returns the base helper's string for the describe/ endpoint without parsing it.
        /// </summary>
        public string Describe()
        {
            return baseDescription("ForeignTradeExpenseStatement/describe/");
        }



        public TResult<ForeignTradeExpenseStatement> GetInternalById(string id)
        {
            
            
            
            // A null id interpolates as empty text, which gives ForeignTradeExpenseStatement//
            // instead of throwing an exception.
            return baseGetInternal<TResult<ForeignTradeExpenseStatement>>($"ForeignTradeExpenseStatement/{id}/", null);

        }

        public async Task<TResult<ForeignTradeExpenseStatement>> GetInternalByIdAsync(string id)
        {
            
            
            
            var result = new TResult<ForeignTradeExpenseStatement>();
            await Task.Run(() => result = GetInternalById(id));

            return result;
            
        }

        public TResult<ForeignTradeExpenseStatement> PostInternal(ForeignTradeExpenseStatement restRecord)
        {
            
            
            
            return basePostInternal<ForeignTradeExpenseStatement, TResult<ForeignTradeExpenseStatement>>(restRecord, $"ForeignTradeExpenseStatement/", true);

        }

        public async Task<TResult<ForeignTradeExpenseStatement>> PostInternalAsync(ForeignTradeExpenseStatement restRecord)
        {
            
            var result = new TResult<ForeignTradeExpenseStatement>();
            await Task.Run(() => result = PostInternal(restRecord));

            return result;
            
        }

        public TResult<ForeignTradeExpenseStatement> PutInternal(string id, ForeignTradeExpenseStatement restRecord)
        {
            
            
            
            return basePutInternal<ForeignTradeExpenseStatement, TResult<ForeignTradeExpenseStatement>>(restRecord, $"ForeignTradeExpenseStatement/{id}/");

        }

        public async Task<TResult<ForeignTradeExpenseStatement>> PutInternalAsync(string id, ForeignTradeExpenseStatement restRecord)
        {
            
            var result = new TResult<ForeignTradeExpenseStatement>();
            await Task.Run(() => result = PutInternal(id, restRecord));

            return result;
            
        }

        public TResult<string> DeleteInternalById(string id)
        {
            
            
            
            return baseDeleteInternal<TResult<string>>($"ForeignTradeExpenseStatement/{id}/");

        }

        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            
            var result = new TResult<string>();
            await Task.Run(() => result = DeleteInternalById(id));

            return result;
            
        }

        /// <summary>
        /// The tip argument is required, and the filter that this method builds or edits is what
        /// carries it to the server.
        /// </summary>
        public TSelectData<ForeignTradeExpenseStatement> GetInternal(JTDisTicTip tip,SelectFilter filter = null)
        {
            
            
            // Both branches leave CustomParam holding exactly one entry, so no other custom
            // parameters reach the request.
            if (UtiliyExtentions.isNotAssigned(filter))
            {
                // Enum ToString yields the member's name, or its number if the value matches no
                // member, so the parameter reads disTicTip= followed by that text.
                filter = new SelectFilter
                {
                    CustomParam = new List<string>
                              {
                                 $@"disTicTip={tip.ToString()}"
                              }
                };
            }
            else
            {
                // This changes the caller's filter object in place: any CustomParam list it
                // already held is replaced, and the caller still sees that change after the call
                // returns.
                filter.CustomParam = new List<string>
                        {
                            $@"disTicTip={tip.ToString()}"
                        };
            }


            return baseGetInternal<TSelectData<ForeignTradeExpenseStatement>>($"ForeignTradeExpenseStatement/", filter);
            
        }

        public async Task<TSelectData<ForeignTradeExpenseStatement>> GetInternalAsync(JTDisTicTip tip,SelectFilter filter = null)
        {
            
            
            var result = new TSelectData<ForeignTradeExpenseStatement>();
            // The lambda captures both tip and filter, so a filter supplied by the caller is still
            // edited as in GetInternal.
            await Task.Run(() => result = GetInternal(tip, filter));

            return result;
            
        }
        
    }
}
