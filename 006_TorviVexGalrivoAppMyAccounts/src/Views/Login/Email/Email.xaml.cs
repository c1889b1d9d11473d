/*
 * Email login page: each constructor builds a title bar with the translated title, creates the
 * view model (one variant carries only the risk flag, the other carries the saved fingerprint
 * state and password), binds it, and sets the tablet background. Every view-model property change
 * then queries the device's biometric type, and when translations change the biometric label text
 * is chosen by platform and type.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Email;
using Microsoft.Extensions.DependencyInjection;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using System.ComponentModel;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Email;

public partial class Email : ContentPage
{
	private readonly VMLoginEmail mVMLoginEmail;
	private int mAuthType;

	public Email(string email, bool shouldCallRisk = false)
	{
		var titleBarDTO = new TitleBarDTO()
		{
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("LoginEmail", "LoginEmail_Title")
		};

		// The view model gets this page and its Navigation before InitializeComponent runs, so it
		// can drive navigation from this page.
		mVMLoginEmail = new VMLoginEmail(
			this.Navigation,
			this,
			email,
			shouldCallRisk,
			titleBarDTO);

		InitializeComponent();
		// Binding is set after InitializeComponent so the XAML controls already exist to receive
		// the bound values.
		BindingContext = mVMLoginEmail;

		if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
		{
			BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
		}

		// The handler runs for every property the view model raises, and each run awaits a new
		// biometric type query.
		mVMLoginEmail.PropertyChanged += async (sender, e) => await VM_Property_ChangedAsync(sender, e);
	}

	public Email(string email, int fingerprintActivationCounter, bool isFingerprintActivated, string password, int authType, bool HasFingerprintBeenActivatedBefore)
	{
		var titleBarDTO = new TitleBarDTO()
		{
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("LoginEmail", "LoginEmail_Title")
		};

		mVMLoginEmail = new VMLoginEmail(
				this.Navigation,
				this,
				email,
				fingerprintActivationCounter,
				isFingerprintActivated,
				password,
				HasFingerprintBeenActivatedBefore,
				titleBarDTO);

		InitializeComponent();
		BindingContext = mVMLoginEmail;

		// The caller's value is kept only until the first view-model property change, which
		// overwrites it with the device's queried type before any label reads it.
		mAuthType = authType;

		if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
		{
			BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
		}

		mVMLoginEmail.PropertyChanged += async (sender, e) => await VM_Property_ChangedAsync(sender, e);
	}

	void PasswordEntry_Completed(object sender, EventArgs e)
	{
		// Completing the password entry submits through the login command, with no parameter.
		mVMLoginEmail.LoginCommand.Execute(null);
	}

	async Task VM_Property_ChangedAsync(object? sender, PropertyChangedEventArgs e)
	{
		AuthenticationType type = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
		mAuthType = (int)type;

		if (e.PropertyName == "Translations")
		{
			if (DeviceInfo.Platform == DevicePlatform.Android)
			{
				TouchIdLabel.Text = mVMLoginEmail.Translations.Where(t => t.Key == "LoginEmail_LabelAndroid_TouchId").FirstOrDefault().Value;
			}
			else if (DeviceInfo.Platform == DevicePlatform.iOS)
			{
				// On iOS, types other than 1 or 2 leave the label text unchanged; Android uses one
				// label for all types.
				if (mAuthType == 1) // Identification par empreinte digitale
				{
					TouchIdLabel.Text = mVMLoginEmail.Translations.Where(t => t.Key == "LoginEmail_LabeliOS_TouchId").FirstOrDefault().Value;
				}
				else if (mAuthType == 2) // Identification par reconnaissance faciale
				{
					TouchIdLabel.Text = mVMLoginEmail.Translations.Where(t => t.Key == "LoginEmail_LabeliOS_FaceId").FirstOrDefault().Value;
				}
			}
		}
	}
}
