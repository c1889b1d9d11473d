/*
 * Declares an async request for BLE permissions and a synchronous call that enables them.
 */
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Permission
{
    public interface IPermissionsService
    {
        Task RequestBlePermissions();

        void EnableBlePermissions();
    }
}
