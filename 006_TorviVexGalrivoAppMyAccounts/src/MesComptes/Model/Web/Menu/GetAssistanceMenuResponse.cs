using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Master;

namespace MesComptes.Model.Web.Menu
{
    /// <summary>
    /// The assistance menu: first-level entries with their second-level items.
    /// </summary>
    public class GetAssistanceMenuResponse : ResponseBase
    {
        public List<VMAppMenuItemLevel1> MenuItems { get; set; }
    }
}
