/*
 * Holds an area string and a code string for one banner.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Tagging
{
    public class BannerTag
    {
        public string Area { get; set; }
        public string Code { get; set; }
    }
}
