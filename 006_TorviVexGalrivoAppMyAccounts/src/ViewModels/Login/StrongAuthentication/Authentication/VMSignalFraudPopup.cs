/*
 * Builds the display state for a fraud-reporting popup. The constructor reads the platform, the
 * translations and the app configuration once, picks iOS or other styling, and composes an HTML
 * snippet that links a phone number to a phone image. Two commands act on the popup: one closes
 * every open popup, and one opens the opposition page on the caller's navigation before closing
 * them. The translations dictionary must hold the close, image source, image number and
 * HTML-format keys.
 */
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Authentication;
public class VMSignalFraudPopup : BaseViewModel
{
    #region propierties
    /// <summary>
    /// Reference to navigation stack
    /// </summary>
    INavigation mNavigation;
    /// <summary>
    /// Image a mostrar de telefono
    /// </summary>
    string mTelephoneImageNumber;
    /// <summary>
    /// Diccionario de traducciones
    /// </summary>
    private Dictionary<string, string> mTranslations;
    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }
    /// <summary>
    /// Alineacion del texto del phone
    /// </summary>
    private TextAlignment mTextAlignmentValue;
    public TextAlignment TextAlignmentValue
    {
        get => mTextAlignmentValue;
        set => SetProperty(ref mTextAlignmentValue, value);
    }
    /// <summary>
    /// Url del svg del telefono
    /// </summary>
    string mTelephoneImageSource;
    public string TelephoneImageSource
    {
        get => mTelephoneImageSource;
        set => SetProperty(ref mTelephoneImageSource, value);
    }

    bool mIsiOS;
    public bool IsiOS
    {
        get => mIsiOS;
        set => SetProperty(ref mIsiOS, value);
    }
    string mCloseButtonLabel;
    public string CloseButtonLabel
    {
        get => mCloseButtonLabel;
        set => SetProperty(ref mCloseButtonLabel, value);
    }
    Color mPopupBackgroundColor;
    public Color PopupBackgroundColor
    {
        get => mPopupBackgroundColor;
        set => SetProperty(ref mPopupBackgroundColor, value);
    }
    float mPopupCornerRadius;
    public float PopupCornerRadius
    {
        get => mPopupCornerRadius;
        set => SetProperty(ref mPopupCornerRadius, value);
    }
    string mTelephoneHTML;
    public string TelephoneHTML
    {
        get => mTelephoneHTML;
        set => SetProperty(ref mTelephoneHTML, value);
    }

    #endregion
    #region commands
    /// <summary>
    /// Comando para cerrar popup
    /// </summary>
    public ICommand ClosePopupCommand { get; set; }
    /// <summary>
    /// Comando para abrir pagina de faire opposition
    /// </summary>
    public ICommand ShowFaireOppositionCommand { get; set; }
    /// <summary>
    /// Comando para abrir app telefono o dialog
    /// </summary>
    public ICommand TelephoneImageTappedCommand { get; set; }
    #endregion
    #region Constructor
    public VMSignalFraudPopup(INavigation navigation, Dictionary<string, string> translations)
    {
        mNavigation = navigation;
        Translations = translations;

        // IsiOS is set first because the alignment, background colour, corner radius and
        // close-label lines all branch on it.
        IsiOS = DeviceInfo.Platform == DevicePlatform.iOS;
        TextAlignmentValue = IsiOS ? TextAlignment.Center : TextAlignment.Start;
        // Both colours come from application resources by key, and the cast fails if the resource
        // is not a Color.
        PopupBackgroundColor = IsiOS ? (Color)Application.Current.Resources["alabasterWhite"] : (Color)Application.Current.Resources["white"];
        PopupCornerRadius = IsiOS ? 15 : 2;

        // Where plus FirstOrDefault yields a default pair with a null Value when the key is
        // absent, and the next line tolerates that with the null-conditional ToUpper.
        string closeLabel = translations.Where(t => t.Key == "SignalFraudPopup_Button_Close").FirstOrDefault().Value;
        CloseButtonLabel = IsiOS ? closeLabel : closeLabel?.ToUpper();
        // The URL is RepositoryPath followed directly by the translated path, with no separator
        // added between them. First throws if that key is missing.
        TelephoneImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.RepositoryPath + translations.First(t => t.Key == "SignalFraudPopup_Label_TelephoneImageSource").Value;
        mTelephoneImageNumber = translations.First(t => t.Key == "SignalFraudPopup_Label_TelephoneImageNumber").Value;

        // The format receives {0} as "tel: " plus the number and {1} as the image URL. The indexer
        // throws KeyNotFoundException if the format key is absent.
        string telephoneImageHtml = string.Format(Translations["SignalFraudPopup_TelephoneHtml"], "tel: " + mTelephoneImageNumber, TelephoneImageSource);

        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            // On iOS only, a viewport meta tag is inserted at position 0 ahead of the formatted
            // HTML.
            telephoneImageHtml = telephoneImageHtml.Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
        }

        TelephoneHTML = telephoneImageHtml;
        SetCommands();
    }
    #endregion

    #region private methods
    private void SetCommands()
    {
        ClosePopupCommand = new Command(async () => await ExecuteClosePopup());
        ShowFaireOppositionCommand = new Command(async () => await ExecuteShowFaireOpposition());
    }
    private async Task ExecuteClosePopup()
    {
        // PopAllAsync clears the whole Mopups stack, not just this popup.
        await Mopups.Services.MopupService.Instance.PopAllAsync();

    }
    private async Task ExecuteShowFaireOpposition()
    {

        // The opposition page is pushed onto the stored navigation first, and only then are all
        // popups removed.
        await mNavigation.PushAsync(new Views.FaireOpposition.FaireOpposition(null));
        await Mopups.Services.MopupService.Instance.PopAllAsync();
    }
    #endregion
}
