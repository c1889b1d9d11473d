/*
 * Holds two platform strings behind IPlatform for use in Configuration.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public class Platform : IPlatform
    {
        public string AppCenterAppId { get; set; }
        public string Origin { get; set; }
    }
}
