/*
 * Wraps the ItemSlips routes of a REST service. Each public method builds a relative path under
 * BASEURL and passes it, with any request body or filter, to one of the inherited baseGetInternal,
 * basePostInternal, basePutInternal or baseDeleteInternal helpers, then returns the typed result
 * those helpers give back. Every synchronous call has an Async twin that runs it on the thread
 * pool through Task.Run, so both forms share the same path building and the same exceptions. The
 * class adds no instance fields beyond what the constructor hands to BaseManager, so the calls
 * need no particular order.
 */
using System;
using System.Collections.Generic;

using System.Net.Http;

using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;


using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Helper;
using System.Threading.Tasks;







namespace NetOpenX.Rest.Client.BLL
{ 
    /// <summary>
    /// Groups the ItemSlips endpoints; all transport work is left to the inherited base helpers.
    /// </summary>
    public class ItemSlipsManager : BaseManager
    {


        /// <summary>
        /// Root segment of every route built below, so "ItemSlips" + "/" + "42" + "/" becomes
        /// "ItemSlips/42/"; changing it moves all calls at once.
        /// </summary>
        public const string BASEURL = "ItemSlips";
		

        




        /// <summary>
        /// Only forwards the oAuth2 data to BaseManager; the base helpers called below depend on
        /// what BaseManager keeps from it.
        /// </summary>
        public ItemSlipsManager(Model.oAuth2 oAuth2Data) : base(oAuth2Data)
        {
        }

        #region Manager Auto Functions

        /// <summary>
        /// Lists slips of one document kind by sending it as a custom "docType=" query parameter on
        /// a GET to "ItemSlips/".
        /// </summary>
        public TSelectData<ItemSlips> GetInternal(JTFaturaTip tip, SelectFilter filter=null)
		{
		   // An unassigned filter is replaced by a new one; an assigned filter has its CustomParam
		   // list overwritten, so any custom parameters the caller set are lost and the caller's
		   // filter object is changed. For a tip whose ToString gives "X", the list holds the
		   // single entry "docType=X".
		   if(filter.isNotAssigned()) filter= new SelectFilter()
            {
                CustomParam = new List<string>() { String.Format("docType={0}", tip.ToString()) }
            };

		    else
		       filter.CustomParam = new List<string>() { String.Format("docType={0}", tip.ToString()) };

			// The trailing slash is part of the path, giving "ItemSlips/" rather than "ItemSlips".
			return baseGetInternal<TSelectData<ItemSlips>>(BASEURL + "/", filter);

		   
		}
        
        /// <summary>
        /// Same pattern as every Async method in this class: the synchronous call runs inside
        /// Task.Run and its result is copied out once the task completes.
        /// </summary>
        public async Task<TSelectData<Model.NetOpenX.ItemSlips>> GetInternalAsync(JTFaturaTip tip, SelectFilter filter=null)
		{
		   // This empty instance is never returned: the await finishes only after the assignment
		   // below runs, or rethrows whatever GetInternal threw.
		   TSelectData<Model.NetOpenX.ItemSlips> _return = new TSelectData<Model.NetOpenX.ItemSlips>();
           // Task.Run occupies a thread-pool thread for the whole blocking call.
           await Task.Run(() =>
            {
               _return = GetInternal(tip,filter);
            }
           );
           
           // Because GetInternal edits the filter it is given, the caller's filter must not be
           // reused by another thread until this task completes.
           return _return;
		}


        /// <summary>
        /// Fetches one slip by GET to "ItemSlips/{id}/" with no filter; a null id throws
        /// NullReferenceException at id.ToString() before any request is made.
        /// </summary>
        public TResult<Model.NetOpenX.ItemSlips> GetInternalById(string id)
        {
            return baseGetInternal<TResult<Model.NetOpenX.ItemSlips>>(BASEURL + "/" + id.ToString() + "/",null);
        }
        
        public async Task<TResult<Model.NetOpenX.ItemSlips>> GetInternalByIdAsync(string id)
        {
           TResult<Model.NetOpenX.ItemSlips> _return = new TResult<Model.NetOpenX.ItemSlips>();
           await Task.Run(() =>
            {
               _return = GetInternalById(id);
            }
           );
           return _return;
        }

