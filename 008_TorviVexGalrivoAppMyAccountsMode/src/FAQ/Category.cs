/*
 * Names an FAQ category and lists its children as integer ids, while its own Id is a string.
 */
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.FAQ
{
    public class Category
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public List<int> Children { get; set; }
    }
}
