/*
 * Runs payment operations on check and promissory note statements through the kernel's DekCekSen
 * object. Each method reads its DTO from Params under "dto" and creates the statement object for
 * the requested statement type. It copies the statement data into that object with ToCom, calls
 * one payment routine, and returns that routine's bool result. Exceptions become OPERATIONFAILED
 * results, and the COM object is always released in finally.
 */
using System;
using System.Runtime.CompilerServices;
using TDataTable = NetOpenX.Rest.Model.NetOpenX.CheckAndPNoteStatements;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;
using NetOpenX50;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Business layer over the CheckAndPNoteStatements model; its methods return the payment
    /// routine's bool rather than model rows.
    /// </summary>
    public class DekCekSenBll : BaseBll<TDataTable>,IBaseBll<TDataTable>
    {
        #region Construction

        /// <summary>
        /// Constructor, should taking prms param
        /// </summary>
        /// <param name="prms"></param>
        public DekCekSenBll(TaskParams prms) : base(prms)
        {
        }
        #endregion

        #region Custom Methods
        #region Check Pnotes Statement Payment
        public TResult<bool> CheckPNotesStatementPaymentInternal()
        {
            CheckPNotesStatementPaymentParam paymentData = Params.Get("dto");
            DekCekSen dcs = null;
            try
            {
                dcs = Auth.NKernel.yeniCSDekont(Auth.NSirket, paymentData.StatementCheckPNoteType);
                // ToCom must fill dcs before the payment call, because the call works on the
                // object populated here.
                paymentData.CheckAndPNoteStatementData.ToCom(ref dcs);

                // The payment type comes from CheckPNoteType, a separate field from the statement
                // type used to create dcs.
                var output = dcs.CSDOdeme(paymentData.CheckPNoteType);

                // IsSuccessful is true whenever no exception occurred, so a false from CSDOdeme
                // reaches the caller as successful with Data false.
                return new TResult<bool>()
                {
                    Data = output,
                    IsSuccessful = true
                };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.OPERATIONFAILED, ex);
            }
            finally
            {
                DisposeComObject(dcs);
            }
        }
        #endregion

        #region Debit Check Pnotes Statement Payment
        public TResult<bool> DebitCheckPNotesStatementPaymentInternal()
        {
            DebitCheckPNotesStatementPaymentParam paymentData = Params.Get("dto");
            DekCekSen dcs = null;
            try
            {
                dcs = Auth.NKernel.yeniCSDekont(Auth.NSirket, paymentData.StatementCheckPNoteType);
                paymentData.CheckAndPNoteStatementData.ToCom(ref dcs);

                // Same flow as CheckPNotesStatementPaymentInternal, but calls BCSDOdeme.
                var output = dcs.BCSDOdeme(paymentData.CheckPNoteType);

                return new TResult<bool>()
                {
                    Data = output,
                    IsSuccessful = true
                };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.OPERATIONFAILED, ex);
            }
            finally
            {
                // Runs on every exit path, so dcs is released after both the success and the
                // caught-exception results.
                DisposeComObject(dcs);
            }
        }
        #endregion
        #endregion
    }
}