        /// <summary>
        /// Looks up a slip from an ItemSlipsParam by POSTing it to "ItemSlips/details/", so the key
        /// travels in the body rather than the path.
        /// </summary>
        public TResult<Model.NetOpenX.ItemSlips> GetInternalByParam(ItemSlipsParam _param)
        {
            // Passes false as a third argument to basePostInternal, as Calculate,
            // GetHtmlItemSlips, the numbering calls and SendEMailDesign also do; the other POSTs
            // use the two-argument form.
            return basePostInternal<ItemSlipsParam,TResult<Model.NetOpenX.ItemSlips>>(_param, BASEURL+"/details/",false);
        }
        
        public async Task<TResult<Model.NetOpenX.ItemSlips>> GetInternalByParamAsync(ItemSlipsParam _param)
        {
           TResult<Model.NetOpenX.ItemSlips> _return = new TResult<Model.NetOpenX.ItemSlips>();
           await Task.Run(() =>
            {
               _return = GetInternalByParam(_param);
            }
           );
           return _return;
        }


        /// <summary>
        /// Creates a slip by POSTing the full record to "ItemSlips/" and returns the record the
        /// service sends back.
        /// </summary>
        public TResult<Model.NetOpenX.ItemSlips> PostInternal(Model.NetOpenX.ItemSlips restRecord)
        {
            return basePostInternal<Model.NetOpenX.ItemSlips, TResult<Model.NetOpenX.ItemSlips>>(restRecord, BASEURL + "/");
        }
         
        public async Task<TResult<Model.NetOpenX.ItemSlips>> PostInternalAsync(Model.NetOpenX.ItemSlips restRecord)
        {
            TResult<Model.NetOpenX.ItemSlips> _return = new TResult<Model.NetOpenX.ItemSlips>();
            await Task.Run(() =>
            {
                _return = PostInternal(restRecord);
            }
            );
            return _return;
        }


        /// <summary>
        /// POSTs the record to "ItemSlips/Calculate/" and returns the record from the reply,
        /// letting a caller see the service's computed values without calling PostInternal.
        /// </summary>
        public TResult<Model.NetOpenX.ItemSlips> Calculate(Model.NetOpenX.ItemSlips restRecord)
        {
            return basePostInternal<Model.NetOpenX.ItemSlips, TResult<Model.NetOpenX.ItemSlips>>(restRecord, BASEURL+ "/Calculate/",false);
        }
        
        public async Task<TResult<Model.NetOpenX.ItemSlips>> CalculateAsync(Model.NetOpenX.ItemSlips restRecord)
        {
            TResult<Model.NetOpenX.ItemSlips> _return = new TResult<Model.NetOpenX.ItemSlips>();
            await Task.Run(() =>
            {
               _return = Calculate(restRecord);
            }
            );
            return _return;
        }


        /// <summary>
        /// Updates by PUT to "ItemSlips/{id}/" with the record as body; the id in the path picks
        /// the target, and a null id throws before the request.
        /// </summary>
        public TResult<Model.NetOpenX.ItemSlips> PutInternal(string id, Model.NetOpenX.ItemSlips restRecord)
        {
            return basePutInternal<Model.NetOpenX.ItemSlips, TResult<Model.NetOpenX.ItemSlips>>(restRecord, BASEURL+ "/" + id.ToString() + "/");
        }
        
        public async Task<TResult<Model.NetOpenX.ItemSlips>> PutInternalAsync(string id , Model.NetOpenX.ItemSlips restRecord)
        {
            TResult<Model.NetOpenX.ItemSlips> _return = new TResult<Model.NetOpenX.ItemSlips>();
            await Task.Run(() =>
            {
               _return = PutInternal(id, restRecord);
            }
            );
            return _return;
        }


