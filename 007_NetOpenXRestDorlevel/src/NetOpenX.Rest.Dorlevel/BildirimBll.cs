/*
 * Sends a notification through the ERP, built from posted Notification data. PostInternal creates
 * a notification object for the session's company and copies the DTO's fields into it. It then
 * adds the recipients, attachments and links, and for each link it builds a new link object, fills
 * it from its item and adds its params. The boolean from Gonder decides the outcome: true returns
 * the posted Data, and false is turned into an exception so that it ends in the same OperationFail
 * result as any other error.
 */
using System;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX50;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Dorlevel
{
    public class BildirimBll : BaseBll<Notification>, IBaseBll<Notification>
    {
        public BildirimBll(TaskParams prms) : base(prms)
        {
        }

        public TResult<string> DeleteInternal()
        {
            throw new NotImplementedException();
        }

        public TSelectData<Notification> GetInternal()
        {
            throw new NotImplementedException();
        }

        public TResult<Notification> GetInternalById()
        {
            throw new NotImplementedException();
        }

        public TResult<Notification> PatchInternal()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Data comes from the base constructor; if it is null, the access to Data.Recipients
        /// throws and the catch returns OperationFail.
        /// </summary>
        public TResult<Notification> PostInternal()
        {
            DorlevelBildirim bildirim = null;
            try
            {
                bildirim = Auth.NKernel.yeniDorlevelBildirim(Auth.NSirket);
                Data.ToCom(ref bildirim);
                // Each collection is optional: a missing list is skipped, and the items are added
                // in list order.
                if (Data.Recipients.isAssigned())
                {
                    foreach (var item in Data.Recipients)
                    {
                        bildirim.AliciEkle(item);
                    }
                }
                if (Data.Attachments.isAssigned())
                {
                    foreach (var item in Data.Attachments)
                    {
                        bildirim.DosyaEkle(item);
                    }
                }
                if (Data.DorlevelLinkList.isAssigned())
                {
                    foreach (var item in Data.DorlevelLinkList)
                    {
                        // A fresh link object is made for each item, so the params of one link
                        // don't carry into the next.
                        DorlevelLink link = new DorlevelLinkClass();
                        item.ToCom(ref link);
                        if (item.Params.isAssigned())
                        {
                            foreach (var param in item.Params)
                            {
                                link.ParamEkle(param);
                            }
                        }
                        bildirim.DorlevelLinkEkle(link);
                    }
                }
                // Gonder runs only after all recipients, attachments and links have been added.
                bool insert = bildirim.Gonder();
                if (insert)
                {
                    return new TResult<Notification>(Data);
                }
                else
                {
                    throw new Exception("Mesaj gönderilemedi");
                }
            }
            catch (Exception ex)
            {
                return new TResult<Notification>(ErrorHelper.ErrorCode.OperationFail, ex);
            }
            finally
            {
                DisposeComObject(bildirim);
            }
        }

        public TResult<Notification> PutInternal()
        {
            throw new NotImplementedException();
        }
    }
}
