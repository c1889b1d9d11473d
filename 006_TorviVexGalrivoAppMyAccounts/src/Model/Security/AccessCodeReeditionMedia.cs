/*
 * One media entry, pairing a media type code with a masked value.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security;

public class AccessCodeReeditionMedia
    {
        public string MediaTypeCode { get; set; }

        public string MaskedValue { get; set; }
    }
