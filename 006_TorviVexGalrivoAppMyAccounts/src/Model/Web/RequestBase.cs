/*
 * Base of web requests: each new request starts with the header RequestHeader.InitHeader returns.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web
{
    public abstract class RequestBase
    {
        protected RequestBase()
        {
            Header = RequestHeader.InitHeader();
        }

        public RequestHeader Header { get; set; }
    }
}