        /// <summary>
        /// Deletes through the HTTP DELETE helper at "ItemSlips/{id}/"; the TResult carries a
        /// string payload, not the removed record.
        /// </summary>
        public TResult<string> DeleteInternalById(string id)
        {
            return baseDeleteInternal<TResult<string>>(BASEURL+ "/" + id.ToString() + "/");
        }
        
        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
               _return = DeleteInternalById(id);
            }
            );
            return _return;
        }

        /// <summary>
        /// Deletes by key without a DELETE verb: the ItemSlipsParam is POSTed to
        /// "ItemSlips/Delete/".
        /// </summary>
        public TResult<string> DeleteInternalByParam(ItemSlipsParam  restRecord)
        {
            return basePostInternal<ItemSlipsParam,TResult<string>>(restRecord, BASEURL+"/Delete/");
        }
        
        public async Task<TResult<string>> DeleteInternalByParamAsync(ItemSlipsParam restRecord)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
               _return = DeleteInternalByParam(restRecord);
            }
            );
            return _return;
        }




        #endregion


        



        /// <summary>
        /// GETs header-only rows (ItemSlipsHeader) from "ItemSlips/MainInfo/"; unlike GetInternal
        /// the filter is forwarded unchanged, null included, and no docType is added.
        /// </summary>
        public TSelectData<Model.NetOpenX.ItemSlipsHeader> CustomCustomerMainInfo(SelectFilter filter = null)
        {
            return baseGetInternal<TSelectData<Model.NetOpenX.ItemSlipsHeader>>(BASEURL+"/MainInfo/", filter);
        }

        public async Task<TSelectData<Model.NetOpenX.ItemSlipsHeader>> CustomCustomerMainInfoAsync(SelectFilter filter = null)
        {
            TSelectData<Model.NetOpenX.ItemSlipsHeader> _return = new TSelectData<Model.NetOpenX.ItemSlipsHeader>();
            await Task.Run(() =>
            {
                _return = CustomCustomerMainInfo(filter);
            }
            );
            return _return;
        }

        /// <summary>
        /// POSTs an ItemSlipsCodeParam to "ItemSlips/Html/" and returns the reply as a single
        /// string.
        /// </summary>
        public TResult<string> GetHtmlItemSlips(ItemSlipsCodeParam restRecord)
        {
            return basePostInternal<ItemSlipsCodeParam, TResult<string>>(restRecord, BASEURL + "/Html/",false);
        }

        public async Task<TResult<string>> GetHtmlItemSlipsAsync(ItemSlipsCodeParam restRecord)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
                _return = GetHtmlItemSlips(restRecord);
            }
            );
            return _return;
        }

        /// <summary>
        /// NewEItemSlipsNumber, NewNumber and IncrementNumber share one shape: an
        /// ItemSlipsCodeParam POSTed to its own route with the false third argument, answering with
        /// a string.
        /// </summary>
        public TResult<string> NewEItemSlipsNumber(ItemSlipsCodeParam restRecord)
        {
            return basePostInternal<ItemSlipsCodeParam, TResult<string>>(restRecord, BASEURL + "/NewEItemSlipsNumber/",false);
        }

        public async Task<TResult<string>> NewEItemSlipsNumberAsync(ItemSlipsCodeParam restRecord)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
                _return = NewEItemSlipsNumber(restRecord);
            }
            );
            return _return;
        }

        public TResult<string> NewNumber(ItemSlipsCodeParam restRecord)
        {
            return basePostInternal<ItemSlipsCodeParam, TResult<string>>(restRecord, BASEURL + "/NewNumber/",false);
        }

        public async Task<TResult<string>> NewNumberAsync(ItemSlipsCodeParam restRecord)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
                _return = NewNumber(restRecord);
            }
            );
            return _return;
        }

        public TResult<string> IncrementNumber(ItemSlipsCodeParam restRecord)
        {
            return basePostInternal<ItemSlipsCodeParam, TResult<string>>(restRecord, BASEURL + "/IncrementNumber/",false);
        }

        public async Task<TResult<string>> IncrementNumberAsync(ItemSlipsCodeParam restRecord)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
                _return = IncrementNumber(restRecord);
            }
            );
            return _return;
        }

        /// <summary>
        /// POSTs an ItemSlipsDetailParam to "ItemSlips/IrsToFat/" and returns a full ItemSlips
        /// record.
        /// </summary>
        public TResult<Model.NetOpenX.ItemSlips> IrsToFat(ItemSlipsDetailParam restRecord)
        {
            return basePostInternal<ItemSlipsDetailParam, TResult<Model.NetOpenX.ItemSlips>>(restRecord, BASEURL + "/IrsToFat/");
        }

        public async Task<TResult<Model.NetOpenX.ItemSlips>> IrsToFatAsync(ItemSlipsDetailParam restRecord)
        {
            TResult<Model.NetOpenX.ItemSlips> _return = new TResult<Model.NetOpenX.ItemSlips>();
            await Task.Run(() =>
            {
                _return = IrsToFat(restRecord);
            }
            );
            return _return;
        }

        /// <summary>
        /// Same body type and result as IrsToFat, sent to "ItemSlips/SiparisToIrsFat/".
        /// </summary>
        public TResult<Model.NetOpenX.ItemSlips> SiparisToIrsFat(ItemSlipsDetailParam restRecord)
        {
            return basePostInternal<ItemSlipsDetailParam, TResult<Model.NetOpenX.ItemSlips>>(restRecord, BASEURL + "/SiparisToIrsFat/");
        }

        public async Task<TResult<Model.NetOpenX.ItemSlips>> SiparisToIrsFatAsync(ItemSlipsDetailParam restRecord)
        {
            TResult<Model.NetOpenX.ItemSlips> _return = new TResult<Model.NetOpenX.ItemSlips>();
            await Task.Run(() =>
            {
                _return = SiparisToIrsFat(restRecord);
            }
            );
            return _return;
        }

        /// <summary>
        /// POSTs an ItemSlipsChangeNumberParam to "ItemSlips/ChangeNumber/", using the two-argument
        /// helper form.
        /// </summary>
        public TResult<string> ChangeNumber(ItemSlipsChangeNumberParam restRecord)
        {
            return basePostInternal<ItemSlipsChangeNumberParam, TResult<string>>(restRecord, BASEURL + "/ChangeNumber/");
        }

        public async Task<TResult<string>> ChangeNumberAsync(ItemSlipsChangeNumberParam restRecord)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
                _return = ChangeNumber(restRecord);
            }
            );
            return _return;
        }

        public TResult<string> SendEMailDesign(ItemSlipsCodeParam restRecord)
        {
            return basePostInternal<ItemSlipsCodeParam, TResult<string>>(restRecord, BASEURL + "/SendEMailDesign/", false);
        }

        public async Task<TResult<string>> SendEMailDesignAsync(ItemSlipsCodeParam restRecord)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
                _return = SendEMailDesign(restRecord);
            }
            );
            return _return;
        }

        /// <summary>
        /// Like ChangeNumber but with an ItemSlipsChangeCodeParam body sent to
        /// "ItemSlips/ChangeCode/".
        /// </summary>
        public TResult<string> ChangeCode(ItemSlipsChangeCodeParam restRecord)
        {
            return basePostInternal<ItemSlipsChangeCodeParam, TResult<string>>(restRecord, BASEURL + "/ChangeCode/");
        }

        public async Task<TResult<string>> ChangeCodeAsync(ItemSlipsChangeCodeParam restRecord)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
                _return = ChangeCode(restRecord);
            }
            );
            return _return;
        }

        /// <summary>
        /// The only call here whose argument goes into a query string: for 5 the GET path is
        /// "ItemSlips/ContractsOpenPrice/?restRecord=5", and the reply is read as a double.
        /// </summary>
        public TResult<double> ContractsOpenPrice(int restRecord)
        {
            return baseGetInternal<TResult<double>>(BASEURL + "/ContractsOpenPrice/?restRecord=" + restRecord.ToString(), null);
        }

        public async Task<TResult<double>> ContractsOpenPriceAsync(int restRecord)
        {
            TResult<double> _return = new TResult<double>();
            await Task.Run(() =>
            {
                _return = ContractsOpenPrice(restRecord);
            }
            );
            return _return;
        }

        /// <summary>
        /// POSTs an ItemSlipsParam to "ItemSlips/DeleteItemSlipLinkedWaybill/" and returns a string
        /// result.
        /// </summary>
        public TResult<string> DeleteItemSlipLinkedWaybill(ItemSlipsParam restRecord)
        {
            return basePostInternal<ItemSlipsParam, TResult<string>>(restRecord, BASEURL + "/DeleteItemSlipLinkedWaybill/");
        }

        public async Task<TResult<string>> DeleteItemSlipLinkedWaybillAsync(ItemSlipsParam restRecord)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
                _return = DeleteItemSlipLinkedWaybill(restRecord);
            }
            );
            return _return;
        }

        /// <summary>
        /// From here on the route strings carry no trailing slash, so this one posts to
        /// "ItemSlips/NewEWaybillNumber" exactly.
        /// </summary>
        public TResult<string> NewEWaybillNumber(ItemSlipsCodeParam restParam)
        {
            return basePostInternal<ItemSlipsCodeParam, TResult<string>>(restParam, BASEURL + "/NewEWaybillNumber");
        }

        public async Task<TResult<string>> NewEWaybillNumberAsync(ItemSlipsCodeParam restParam)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
                _return = NewEWaybillNumber(restParam);
            }
            );
            return _return;
        }

        /// <summary>
        /// POSTs an OrderRevisionParam to "ItemSlips/OrderRevision".
        /// </summary>
        public TResult<string> OrderRevision(OrderRevisionParam restParam)
        {
            return basePostInternal<OrderRevisionParam, TResult<string>>(restParam, BASEURL + "/OrderRevision");
        }

        public async Task<TResult<string>> OrderRevisionAsync(OrderRevisionParam restParam)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
                _return = OrderRevision(restParam);
            }
            );
            return _return;
        }

        /// <summary>
        /// POSTs a CopyItemSlipParam to "ItemSlips/CopyItemSlip"; the reply is a string rather than
        /// the new record.
        /// </summary>
        public TResult<string> CopyItemSlip(CopyItemSlipParam restParam)
        {
            return basePostInternal<CopyItemSlipParam, TResult<string>>(restParam, BASEURL + "/CopyItemSlip");
        }

        public async Task<TResult<string>> CopyItemSlipAsync(CopyItemSlipParam restParam)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
                _return = CopyItemSlip(restParam);
            }
            );
            return _return;
        }

        /// <summary>
        /// Puts serialNo straight into the path with no separator or escaping, so "AB" yields
        /// "ItemSlips/NewEArchiveNumber/AB"; a null serialNo throws before the request.
        /// </summary>
        public TResult<string> NewEArchiveNumber(string serialNo)
        {
            return baseGetInternal<TResult<string>>(BASEURL + "/NewEArchiveNumber/" + serialNo.ToString(), null);
        }

        public async Task<TResult<string>> NewEArchiveNumberAsync(string serialNo)
        {
            TResult<string> _return = new TResult<string>();
            await Task.Run(() =>
            {
                _return = NewEArchiveNumber(serialNo);
            }
            );
            return _return;
        }

        /// <summary>
        /// POSTs an OrderBatchInvoicingPrm to "ItemSlips/TopluSiparisToIrsFat" and returns a bool
        /// result.
        /// </summary>
        public TResult<bool> TopluSiparisToIrsFat(OrderBatchInvoicingPrm restParam)
        {
            return basePostInternal<OrderBatchInvoicingPrm, TResult<bool>>(restParam, BASEURL + "/TopluSiparisToIrsFat");
        }

        public async Task<TResult<bool>> TopluSiparisToIrsFatAsync(OrderBatchInvoicingPrm restParam)
        {
            TResult<bool> _return = new TResult<bool>();
            await Task.Run(() =>
            {
                _return = TopluSiparisToIrsFat(restParam);
            }
            );
            return _return;
        }

        /// <summary>
        /// POSTs an ItemSlipsReadAndSaveParam to "ItemSlips/ReadAndSave", answering with a bool
        /// result.
        /// </summary>
        public TResult<bool> ReadAndSave(ItemSlipsReadAndSaveParam restParam)
        {
            return basePostInternal<ItemSlipsReadAndSaveParam, TResult<bool>>(restParam, BASEURL + "/ReadAndSave");
        }

        /// <summary>
        /// The last Async twin; as in the others, an exception from ReadAndSave reaches the caller
        /// through the await instead of leaving the empty result.
        /// </summary>
        public async Task<TResult<bool>> ReadAndSaveAsync(ItemSlipsReadAndSaveParam restParam)
        {
            TResult<bool> _return = new TResult<bool>();
            await Task.Run(() =>
            {
                _return = ReadAndSave(restParam);
            }
            );
            return _return;
        }
    }
}
