/*
 * Maps the SIRANO of a maintenance procedure employee between JSON and the
 * NetOpenX50.BakimEmriIslemPersoneli COM object. ToCom writes SIRANO whenever it is assigned,
 * while ToComUpdated writes it only when it differs from the COM value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Bakım emri işlem personeli (NetOpenX50.BakimEmriIslemPersoneli)
    /// </summary>
    public partial class MaintenanceProcedureEmployee : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIRANO { get; set; }

        public void ToJson(NetOpenX50.BakimEmriIslemPersoneli dal)
        {
            SIRANO = dal.SIRANO;
        }

        public void ToCom(ref NetOpenX50.BakimEmriIslemPersoneli dal)
        {
            if (SIRANO.isAssigned())
                dal.SIRANO = SIRANO;
        }

        /// <summary>
        /// For existing records: an equal SIRANO is not reassigned, and an unassigned one leaves
        /// dal.SIRANO unchanged.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.BakimEmriIslemPersoneli dal)
        {
            if (SIRANO.isAssigned() && SIRANO != dal.SIRANO)
                dal.SIRANO = SIRANO;
        }
    }
}
