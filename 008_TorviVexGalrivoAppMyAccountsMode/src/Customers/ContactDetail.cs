/*
 * Holds one contact entry: a type and value, address parts and a phone number type, all as strings
 * that may be null.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Customers
{
    public class ContactDetail
    {
        public string Type { get; set; }
        public string Value { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string Street { get; set; }
        public string PhoneNumberType { get; set; }
    }
}
