/*
 * Adds no fields; only the ResponseBase members come back.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class Post3DSUnblockingResponse : ResponseBase { }
}
