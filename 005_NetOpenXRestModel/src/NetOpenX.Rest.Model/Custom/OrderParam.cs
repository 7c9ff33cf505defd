/*
 * Pairs a revision order number and delivery start date with an ItemSlips payload for an order
 * revision request.
 */
using NetOpenX.Rest.Model.NetOpenX;
using System;

namespace NetOpenX.Rest.Model.Custom
{
	public class OrderRevisionParam
	{
		public string RevisionOrderNumber { get; set; }

		public DateTime DeliverStartingDate { get; set; }

		public ItemSlips ItemSlip { get; set; }

	}
}
