/*
 * Builds the Accordlibre login page, creating its view model either fresh or with fingerprint and
 * password state carried over, binding it as the page's context and, on tablets, using the
 * session's background image. After construction, each property change raised by the view model
 * triggers a query of the device's biometric type. When the changed property is Translations, the
 * TouchId label text is picked from the view model's translations by platform and biometric type.
 */
using System.ComponentModel;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre;

public partial class Accordlibre
{
    /// <summary>
    /// Created in either constructor and used as binding context; its Translations supply the
    /// biometric label text.
    /// </summary>
    private VMLoginAccordlibre mVMLoginAccordlibre;
    /// <summary>
    /// Numeric form of AuthenticationType; the second constructor seeds it, but every view-model
    /// property change overwrites it with the type reported by the fingerprint plugin.
    /// </summary>
    private int mAuthType;

    /// <summary>
    /// First call of the page and initialize it
    /// </summary>
    public Accordlibre(string numericId, bool shouldCallRisk = false)
    {
        // Title bar shows a back button only, with its title looked up under the LoginAccordlibre
        // section.
        PageViewModel.TitleBarDTO titleBarTranslation = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext!.Services.GetService<ITranslationService>()!.GetTranslation("LoginAccordlibre", "LoginAccordlibreTitle"),
        };
        // The view model receives this page and its Navigation, so it can drive navigation from
        // here.
        mVMLoginAccordlibre = new VMLoginAccordlibre(Navigation, this, numericId, shouldCallRisk, titleBarTranslation);
        InitializeComponent();
        // Only the tablet idiom takes the session's background image; other idioms keep what the
        // XAML sets.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            var sessionService = App.CurrentApp.Handler.MauiContext!.Services.GetService<ISessionService>()!;
            BackgroundImageSource = sessionService.Settings.BackgroundImageSource;
        }
        BindingContext = mVMLoginAccordlibre;

        // The handler runs for every property the view model raises, not only Translations.
        mVMLoginAccordlibre.PropertyChanged += async (sender, e) => await VM_Property_ChangedAsync(sender, e);
    }

    /// <summary>
    /// Second call of the page after a state change because "reload" push the page
    /// </summary>
    public Accordlibre(
        string numericId,
        int fingerprintActivationCounter,
        bool isFingerprintActivated,
        string password,
        int authType,
        bool hasFingerprintBeenActivatedBefore
        )
    {
        // Unlike the first constructor, the XAML is loaded before the view model exists; bindings
        // resolve once BindingContext is set below.
        InitializeComponent();
        PageViewModel.TitleBarDTO titleBarTranslation = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext!.Services.GetService<ITranslationService>()!.GetTranslation("LoginAccordlibre", "LoginAccordlibreTitle"),
        };
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            var sessionService = App.CurrentApp.Handler.MauiContext!.Services.GetService<ISessionService>()!;
            BackgroundImageSource = sessionService.Settings.BackgroundImageSource;
        }
        // Rebuilds the view model with the activation counter, flags and password from the
        // previous page instance, so a reload keeps that state.
        mVMLoginAccordlibre = new VMLoginAccordlibre(
            Navigation,
            this,
            numericId,
            fingerprintActivationCounter,
            isFingerprintActivated,
            password,
            hasFingerprintBeenActivatedBefore,
            titleBarTranslation
        );
        BindingContext = mVMLoginAccordlibre;
        // Kept only until the first property change, when the plugin's answer replaces it.
        mAuthType = authType;

        mVMLoginAccordlibre.PropertyChanged += async (sender, e) => await VM_Property_ChangedAsync(sender, e);
    }

    private async Task VM_Property_ChangedAsync(object? sender, PropertyChangedEventArgs e)
    {
        // Queried on each call, before the property name is checked, so mAuthType follows the
        // current device.
        AuthenticationType authenticationType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
        mAuthType = (int)authenticationType;
        // Only a Translations change updates the label; other changes just refresh mAuthType.
        if (e.PropertyName == "Translations")
        {
            // Label of TouchId Button
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // Android uses one label whatever the biometric type.
                TouchIdLabel.Text = mVMLoginAccordlibre.Translations.Where((t) =>
                    t.Key == "LoginAccordlibre_LabelAndroid_TouchId"
                ).FirstOrDefault().Value;
            }
            else if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // On iOS, fingerprint selects the TouchId text and face the FaceId text; any other
                // type, or any other platform, leaves the label unchanged.
                if (mAuthType == (int)AuthenticationType.Fingerprint)
                {
                    TouchIdLabel.Text = mVMLoginAccordlibre.Translations.Where((t) =>
                        t.Key == "LoginAccordlibre_LabeliOS_TouchId"
                    ).FirstOrDefault().Value;
                }
                else if (mAuthType == (int)AuthenticationType.Face)
                {
                    TouchIdLabel.Text = mVMLoginAccordlibre.Translations.Where((t) =>
                        t.Key == "LoginAccordlibre_LabeliOS_FaceId"
                    ).FirstOrDefault().Value;
                }
            }
        }
    }
}
