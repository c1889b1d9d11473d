namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Common
{
    /// <summary>
    /// A group of items under a key, for grouped lists: MvvmHelpers' grouping, under the name the
    /// view models use.
    /// </summary>
    public class Grouping<K, T> : MvvmHelpers.Grouping<K, T>
    {
        public Grouping(K key, IEnumerable<T> items) : base(key, items)
        {
        }
    }
}
