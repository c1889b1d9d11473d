/*
 * View model for viewing or editing the phone's name before it is registered. The constructor
 * seeds PhoneName from the stored nickname or, failing that, the device name. From that value it
 * chooses view or edit mode, the border style and whether validation is enabled. On Appearing,
 * translations are loaded and an entry-field view model is built for the current mode. Edits from
 * that field flow back through UpdatePhoneName into PhoneName, which recomputes the button state.
 * Validate writes a cleaned name to the session service and pushes the success page.
 */
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.NameYourSmartPhone;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Page = Microsoft.Maui.Controls.Page;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.NameYourSmartPhone;

public class VMViewAndEditPhoneName : PageViewModel
{
    #region Variables locales
    private readonly INavigation mNavigation;
    /// <summary>
    /// Read only at construction, to find an existing nickname.
    /// </summary>
    private readonly ICredentialsService mCredentialsService;
    private bool mIsBusy;

    private Dictionary<string, string> mTranslations;
    private bool mIsEditing;
    private string mPhoneName;
    private bool mIsValidateEnabled;
    private Color mValidateButtonColour;
    private VMCustomEntryFieldV2 mVMIdentifierFieldEntryV2;
    private BorderStyle mBorderType;
    #endregion

    #region Variables Publiques

    public Dictionary<string, string> Translations { get { return mTranslations; } set { SetProperty(ref mTranslations, value); } }

    public bool IsEditing
    {
        get { return mIsEditing; }
        set { SetProperty(ref mIsEditing, value); }
    }

    public bool IsValidateEnabled
    {
        get { return mIsValidateEnabled; }
        set { SetProperty(ref mIsValidateEnabled, value); }
    }

    public string PhoneName
    {
        get { return mPhoneName; }
        // Every assignment, including the one in the constructor, re-runs the button check, which
        // calls Trim, so the value must be a string.
        set { SetProperty(ref mPhoneName, value); HandleButtonValidation(); }
    }


    public Color ValidateButtonColour
    {
        get { return mValidateButtonColour; }
        set { SetProperty(ref mValidateButtonColour, value); }
    }

    public VMCustomEntryFieldV2 VMNameEntryFieldV2
    {
        get { return mVMIdentifierFieldEntryV2; }
        set { SetProperty(ref mVMIdentifierFieldEntryV2, value); }
    }

    public BorderStyle BorderType
    {
        get { return mBorderType; }
        set { SetProperty(ref mBorderType, value); }
    }

    public ICommand ValidateCommand { get; set; }

    public ICommand EditCommand { get; set; }
    #endregion

    #region Constructeur
    public VMViewAndEditPhoneName(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        mNavigation = navigation;
        mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
        // An empty stored nickname falls back to the platform device name.
        PhoneName = string.IsNullOrEmpty(mCredentialsService.DeviceNickname) ? App.CurrentApp.Handler.MauiContext.Services.GetService<Views.IDeviceInfo>().GetDeviceName() : mCredentialsService.DeviceNickname;
        // Edit mode starts only when no name was found. Otherwise the page opens read-only with
        // the Emphasised border.
        IsEditing = string.IsNullOrEmpty(PhoneName);
        BorderType = IsEditing ? BorderStyle.Normal : BorderStyle.Emphasised;
        // Overrides the value the PhoneName setter just set. In view mode it is true whatever the
        // trimmed length, so a name of "  " is validatable, while in edit mode an empty name
        // disables it.
        IsValidateEnabled = IsEditing ? PhoneName.Length > 0 : true;
        SetEventHandlers();
        SetCommands();
        SetTags();
    }


    #endregion

    #region Private Methods

    private void SetCommands()
    {
        ValidateCommand = new Command(async () => await ExecuteValidateAsync());
        // EditCommand toggles the mode. The entry field's icon tap calls the same method.
        EditCommand = new Command(() => ExecuteEdit());
    }


    private void SetTags()
    {
        SetPageTagging(ATInternetTags.NAME_YOUR_PHONE_VIEWEDIT);
    }

    private void SetEventHandlers()
    {
        Page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private async Task ExecuteValidateAsync()
    {
        // Both the enabled state and the busy flag are checked, so a disabled button or a repeat
        // tap during the push does nothing.
        if (IsValidateEnabled && !mIsBusy)
        {
            mIsBusy = true;
            // Each quote-like character, comma, backtick or semicolon becomes a space: for
            // example, Ann's phone is stored as Ann s phone.
            var regex = new Regex("['\",«»“”‘’`;]");
            App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().DeviceNickname = regex.Replace(PhoneName, " ");
            await mNavigation.PushAsync(new NameRegisteredSuccessfully());
            mIsBusy = false;
        }
    }

    private void ExecuteEdit()
    {
        // Entering edit mode builds an editable field seeded with the current name. Leaving it
        // keeps the existing field as it is. Both paths read Translations, which is filled on
        // Appearing.
        IsEditing = !IsEditing;
        if (IsEditing)
        {
            VMNameEntryFieldV2 = new() { Text = PhoneName, Title = Translations["ViewAndEditPhoneName_Label_PhonePlaceholder"], EntryChangedCommand = new Command(() => UpdatePhoneName()) };
        }


    }
    private async Task OnAppearingAsync()
    {
        await LoadTranslationsAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ViewAndEditPhoneName");
        // The field is rebuilt from the current mode on each appearance. The read-only version is
        // disabled and shows a button whose icon tap switches to edit mode.
        if (IsEditing)
        {
            VMNameEntryFieldV2 = new() { Text = PhoneName, Title = Translations["ViewAndEditPhoneName_Label_PhonePlaceholder"], EntryChangedCommand = new Command(() => UpdatePhoneName()) };
        }
        else
        {
            VMNameEntryFieldV2 = new() { Text = PhoneName, Title = Translations["ViewAndEditPhoneName_Label_PhonePlaceholder"], EntryChangedCommand = new Command(() => UpdatePhoneName()), IconTappedCommand = new Command(() => ExecuteEdit()), IsEnabled = false, ShowButton = true };

        }
    }

    public void HandleButtonValidation()
    {
        // Trimming means a whitespace-only name greys out the button and disables validation.
        if (PhoneName.Trim().Length > 0)
        {
            ValidateButtonColour = (Color)Application.Current.Resources["brightOlive"];
            IsValidateEnabled = true;
        }
        else
        {
            ValidateButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            IsValidateEnabled = false;
        }
    }

    public void UpdatePhoneName()
    {
        // A null field or null text becomes "", which keeps PhoneName a string for the Trim in the
        // button check.
        PhoneName = VMNameEntryFieldV2?.Text ?? "";
        HandleButtonValidation();
    }

    #endregion
}
