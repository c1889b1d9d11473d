/*
 * Posts a process-aborted event with a generation time, user type, person and external ids,
 * application forms and drop-out reason.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Events
{
    public class PostProcessAbortedEventRequest : RequestBase
    {
        /// <summary>
        /// A string, not a DateTime, so its format is whatever the caller writes.
        /// </summary>
        public string GenerationDateTime { get; set; }

        public string UserType { get; set; }

        public string PersonId { get; set; }

        public string DigitalExternalId { get; set; }

        /// <summary>
        /// Fully qualified Model.Events.ApplicationForm array; it may be empty.
        /// </summary>
        public Model.Events.ApplicationForm[] ApplicationForms { get; set; }

        public string DropOutReason { get; set; }
    }
}
