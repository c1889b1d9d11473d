/*
 * Describes a flow by its id, its steps and untyped extra data.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security;

public class Flow
    {
        public string FlowId { get; set; }
        
        public List<Step> Steps { get; set; }

        /// <summary>
        /// Json.NET writes an incoming "id" field through this private setter into FlowId, so
        /// FlowId is filled whether the payload names it "id" or "FlowId".
        /// </summary>
        [JsonProperty("id")]
        private string _id
        {
            set { FlowId = value; }
        }

        public dynamic[] ExtraData { get; set; }
    }
