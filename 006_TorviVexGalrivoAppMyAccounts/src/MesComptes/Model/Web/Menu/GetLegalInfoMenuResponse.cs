using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Master;

namespace MesComptes.Model.Web.Menu
{
    /// <summary>
    /// The legal information menu: a flat list of second-level items.
    /// </summary>
    public class GetLegalInfoMenuResponse : ResponseBase
    {
        public List<VMAppMenuItemLevel2> MenuItems { get; set; }
    }
}
