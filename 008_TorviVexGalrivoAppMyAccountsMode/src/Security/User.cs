/*
 * Describes a user by several identifiers and the linked Customer; the empty constructor leaves
 * every property null until set.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security
{
    public class User
    {
        public User()
        { }

        public string Id { get; set; }
        public string SubscriberKey { get; set; }
        public string PersonNumber { get; set; }
        public string SecureId { get; set; }
        public string IdentifierType { get; set; }
        public Customer Customer { get; set; }
    }
}
