/*
 * Declares an async pull of all data and a translation-table pull that returns a bool.
 */
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Data
{
    public interface IDataService
    {
        Task PullAllAsync();

        Task<bool> PullTranslationTableAsync();
    }
}
