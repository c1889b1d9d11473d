// Stand-in for CommunityToolkit.Maui (NuGet, not served here): ToObservableCollection.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CommunityToolkit.Maui.Core.Extensions
{
    public static class ObservableCollectionExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> items) => new(items);
    }
}
