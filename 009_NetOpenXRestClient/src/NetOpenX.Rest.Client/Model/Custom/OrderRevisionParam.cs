using System;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// DeliverStartingDate is a value type and is sent as DateTime.MinValue when unset.
    /// </summary>
    public class OrderRevisionParam
    {
        /// <summary>
        /// Revizyon Sipariþ Numarasý
        /// </summary>
        public string RevisionOrderNumber { get; set; }

        /// <summary>
        /// Teslim Baþlangýç Tarihi
        /// </summary>
        public DateTime DeliverStartingDate { get; set; }

        /// <summary>
        /// Yeni Sipariþ Belge Bilgileri
        /// </summary>
        public ItemSlips ItemSlip { get; set; }
    }
}
