/*
 * Code-behind for a FAQ search-results page: it hands the searched text to its view model, sets a
 * blurred background on tablets, and sends taps around the search bar to the entry as keyboard
 * focus.
 */
using System;
using System.Linq;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.FAQ;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FAQ
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultatsDeRecherche : ContentPage
    {
        public ResultatsDeRecherche(string searchedString)
        {
            InitializeComponent();
            BindingContext = new VMResultatsDeRecherche(Navigation, this, searchedString);
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                BackgroundImageSource = DependencyService.Get<ISessionService>().Settings.BlurredBackgroundImageSource;
            }

            // The left padding focuses the entry every time, while the right padding and the icon
            // focus it only when this page is on top of the navigation stack.
            SearchBarPaddingLeftTG.Tapped += (sender, e) => Device.BeginInvokeOnMainThread(() => searchBarEntry.Focus());
            SearchBarPaddingRightTG.Tapped += (sender, e) => Device.BeginInvokeOnMainThread(() =>
            {
                // LastOrDefault gives null on an empty stack, so focus is also skipped then.
                if (Navigation.NavigationStack.LastOrDefault() == this)
                {
                    searchBarEntry.Focus();
                }
            }
            );
            SearchBarIconTG.Tapped += (sender, e) => Device.BeginInvokeOnMainThread(() =>
            {
                if (Navigation.NavigationStack.LastOrDefault() == this)
                {
                    searchBarEntry.Focus();
                }
            }
            );
        }

        /// <summary>
        /// This runs the same top-of-stack check as the icon handler, but on the calling thread,
        /// without BeginInvokeOnMainThread.
        /// </summary>
        private void SearchBar_Tapped(object sender, EventArgs e)
        {
            if (Navigation.NavigationStack.LastOrDefault() == this)
            {
                searchBarEntry.Focus();
            }
        }
    }
}
