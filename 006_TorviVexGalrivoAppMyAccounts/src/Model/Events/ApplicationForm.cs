namespace TorviVex.Galrivo.App.MyAccounts.Model.Events
{
    /// <summary>
    /// Représente les informations d'une souscription (nom de la page, état, code type de client concerné, etc)
    /// </summary>
    public class ApplicationForm
    {
        public string Name { get; set; }
        public string State { get; set; }
        public string TypeCode { get; set; }
        /// <summary>
        /// Both arrays can be null or empty when the form has no sale files or no extra context.
        /// </summary>
        public SaleFile[] SaleFiles { get; set; }
        public PaymentTransaction PaymentTransaction { get; set; }
        public AdditionalContextInformations[] AdditionalContextInformations { get; set; }
        /// <summary>
        /// Nullable, so null means "not started" and can be told apart from zero.
        /// </summary>
        public long? TimeStarted { get; set; }
    }

    /// <summary>
    /// Représente les informations complémentaires d'une souscription.
    /// </summary>
    public class SaleFile
    {
        public string SaleFileNumber { get; set; }
        public string TypeCode { get; set; }
    }

    /// <summary>
    /// Only the business transaction code is kept from the payment.
    /// </summary>
    public class PaymentTransaction
    {
        public string BusinessTransactionCode { get; set; }
    }

    /// <summary>
    /// Plural name for a single label, name, type and value entry; Value is always a string,
    /// whatever Type says.
    /// </summary>
    public class AdditionalContextInformations
    {
        public string Label { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
    }
}
