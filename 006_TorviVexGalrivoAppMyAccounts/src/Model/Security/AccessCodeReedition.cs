/*
 * Wraps the list of media entries returned for access-code reedition.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security;

public class AccessCodeReedition
    {
        public List<AccessCodeReeditionMedia> AccessCodeReeditionMedia { get; set; }
    }
