/*
 * Shows the questions of one FAQ category: the page takes its title from the category, uses a
 * blurred background on tablets, and binds to a VMQuestions built from its navigation, itself, the
 * parsed category id and the fetched contents.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

using TorviVex.Galrivo.App.MyAccounts.ViewModels.FAQ;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.FAQ.Shared;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FAQ
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListeQuestions : ContentPage
    {
        public ListeQuestions(VMCategory category, GetContentsResponse response)
        {
            InitializeComponent();
            Title = category.CategoryTitle;

            if (Device.Idiom == TargetIdiom.Tablet)
            {
                BackgroundImageSource = DependencyService.Get<ISessionService>().Settings.BlurredBackgroundImageSource;
            }

            // A CategoryId that is not an integer, such as "abc", gives a null id instead of
            // throwing; Title must already be set above.
            this.BindingContext = new VMQuestions(this.Navigation, this, false, int.TryParse(category.CategoryId, out int output) ? output : (int?)null, response, this.Title);
        }
	}
}
