namespace TorviVex.Galrivo.App.MyAccounts.Model.Web
{
    /// <summary>
    /// used for all response
    /// </summary>
    public abstract class ResponseBase
    {
        /// <summary>
        /// Every response starts with a non-null Header, so callers can read Header without a null
        /// check.
        /// </summary>
        protected ResponseBase()
        {
            Header = new ResponseHeader();
        }

        public ResponseHeader Header { get; set; }
    }
}
