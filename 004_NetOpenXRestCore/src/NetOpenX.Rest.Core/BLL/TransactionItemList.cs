/*
 * Groups the TransactionItem entries of one transaction under a Head that records its GUID, access
 * token and start time. TransTimeOutDone reports whether more than 10 minutes have passed since
 * that time; e.g. 10.5 minutes gives true and exactly 10 gives false.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
namespace NetOpenX.Rest.Core.BLL
{
    public class TransactionItemList : IDisposable
	{
		public List<TransactionItem> Items { get; set; }

		public TimeGuIdInfo Head { get; set; }

		public TransactionItemList()
		{
			Items = new List<TransactionItem>();
			Head = new TimeGuIdInfo();
		}

		/// <summary>
		/// After Dispose both Items and Head are null, so the instance cannot be reused.
		/// </summary>
		public void Dispose()
		{
			if (Items.isAssigned())
			{
				Items.Clear();
			}
			Items = null;
			Head = null;
		}
	}
	public class TimeGuIdInfo
	{
		private const double TRANS_TIMEOUT = 10;
		public string GUID { get; set; }
		public string AccessToken { get; set; }
		public DateTime ExecTime { get; set; }

		public TimeGuIdInfo()
		{
			ExecTime = DateTime.Now;
		}
		public TimeGuIdInfo(string guid, string accessToken)
		{
			this.AccessToken = accessToken;
			this.GUID = guid;
			this.ExecTime = DateTime.Now;
		}
		public bool TransTimeOutDone()
		{
			var dt = DateTime.Now.Subtract(this.ExecTime);
			if (dt.TotalMinutes > TimeGuIdInfo.TRANS_TIMEOUT)
			{
				return true;
			}
			return false;
		}
	}

}
