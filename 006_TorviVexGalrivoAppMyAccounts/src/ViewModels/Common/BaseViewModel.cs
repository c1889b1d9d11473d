using System.Runtime.CompilerServices;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Common
{
    /// <summary>
    /// Base of every view model: change notification, the busy flag and the title come from
    /// MvvmHelpers' BaseViewModel.
    /// </summary>
    public class BaseViewModel : MvvmHelpers.BaseViewModel
    {
        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// The translated texts of the view, by key.
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        /// <summary>
        /// Sets the value and raises the change even when the value is the same instance, so a
        /// collection that was filled in place is shown again.
        /// </summary>
        protected void SetPropertyValue<T>(ref T storage, T value, [CallerMemberName] string propertyName = "")
        {
            storage = value;
            OnPropertyChanged(propertyName);
        }
    }
}
