/*
 * A request type with no members of its own beyond RequestBase.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;

namespace MesComptes.Model.Web.Menu
{
    public class GetLegalInfoMenuRequest : RequestBase
    {
    }
}
