/*
 * Wraps a single ContractLink string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class MaterializedContract
    {
        public string ContractLink { get; set; }
    }
}
