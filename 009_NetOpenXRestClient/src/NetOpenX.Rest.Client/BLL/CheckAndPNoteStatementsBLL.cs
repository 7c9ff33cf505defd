/*
 * Posts the check and PNote statement payment actions and fetches the endpoint description. The
 * two payment methods each send their own parameter type to a named action under
 * "CheckAndPNoteStatements/" and receive a TResult<bool>. The Async variants wrap those calls in
 * Task.Run.
 */
using System;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class CheckAndPNoteStatementsManager : BaseManager
    {
        public const string BASEURL = "CheckAndPNoteStatements";

        public CheckAndPNoteStatementsManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }


        public string Describe()
        {
            return baseDescription("CheckAndPNoteStatements/describe/");
        }

        /// <summary>
        /// The request is a POST with restParam as its body, sent to the
        /// CheckPNotesStatementPayment action. The response is typed as TResult&lt;bool&gt;.
        /// </summary>
        public Model.TResult<bool> CheckPNotesStatementPayment(Model.Custom.CheckPNotesStatementPaymentParam restParam)
        {
            return basePostInternal<CheckPNotesStatementPaymentParam, Model.TResult<bool>>(restParam, "CheckAndPNoteStatements/CheckPNotesStatementPayment");
        }

        public async System.Threading.Tasks.Task<Model.TResult<bool>> CheckPNotesStatementPaymentAsync(Model.Custom.CheckPNotesStatementPaymentParam restParam)
        {
            Model.TResult<bool> result = new Model.TResult<bool>();
            // Task.Run is written with its full namespace here because this file does not import
            // System.Threading.Tasks.
            await System.Threading.Tasks.Task.Run(() => { result = CheckPNotesStatementPayment(restParam); });
            return result;
        }

        /// <summary>
        /// This differs from CheckPNotesStatementPayment only in its parameter type and action
        /// name. The result shape is the same.
        /// </summary>
        public Model.TResult<bool> DebitCheckPNotesStatementPayment(Model.Custom.DebitCheckPNotesStatementPaymentParam restParam)
        {
            return basePostInternal<DebitCheckPNotesStatementPaymentParam, Model.TResult<bool>>(restParam, "CheckAndPNoteStatements/DebitCheckPNotesStatementPayment");
        }

        public async System.Threading.Tasks.Task<Model.TResult<bool>> DebitCheckPNotesStatementPaymentAsync(Model.Custom.DebitCheckPNotesStatementPaymentParam restParam)
        {
            Model.TResult<bool> result = new Model.TResult<bool>();
            await System.Threading.Tasks.Task.Run(() => { result = DebitCheckPNotesStatementPayment(restParam); });
            return result;
        }
    }
}
