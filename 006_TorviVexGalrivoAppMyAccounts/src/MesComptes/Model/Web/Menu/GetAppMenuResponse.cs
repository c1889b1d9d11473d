using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Master;

namespace MesComptes.Model.Web.Menu
{
    /// <summary>
    /// The signed-in menu: first-level entries with their second-level items, and the labels of
    /// the menu's foot.
    /// </summary>
    public class GetAppMenuResponse : ResponseBase
    {
        public List<VMAppMenuItemLevel1> MenuItems { get; set; }
        public string AppVersionLabel { get; set; }
        public string LogoutLabel { get; set; }
    }
}
