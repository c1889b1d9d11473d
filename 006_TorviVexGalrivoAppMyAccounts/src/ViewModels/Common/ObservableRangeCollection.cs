namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Common
{
    /// <summary>
    /// An observable collection that adds, removes or replaces ranges with one notification:
    /// MvvmHelpers' collection, under the name the view models use.
    /// </summary>
    public class ObservableRangeCollection<T> : MvvmHelpers.ObservableRangeCollection<T>
    {
        public ObservableRangeCollection()
        {
        }

        public ObservableRangeCollection(IEnumerable<T> collection) : base(collection)
        {
        }
    }
}
