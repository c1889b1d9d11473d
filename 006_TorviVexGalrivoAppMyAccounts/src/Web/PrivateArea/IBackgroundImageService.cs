/*
 * Declares one awaitable call returning a background image response; the method name omits the
 * Async suffix.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;

namespace TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea;

public interface IBackgroundImageService
{
    Task<GetBackgroundImageResponse> GetBackgroundImage(GetBackgroundImageRequest req);
}
