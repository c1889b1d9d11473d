using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.FAQ
{
    /// <summary>
    /// Représente une catégorie de question. Les catégories contiennent de 1 à plusieurs questions reliées entre elles. Elles peuvent aussi contenir
    /// plusieurs modèles `Category` représentant les catégories-filles.
    /// </summary>
    public class Category
    {
        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Children holds integers while Id is a string, so looking up a child category takes a
        /// conversion.
        /// </summary>
        public List<int> Children { get; set; }
    }
}
