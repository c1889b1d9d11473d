using TorviVex.Galrivo.App.MyAccounts.Model.Web;

namespace MesComptes.Model.Web.Menu
{
    /// <summary>
    /// Asks for the signed-in menu of the device kind and platform, with the session token.
    /// </summary>
    public class GetAppMenuRequest : RequestBase
    {
        public string DeviceIdiom { get; set; }
        public string DevicePlatform { get; set; }
        public bool IgnoreNewUnpaid { get; set; }
        public DateTime TokenExpiry { get; set; }
        public string Token { get; set; }
    }
}
