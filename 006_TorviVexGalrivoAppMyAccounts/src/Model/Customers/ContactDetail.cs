namespace TorviVex.Galrivo.App.MyAccounts.Model.Customers
{
    /// <summary>
    /// Représente un détail de contact du client (email, téléphone, adresse, etc).
    /// </summary>
    public class ContactDetail
    {
        /// <summary>
        /// Which other fields apply depends on Type; for example, the address fields stay empty on
        /// a phone entry.
        /// </summary>
        public string Type { get; set; }
        public string Value { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string Street { get; set; }
        public string PhoneNumberType { get; set; }
    }
}
