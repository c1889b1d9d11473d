/*
 * Code-behind for a MAUI page that builds a title bar with a back button, a translated title and
 * an olive colour, and hands it to a view model set as the binding context. On tablets, the page
 * also shows the session's background image. While the page is visible, a toolkit behavior tints
 * the status bar olive with light content. That behavior is added on appearing and detached on
 * disappearing.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Core;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.PhoneValidation;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PhoneValidation;

public partial class PhoneValidationProposal : ContentPage
{
	/// <summary>
	/// A new instance is created on each appearance, and OnDisappearing reads it, so OnAppearing
	/// must run first.
	/// </summary>
	private StatusBarBehavior mStatusBarBehavior;

    public PhoneValidationProposal()
	{
		InitializeComponent();
		TitleBarDTO titleBarDTO = new()
		{
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("PhoneValidationProposal", "PhoneValidationProposal_Title"),
			TitleBarColour = (Color)Application.Current.Resources["brightOlive"]
		};
		// Only tablets use the session's background image; other idioms keep the page default.
		if (DeviceInfo.Idiom == DeviceIdiom.Tablet) 
		{
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }
		
		BindingContext = new VMPhoneValidationProposal(Navigation, this, titleBarDTO);
	}

	protected override void OnAppearing()
	{
		mStatusBarBehavior = new StatusBarBehavior();
		mStatusBarBehavior.StatusBarColor = (Color)Application.Current.Resources["brightOlive"];
		mStatusBarBehavior.StatusBarStyle = StatusBarStyle.LightContent;
		Behaviors.Add(mStatusBarBehavior);
	}

	protected override void OnDisappearing()
	{
		// Switches the colour to white before the behavior is detached.
		mStatusBarBehavior.StatusBarColor = (Color)Application.Current.Resources["white"];
		// Removal only happens while the behavior is still attached.
		if (Behaviors.Contains(mStatusBarBehavior))
		{
			Behaviors.Remove(mStatusBarBehavior);
		}
		base.OnDisappearing();
	}

}
