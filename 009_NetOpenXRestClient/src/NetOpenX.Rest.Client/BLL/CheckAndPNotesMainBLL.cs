/*
 * Manages check and PNote main records: listing by document type, fetching by id or by parameter
 * object, creating, and deleting by id or by parameter object. Listing always sends a "docType"
 * custom parameter built from the JTCekSenType value, inserting it into the caller's filter or
 * into a new one. Parameter-based lookups and deletes go out as POSTs to the "details/" and
 * "Delete/" actions, while id-based calls put the id in the path. Each Async method runs its
 * synchronous counterpart on the thread pool.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class CheckAndPNotesMainManager : BaseManager
    {
        public const string BASEURL = "CheckAndPNotesMain";

        public CheckAndPNotesMainManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

        public Model.TSelectData<CheckAndPNotesMain> GetInternal(JTCekSenType tip, Model.SelectFilter filter = null)
        {
            // When the helper reports that no filter is assigned, a new SelectFilter is created
            // that carries only the document-type parameter.
            if (UtiliyExtentions.isNotAssigned(filter)) {
                filter = new Model.SelectFilter {
                    CustomParam = new List<string> {
                        $"docType={tip}"
                    }
                };
            } else {
                // An existing filter is changed in place: its CustomParam list is replaced, so any
                // custom parameters the caller had set are dropped. The caller's own filter object
                // keeps the new list after the call returns.
                filter.CustomParam = new List<string> {
                        $"docType={tip}"
                    }; ;
            }

            return baseGetInternal<Model.TSelectData<CheckAndPNotesMain>>($"CheckAndPNotesMain/", filter);
        }

        public async Task<Model.TSelectData<CheckAndPNotesMain>> GetInternalAsync(JTCekSenType tip, Model.SelectFilter filter = null)
        {
            Model.TSelectData<CheckAndPNotesMain> result = new Model.TSelectData<CheckAndPNotesMain>();
            // Both the type and the filter are passed through, so the async path gets the same
            // docType handling as the synchronous one.
            await Task.Run(() => { result = GetInternal(tip,filter); });
            return result;
        }

        public Model.TResult<CheckAndPNotesMain> PostInternal(CheckAndPNotesMain restRecord)
        {
            return basePostInternal<CheckAndPNotesMain, Model.TResult<CheckAndPNotesMain>>(restRecord, "CheckAndPNotesMain/");
        }

        public async Task<Model.TResult<CheckAndPNotesMain>> PostInternalAsync(CheckAndPNotesMain restRecord)
        {
            Model.TResult<CheckAndPNotesMain> result = new Model.TResult<CheckAndPNotesMain>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }

        public Model.TResult<CheckAndPNotesMain> GetInternalById(string id)
        {
            // The id is inserted without encoding. For example, "7" gives "CheckAndPNotesMain/7/".
            return baseGetInternal<Model.TResult<CheckAndPNotesMain>>($"CheckAndPNotesMain/{id}/");
        }

        public async Task<Model.TResult<CheckAndPNotesMain>> GetInternalByIdAsync(string id)
        {
            Model.TResult<CheckAndPNotesMain> result = new Model.TResult<CheckAndPNotesMain>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }

        public Model.TResult<CheckAndPNotesMain> GetInternalByParam(CheckAndPNotesMainParam restParam)
        {
            // The single-record lookup uses POST so the parameter object can travel as a body. The
            // extra false argument is passed to the base helper, unlike the other post calls here.
            return basePostInternal<CheckAndPNotesMainParam, Model.TResult<CheckAndPNotesMain>>(restParam, "CheckAndPNotesMain/details/",false);
        }

        public async Task<Model.TResult<CheckAndPNotesMain>> GetInternalByParamAsync(CheckAndPNotesMainParam restParam)
        {
            Model.TResult<CheckAndPNotesMain> result = new Model.TResult<CheckAndPNotesMain>();
            await Task.Run(() => { result = GetInternalByParam(restParam); });
            return result;
        }

        public Model.TResult<string> DeleteInternalById(string id)
        {
            // Deleting by id uses the delete helper on the id path and returns a string result.
            return baseDeleteInternal<Model.TResult<string>>($"CheckAndPNotesMain/{id}/");
        }

        public async Task<Model.TResult<string>> DeleteInternalByIdAsync(string id)
        {
            Model.TResult<string> result = new Model.TResult<string>();
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }

        public Model.TResult<string> DeleteInternalByParam(CheckAndPNotesMainParam restParam)
        {
            // Deleting by parameters is a POST to the Delete action and uses the same parameter
            // type as GetInternalByParam.
            return basePostInternal<CheckAndPNotesMainParam, Model.TResult<string>>(restParam, "CheckAndPNotesMain/Delete/");
        }

        public async Task<Model.TResult<string>> DeleteInternalByParamAsync(CheckAndPNotesMainParam restParam)
        {
            Model.TResult<string> result = new Model.TResult<string>();
            await Task.Run(() => { result = DeleteInternalByParam(restParam); });
            return result;
        }
    }
}
