namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Représente un contrat matérialisé à partir d'un relevé d'identité bancaire à partir du moment ou une opération est sélectionnée.
    /// </summary>
    public class MaterializedContract
    {
        /// <summary>
        /// Link to the contract behind the selected operation.
        /// </summary>
        public string ContractLink { get; set; }
    }
}
