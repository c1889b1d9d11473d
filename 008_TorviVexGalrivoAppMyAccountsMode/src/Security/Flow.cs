/*
 * Json.NET fills FlowId from the JSON "id" key through the private write-only _id setter, while
 * Steps and ExtraData map by their own names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security
{
    public class Flow
    {
        public string FlowId { get; set; }

        [JsonProperty("id")]
        private string _id
        {
            set { FlowId = value; }
        }

        public List<Step> Steps { get; set; }

        public object[] ExtraData { get; set; }
    }
}
