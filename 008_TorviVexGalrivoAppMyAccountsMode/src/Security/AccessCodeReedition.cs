/*
 * Lists the media for an access code reedition; each entry has a media type code and a masked
 * value.
 */
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security
{
    public class AccessCodeReedition
    {
        public List<AccessCodeReeditionMedia> AccessCodeReeditionMedia { get; set; }
    }

    public class AccessCodeReeditionMedia
    {
        public string MediaTypeCode { get; set; }
        public string MaskedValue { get; set; }
    }
}
