/*
 * Shows one FAQ category as a page, taking the title from the given category and binding the page
 * to a VMCategories view model built for it.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.FAQ;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FAQ
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ListeCategories : ContentPage
	{
	    public ListeCategories(VMCategory category)
		{
			InitializeComponent ();

			Title = category.CategoryTitle;
			// Only tablets get the session's blurred background image; other idioms keep the page
			// default.
			if (Device.Idiom == TargetIdiom.Tablet) BackgroundImageSource = DependencyService.Get<ISessionService>().Settings.BlurredBackgroundImageSource;
            // Set after InitializeComponent, so the bindings declared in XAML resolve against this
            // view model.
            BindingContext = new VMCategories(Navigation, this, false, category); 
        }
	}
}
