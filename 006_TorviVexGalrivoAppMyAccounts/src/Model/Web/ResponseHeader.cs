using System;
using System.Net;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web
{
    /// <summary>
    /// this header is the common part we have to set in the response
    /// </summary>
    public class ResponseHeader
    {
        public ResponseHeader()
        {

        }

        /// <summary>
        /// Defaults to false, so a response that never sets it counts as a failure.
        /// </summary>
        public bool IsSuccess { get; set; }

        public Exception ServiceException { get; set; }

        public string TokenIdentifier { get; set; }

        /// <summary>
        /// Defaults to the enum's zero value until it is set.
        /// </summary>
        public HttpStatusCode ResponseCode { get; set; }

        public string ResponseMessage { get; set; }

        public string ExceptionInfo { get; set; }

        public string ReturnUrl { get; set; }
    }
}
