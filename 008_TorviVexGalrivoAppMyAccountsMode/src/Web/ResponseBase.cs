/*
 * Base for every response: the constructor creates an empty header, so Header is never null on a
 * new response. Until something sets them, IsSuccess stays false and ResponseCode holds the enum's
 * zero value, which is not a defined status code. ServiceException keeps an Exception object,
 * while ExceptionInfo carries text.
 */
using System;
using System.Net;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web
{
    public abstract class ResponseBase
    {
        protected ResponseBase()
        {
            Header = new ResponseHeader();
        }

        public ResponseHeader Header { get; set; }
    }

    public class ResponseHeader
    {
        public ResponseHeader()
        {
        }

        public bool IsSuccess { get; set; }

        public Exception ServiceException { get; set; }

        public string TokenIdentifier { get; set; }

        public System.Net.HttpStatusCode ResponseCode { get; set; }

        public string ResponseMessage { get; set; }

        public String ExceptionInfo { get; set; }

        public String ReturnUrl { get; set; }
    }
}
