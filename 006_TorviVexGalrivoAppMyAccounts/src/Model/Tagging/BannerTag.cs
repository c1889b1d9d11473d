/*
 * Pairs an area with a code for tagging a banner.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Tagging;

public class BannerTag
    {
        public string Area { get; set; }
        public string Code { get; set; }
    }
