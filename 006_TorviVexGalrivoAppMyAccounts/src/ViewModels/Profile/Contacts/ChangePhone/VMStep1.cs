/*
 * Drives step 1 of 2 for adding or changing a landline or mobile number in the customer's profile.
 * Each time the page appears, it shows a loader and fetches the stored number when updating. It
 * then loads the "ProfileContactInfo" translations, some of which are formatted with that number.
 * Typing in the number entry sets ChosenPhoneNumber and picking a prefix sets ChosenPhoneCode;
 * both setters call HandleButtonEnabling, which sets the length limit and turns the validate
 * button on or off. When the entry is not focused, a badly formed number raises a popup. The
 * validate command builds the full number, sends it to the contact service as a landline or mobile
 * request and, on success, pushes Step2.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.Contact;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ChangePhone;
using Microsoft.Maui.Graphics;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts.ChangePhone;

/// <summary>
/// The constructor's isLandline is kept in a field that only the constructor sets, so the landline
/// or mobile rules stay fixed for the life of the instance; isUpdate picks between changing a
/// stored number and adding one.
/// </summary>
public class VMStep1 : PageViewModel
{
    /// <summary>
    /// Number read from the customer's contact details and passed through
    /// StringOperations.MaskPhoneNumber. It stays null when adding, which makes the request's
    /// HadPrevious flag false, and ReplaceMaskedNumber reads characters back from it.
    /// </summary>
    private string mPhoneOriginal;
    private bool mIsLandline;

    private Dictionary<string, string> mTranslations;

    private bool mIsValidateButtonEnabled;
    private Color mValidateButtonColour;
    private string mPhone;

    private bool mIsUpdate;
    private string mOldPhoneLabel;
    private string mHeading;
    private string mPageTitle;
    private string mEntryPlaceholder;
    private Thickness mHeadingMargin;

    private bool mIsValidateEnabled;

    /// <summary>
    /// Whether the leading "0" is shown; the ChosenPhoneCode setter makes it false only for "+39"
    /// and "Autre".
    /// </summary>
    private bool mIs0Visible;
    private string mChosenPhoneNumber;
    private string mChosenPhoneCode;
    private List<string> mAreaCodePrefixes;
    private string mPhoneNumberInfo;

    /// <summary>
    /// Limit that HandleButtonEnabling derives from the mode and prefix: 9 for landline or "+33"
    /// mobile, 15 for "+39" and "Autre", and 14 for any other prefix or no prefix.
    /// </summary>
    private int mMaxPhoneEntryLength;

    private bool mIsAreaCodeVisible;
    /// <summary>
    /// Area code typed while "Autre" is chosen, copied from the area code entry by UpdateAreaCode.
    /// </summary>
    private string mChosenAreaCode;

    private VMCustomEntryFieldV2 mVMEntryAreaCodeEditing;
    private VMCustomEntryFieldV2 mVMEntryEditing;
    private GridLength mAreaCodeColumnWidth;
    private ICommand mChangeBorderColorCommand;
    private Color mBorderColor;
    private Color mPlaceholderColor;
    private string mNumberPlaceholder;
    private string mNumberQuestion;
    private VMStepsContainer mVMStepsContainer;
    private Thickness mPhoneEntryMargin;

    public VMStep1(INavigation navigation, Page page, bool isUpdate, bool isLandline, TitleBarDTO titleBarInfo)
    : base(navigation, page, titleBarInfo)
    {
        ValidateButtonColour = (Color)Application.Current.Resources["pinkishGrey"];

        IsUpdate = isUpdate;
        mIsLandline = isLandline;

        // "Autre" is the one entry that the ChosenPhoneCode setter turns into a free area code
        // entry.
        AreaCodePrefixes = new()
        {
            "+32",
            "+33",
            "+34",
            "+39",
            "+49",
            "+262",
            "+590",
            "+594",
            "+596",
            "+687",
            "Autre"
        };

        // This runs the ChosenPhoneCode setter, which hides the area code, sets the column to 20,
        // shows the "0" and runs HandleButtonEnabling. ChosenPhoneNumber is still null at that
        // point, which the "+33" branch tolerates through its null check.
        ChosenPhoneCode = "+33";

        MaxPhoneEntryLength = 14;

        AreaCodeColumnWidth = 20;

        Is0Visible = true;

        // Assigns ChosenAreaCode first, then ChosenPhoneNumber, whose setter runs
        // HandleButtonEnabling again. The "+39", "Autre" and other-prefix branches read
        // ChosenPhoneNumber.Length without a null check, so it must hold "" before any of those
        // prefixes is chosen.
        ChosenPhoneNumber = ChosenAreaCode = "";

        if (string.IsNullOrEmpty(ChosenPhoneCode))
        {
            ChosenPhoneCode = "+33";

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                PhoneEntryMargin = new Thickness(-30, -23, 0, 0);
            }
            else
            {
                PhoneEntryMargin = new Thickness(-35, -22, 0, 0);
            }
        }

        // Each change in this entry runs UpdateAreaCode; the ChosenPhoneCode setter replaces this
        // instance whenever "Autre" is picked.
        VMEntryAreaCodeEditing = new()
        {
            Text = ChosenAreaCode,
            EntryChangedCommand = new Command(() => UpdateAreaCode()),
            Keyboard = Keyboard.Numeric,
        };

        // The change command of the number entry only recolours the entry or checks the number's
        // shape; the TextHasChanged handler wired below is what copies the text into
        // ChosenPhoneNumber.
        VMEntryEditing = new()
        {
            EntryChangedCommand = new Command(() => ExecuteChangeBorderColorCommand()),
            Keyboard = Keyboard.Numeric,
            ControlPadding = new Thickness(20, 0, 0, 0),
            BorderColor = Colors.Transparent,
            BorderColorFocused = Colors.Transparent,
            BorderColorDefault = Colors.Transparent,
            MaxEntryLength = 14
        };

        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            VMEntryEditing.ControlMargin = new Thickness(15, 30, 0, 0);
        }

        // Routing the text through ChosenPhoneNumber's setter is what re-evaluates the validate
        // button on every text change.
        VMEntryEditing.TextHasChanged += VMEntryEditing_TextHasChanged;

        VMEntryEditing.FocusedChanged += VMEntryEditing_FocusedChanged;

        BorderColor = (Color)Application.Current.Resources["pinkishGrey"];
        PlaceholderColor = (Color)Application.Current.Resources["warmGrey"];

        // Marks this page as step 1 of 2; Step2 is pushed after a successful save.
        VMStepsContainer = new VMStepsContainer(1, 2);

        if (isLandline)
        {
            HeadingMargin = IsUpdate ?  new Thickness(39, 0, 39, 0) : new Thickness(78, 0, 78, 0);
        }
        else
        {
            HeadingMargin = IsUpdate ?  new Thickness(26, 0, 26, 0) : new Thickness(64, 0, 64, 0);
        }

        SetEventHandlers(page);
        SetCommands();
        SetTags();
    }

    private void VMEntryEditing_TextHasChanged(object sender, EventArgs e)
    {
        ChosenPhoneNumber = VMEntryEditing.Text;
    }

    private void VMEntryEditing_FocusedChanged(object sender, EventArgs e)
    {
        ExecuteChangeBorderColorCommand();
    }

    /// <summary>
    /// Copies the area code entry into ChosenAreaCode, turning null into "". The entry is then
    /// allowed 4 characters when it starts with "+" and 3 otherwise, so "+351" and "351" both fit.
    /// HandleButtonEnabling runs last, because ChosenAreaCode's own setter does not call it.
    /// </summary>
    private void UpdateAreaCode()
    {
        ChosenAreaCode = VMEntryAreaCodeEditing?.Text ?? "";

        VMEntryAreaCodeEditing.MaxEntryLength = ChosenAreaCode.StartsWith("+") ? 4 : 3;

        HandleButtonEnabling();
    }

    /// <summary>
    /// Sends an App Center event named after this type, then the page tag with "modif" or "ajout",
    /// "fixe" or "mobile", and step "1".
    /// </summary>
    private void SetTags()
    {
        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName);

        SetPageTagging(ATInternetTags.MON_PROFIL_TEL_ETAPE,
            IsUpdate ? "modif" : "ajout",
            mIsLandline ? "fixe" : "mobile",
            "1");
    }

    private void SetEventHandlers(Page page)
    {
        // Fires on every Appearing event, so user data and translations are reloaded each time the
        // page comes back into view, for example when returning from Step2.
        page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private void SetCommands()
    {
        ValidateCommand = new Command(async () => await ExecuteValidateTelephoneAsync());
    }

    /// <summary>
    /// Runs on entry changes and on focus changes. While the entry is focused, it only highlights
    /// the border and placeholder. Once focus is gone, it restores the grey colours and checks a
    /// non-blank number, showing the translated error popup when the check fails. The check looks
    /// only at length and first digit, whatever ChosenPhoneCode holds. Being async void, callers do
    /// not wait for the popup to close.
    /// </summary>
    private async void ExecuteChangeBorderColorCommand()
    {
        if (VMEntryEditing.mIsFocused)
        {
            BorderColor = (Color)Application.Current.Resources["brightOlive"];
            PlaceholderColor = (Color)Application.Current.Resources["brightOlive"];
        }
        else
        {
            BorderColor = (Color)Application.Current.Resources["pinkishGrey"];
            PlaceholderColor = (Color)Application.Current.Resources["warmGrey"];

            // For example, "123456789" passes, while "612345678" or "12345" raise the popup; blank
            // input raises nothing.
            if (mIsLandline)
            {
                //if length is not 9 digits or starts with 6 or 7
                if (!string.IsNullOrWhiteSpace(ChosenPhoneNumber) &&
                    (ChosenPhoneNumber.Length != 9 ||
                    ChosenPhoneNumber.StartsWith("6") ||
                    ChosenPhoneNumber.StartsWith("7")))
                {
                    // Only the title, message and button text come from Translations, so
                    // LoadTranslationsAsync must have finished before this runs; the popup is
                    // awaited through the INativePages service from the app's MAUI services.
                    var copyPopup = new VMConfirmDialog(Translations["ProfileContactInfo_Label_Popup_Title"],
                                Translations["ProfileContactInfo_Label_Popup_Message"],
                                Translations["ProfileContactInfo_Label_Popup_Ok_Button"],
                                "",
                                null,
                                "",
                                260, 16, "8a000000");

                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>()
                        .ConfirmDialogPopup(Navigation, copyPopup);

                    return;
                }
            }
            else
            {
                // The mobile rule reverses the first-digit test: "612345678" and "712345678" pass,
                // while "123456789" and "61234" raise the popup.
                if (!string.IsNullOrWhiteSpace(ChosenPhoneNumber))
                {
                    if (ChosenPhoneNumber.Length != 9 || (!ChosenPhoneNumber.StartsWith("6") && !ChosenPhoneNumber.StartsWith("7")))
                    {
                        //show popup telling the user the number is wrong
                        var copyPopup = new VMConfirmDialog(Translations["ProfileContactInfo_Label_Popup_Title"],
                                    Translations["ProfileContactInfo_Label_Popup_Message"],
                                    Translations["ProfileContactInfo_Label_Popup_Ok_Button"],
                                    "",
                                    null,
                                    "",
                                    260, 16, "8a000000");

                        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>()
                            .ConfirmDialogPopup(Navigation, copyPopup);

                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Acts only while IsValidateEnabled is true and clears it at once, so a second tap while the
    /// request is pending does nothing. After a failed response, the button stays off until a
    /// change to the number, prefix or area code runs HandleButtonEnabling again.
    /// </summary>
    private async Task ExecuteValidateTelephoneAsync()
    {
        if (IsValidateEnabled)
        {
            ValidateButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            IsValidateEnabled = false;

            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
                {"ACTION", "Navigate" },
                {"BUTTON" ,"valider" }
            });

            // "+33" prepends the "0" shown on screen, so "612345678" becomes "0612345678". Another
            // code, or the area code typed with "Autre" (its "+" added if left out), is prepended
            // instead, so "+32" with "471234567" becomes "+32471234567". Masked characters are
            // restored before the request is built.
            string fullPhoneNumber = ((ChosenPhoneCode == "+33" ? "0" : ChosenPhoneCode == "Autre" ? (ChosenAreaCode.StartsWith("+") ? ChosenAreaCode : "+" + ChosenAreaCode) : ChosenPhoneCode) + ReplaceMaskedNumber(mPhoneOriginal, ChosenPhoneNumber?.RemoveWhiteSpace()));

            // Landline and mobile use different requests and service calls; each sets its
            // HadPrevious flag from whether GetUserData found a stored number.
            if (mIsLandline)
            {
                RegisterUpdateTelephoneRequest request = new()
                {
                    HadPreviousTelephoneSaved = !string.IsNullOrWhiteSpace(mPhoneOriginal),
                    Telephone = fullPhoneNumber
                };

                var updateLandlineRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IContactService>()
                    .RegisterUpdateTelephoneAsync(request);

                // ProcessResponseAsync handles the response first; tagging and navigation follow
                // only for a non-null response whose header reports success.
                await ResponseHelper.ProcessResponseAsync(updateLandlineRes, Navigation);

                if (updateLandlineRes != null && updateLandlineRes.Header.IsSuccess)
                {
                    this.SetPageTagging(
                        ATInternetTags.MON_PROFIL_TEL_ETAPE,
                        IsUpdate ? "modif" : "ajout",
                        "fixe",
                        "ok");

                    // Step2 receives the same update and landline flags, so it can follow the same
                    // mode.
                    await Navigation.PushAsync(new Step2(mIsUpdate, mIsLandline));
                }
            }
            else
            {
                var updateMobileRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IContactService>()
                    .RegisterUpdateMobileAsync(new RegisterUpdateMobileRequest
                    {
                        HadPreviousMobileSaved = !string.IsNullOrWhiteSpace(mPhoneOriginal),
                        Mobile = fullPhoneNumber
                    });

                await ResponseHelper.ProcessResponseAsync(updateMobileRes, Navigation);

                if (updateMobileRes != null && updateMobileRes.Header.IsSuccess)
                {
                    // Mobile success uses a different tag from landline, with no mode or outcome
                    // arguments beyond "modif" or "ajout".
                    this.SetPageTagging(
                        ATInternetTags.MON_PROFIL_TEL_MOB_SANS3DS,
                        IsUpdate ? "modif" : "ajout"
                        );

                    await Navigation.PushAsync(new Step2(mIsUpdate, mIsLandline));
                }
            }
        }
    }


    /// <summary>
    /// The order matters: GetUserData must finish before LoadTranslationsAsync, because the update
    /// labels are formatted with mPhoneOriginal. The loader stays up across both calls.
    /// </summary>
    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();

        await GetUserData();

        await LoadTranslationsAsync();

        await HideLoaderAsync();
    }

    /// <summary>
    /// Does nothing when adding. When updating, it fetches the customer and takes the first contact
    /// detail of type "PHONE_NUMBER" whose number type matches the mode. If none matches,
    /// MaskPhoneNumber is called with null.
    /// </summary>
    private async Task GetUserData()
    {
        if (IsUpdate)
        {
            var customerResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICustomersService>()
                .GetCustomerAsync(new Model.Web.Customers.GetCustomerRequest());

            await ResponseHelper.ProcessResponseAsync(customerResponse, Navigation);

            if (customerResponse != null && customerResponse.Header.IsSuccess)
            {
                var customer = customerResponse.Customer;

                // The session's copy is replaced before the null check, so a successful response
                // without a customer leaves null on the session.
                App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser.Customer = customerResponse.Customer;

                if (customer != null)
                {
                    // Holds one presence flag for the view tag; the same flag goes to App Center
                    // as the string "True" or "False".
                    Dictionary<int, object> customVars = new();

                    if (mIsLandline)
                    {
                        var contactDetail = customer.ContactDetail.Where(cd => cd.Type == "PHONE_NUMBER" && cd.PhoneNumberType == "LANDLINE").FirstOrDefault();
                        mPhoneOriginal = StringOperations.MaskPhoneNumber(contactDetail?.Value);

                        customVars.Add(ATInternetTags.FORM_PRESENCE_PHONE, !String.IsNullOrEmpty(mPhoneOriginal));

                        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
                                {"FORM_PRESENCE_PHONE" , !String.IsNullOrEmpty(mPhoneOriginal)+"" }
                            });
                    }
                    else
                    {
                        var contactDetail = customer.ContactDetail.Where(cd => cd.Type == "PHONE_NUMBER" && cd.PhoneNumberType == "MOBILE").FirstOrDefault();
                        mPhoneOriginal = StringOperations.MaskPhoneNumber(contactDetail?.Value);

                        customVars.Add(ATInternetTags.FORM_PRESENCE_GSM, !String.IsNullOrEmpty(mPhoneOriginal));

                        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
                                {"FORM_PRESENCE_GSM" , !String.IsNullOrEmpty(mPhoneOriginal)+"" }
                            });
                    }

                    // Sent only when a customer was returned, with the landline or mobile presence
                    // flag.
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>()
                    .SendViewTagWithCustomVars(ATInternetTags.MON_PROFIL_COORDONNÉES_EVENT, customVars);
                }
            }
        }
    }

    /// <summary>
    /// Every key read here must be in the returned dictionary, since the Dictionary indexer throws
    /// on a missing key. When updating, the labels embed the masked stored number through a
    /// string.Format placeholder. When adding, OldPhoneLabel and PhoneNumberInfo are left unset.
    /// </summary>
    private async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
            .GetPageTranslationsDictionaryAsync("ProfileContactInfo");

        if (IsUpdate)
        {
            OldPhoneLabel = mIsLandline ?
                    string.Format(Translations["ProfileContactInfo_Label_UpdateFixedPhone"], mPhoneOriginal) :
                    string.Format(Translations["ProfileContactInfo_Label_UpdateMobilePhone"], mPhoneOriginal);

            Heading = mIsLandline ? Translations["ProfileContactInfo_Heading_NewFixedPhone"] : Translations["ProfileContactInfo_Heading_NewMobilePhone"];

            PhoneNumberInfo = string.Format(Translations["ProfileContactInfo_Label_UpdateFixedPhone_v2"], mPhoneOriginal);

            NumberPlaceholder = mIsLandline ? Translations["ProfileContactInfo_Label_UpdateFixedPhoneEntry"] : Translations["ProfileContactInfo_Placholder_Mobile"];

            NumberQuestion = Translations["ProfileContactInfo_Label_NewNumberQuestion"];
        }
        else
        {
            Heading = mIsLandline ? Translations["ProfileContactInfo_Heading_FixedPhone"] : Translations["ProfileContactInfo_Heading_MobilePhone"];

            NumberQuestion = Translations["ProfileContactInfo_Label_NumberQuestion"];

            NumberPlaceholder = mIsLandline ? Translations["ProfileContactInfo_Placholder_Landline"] : Translations["ProfileContactInfo_Placholder_Mobile"];
        }

        EntryPlaceholder = mIsLandline ? Translations["ProfileContactInfo_Label_FixedPhoneEntry"] : Translations["ProfileContactInfo_Label_MobilePhoneEntry"];

        PageTitle = mIsLandline ? Translations["ProfileContactInfo_Title_NewFixedPhone"] : Translations["ProfileContactInfo_Title_NewMobilePhone"];
    }

    /// <summary>
    /// Finds the first and last "*" in the new number and takes the span between them, both ends
    /// included. That span's text is then replaced, at every place it occurs in the new number, by
    /// the characters at the same positions in originalNumber. For example, with "12**56789",
    /// maskStart is 2, maskEnd is 4, and "**" becomes originalNumber[2..4]. A number without "*" is
    /// returned unchanged. Otherwise, originalNumber must be non-null and at least maskEnd
    /// characters long.
    /// </summary>
    private string ReplaceMaskedNumber(string originalNumber, string newNumber)
    {
        int maskStart = newNumber.IndexOf('*');

        if (maskStart > -1)
        {
            int maskEnd = newNumber.LastIndexOf('*') + 1;
            string unmasked = newNumber[maskStart..maskEnd];
            newNumber = newNumber.Replace(unmasked, originalNumber[maskStart..maskEnd]);
        }

        return newNumber;
    }

    /// <summary>
    /// Checks the cases in this order: no prefix, landline, "+33", "+39", "Autre", then any other
    /// prefix. Landline therefore applies its rule whatever prefix is chosen. Each branch sets
    /// MaxPhoneEntryLength and decides the button, and the result sets both IsValidateEnabled and
    /// the button colour. It awaits nothing, so it completes synchronously.
    /// </summary>
    private async void HandleButtonEnabling()
    {
        bool isButtonEnabled = false;

        if (string.IsNullOrEmpty(ChosenPhoneCode))
        {
            isButtonEnabled = false;
            MaxPhoneEntryLength = 14;
        }
        else if (mIsLandline)
        {
            // For example, "123456789" enables the button, while "612345678" or the 8-character
            // "12345678" do not.
            MaxPhoneEntryLength = 9;

            if (ChosenPhoneNumber != null && ChosenPhoneNumber.Length == 9 && !ChosenPhoneNumber.StartsWith("6") && !ChosenPhoneNumber.StartsWith("7"))
            {
                isButtonEnabled = true;
            }
        }
        else if (ChosenPhoneCode == "+33")
        {
            // For example, "612345678" enables the button, while "512345678" or the 8-character
            // "61234567" do not.
            MaxPhoneEntryLength = 9;

            if (ChosenPhoneNumber != null && ChosenPhoneNumber.Length == 9 && (ChosenPhoneNumber.StartsWith("6") || ChosenPhoneNumber.StartsWith("7")))
            {
                isButtonEnabled = true;
            }
        }
        else if (ChosenPhoneCode == "+39")
        {
            // Any 1 to 15 characters enable the button, with no rule on the first digit.
            MaxPhoneEntryLength = 15;

            if (ChosenPhoneNumber.Length >= 1 && ChosenPhoneNumber.Length <= 15)
            {
                isButtonEnabled = true;
            }
        }
        else if (ChosenPhoneCode == "Autre")
        {
            // For example, area code "+351" or "351" with number "912345678" enables the button,
            // while "+" alone or "3512" does not.
            MaxPhoneEntryLength = 15;

            // The number needs 1 to 15 characters. An area code without "+" needs 1 to 3
            // characters; an area code with "+" needs 2 to 4 characters.
            if (ChosenAreaCode != null
                && ChosenPhoneNumber.Length >= 1 && ChosenPhoneNumber.Length <= 15
                && ((ChosenAreaCode.StartsWith("+") && ChosenAreaCode.Length > 1 && ChosenAreaCode.Length <= 4)
                || (!ChosenAreaCode.StartsWith("+") && ChosenAreaCode.Length >= 1 && ChosenAreaCode.Length < 4)))
            {
                isButtonEnabled = true;
            }
        }
        else
        {
            // Covers the other listed prefixes, such as "+32": any 1 to 14 characters enable the
            // button.
            MaxPhoneEntryLength = 14;
            if (ChosenPhoneNumber.Length >= 1 && ChosenPhoneNumber.Length <= 14)
            {
                isButtonEnabled = true;
            }
        }

        if (isButtonEnabled)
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

    #region Properties
    public string NumberPlaceholder
    {
        get => mNumberPlaceholder;
        set => SetProperty(ref mNumberPlaceholder, value);
    }

    public Thickness PhoneEntryMargin
    {
        get => mPhoneEntryMargin;
        set => SetProperty(ref mPhoneEntryMargin, value);
    }

    public string NumberQuestion
    {
        get => mNumberQuestion;
        set => SetProperty(ref mNumberQuestion, value);
    }

    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }

    public bool IsValidateButtonEnabled
    {
        get => mIsValidateButtonEnabled;
        set => SetProperty(ref mIsValidateButtonEnabled, value);
    }

    public Color ValidateButtonColour
    {
        get => mValidateButtonColour;
        set => SetProperty(ref mValidateButtonColour, value);
    }

    /// <summary>
    /// Drives IsValidateButtonEnabled and the button colour from whether Phone is non-empty. This
    /// is a separate flag from IsValidateEnabled, which is what ExecuteValidateTelephoneAsync
    /// checks.
    /// </summary>
    public string Phone
    {
        get => mPhone;
        set
        {
            SetProperty(ref mPhone, value);
            if (Phone.Length > 0)
            {
                ValidateButtonColour = (Color)Application.Current.Resources["brightOlive"];
                IsValidateButtonEnabled = true;
            }
            else
            {
                ValidateButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                IsValidateButtonEnabled = false;
            }
        }
    }

    public VMStepsContainer VMStepsContainer
    {
        get => mVMStepsContainer;
        set => SetProperty(ref mVMStepsContainer, value);
    }

    public bool IsUpdate
    {
        get => mIsUpdate;
        set => SetProperty(ref mIsUpdate, value);
    }

    public string OldPhoneLabel
    {
        get => mOldPhoneLabel;
        set => SetProperty(ref mOldPhoneLabel, value);
    }

    public string PageTitle
    {
        get => mPageTitle;
        set => SetProperty(ref mPageTitle, value);
    }

    public string Heading
    {
        get => mHeading;
        set => SetProperty(ref mHeading, value);
    }

    public string EntryPlaceholder
    {
        get => mEntryPlaceholder;
        set => SetProperty(ref mEntryPlaceholder, value);
    }

    public Thickness HeadingMargin
    {
        get => mHeadingMargin;
        set => SetProperty(ref mHeadingMargin, value);
    }

    /// <summary>
    /// Every assignment re-runs HandleButtonEnabling, including ones from the entry's
    /// TextHasChanged handler and ones that do not change the value.
    /// </summary>
    public string ChosenPhoneNumber
    {
        get => mChosenPhoneNumber;
        set
        {
            SetProperty(ref mChosenPhoneNumber, value);
            HandleButtonEnabling();
        }
    }

    /// <summary>
    /// Picking "Autre" shows the area code, widens its column to 80 and replaces the area code
    /// entry with a fresh one. Other prefixes hide the area code and set the column to 20. For
    /// example, choosing "+39" also hides the "0", and HandleButtonEnabling then sets the limit to
    /// 15.
    /// </summary>
    public string ChosenPhoneCode
    {
        get => mChosenPhoneCode;
        set
        {
            SetProperty(ref mChosenPhoneCode, value);

            IsAreaCodeVisible = value == "Autre";

            if (IsAreaCodeVisible)
            {
                VMEntryAreaCodeEditing = new()
                {
                    Text = ChosenAreaCode,
                    EntryChangedCommand = new Command(() => UpdateAreaCode()),
                    Keyboard = Keyboard.Numeric,
                };
                // Overwrites the Text from the initializer, so the new entry starts with "+";
                // ChosenAreaCode itself changes only through UpdateAreaCode.
                VMEntryAreaCodeEditing.Text = "+";
                AreaCodeColumnWidth = new(80);
            }
            else
            {
                AreaCodeColumnWidth = 20;
            }

            // Only "Autre" and "+39" hide the "0"; for example, "+32" keeps it visible.
            Is0Visible = value != "Autre" && value != "+39";

            HandleButtonEnabling();
        }
    }

    /// <summary>
    /// Gate for ValidateCommand: set or cleared by HandleButtonEnabling, and cleared by
    /// ExecuteValidateTelephoneAsync when a request starts.
    /// </summary>
    public bool IsValidateEnabled
    {
        get => mIsValidateEnabled;
        set => SetProperty(ref mIsValidateEnabled, value);
    }

    public ICommand ValidateCommand { get; set; }

    public List<string> AreaCodePrefixes
    {
        get => mAreaCodePrefixes;
        set => SetProperty(ref mAreaCodePrefixes, value);
    }

    /// <summary>
    /// Sets PhoneEntryMargin before storing the flag. On Android, the entry's left margin goes from
    /// -30 to 0 when the "0" is hidden; on other platforms the margin is (-35, -22, 0, 0) either
    /// way.
    /// </summary>
    public bool Is0Visible
    {
        get => mIs0Visible;
        set
        {
            if (value)
            {
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    PhoneEntryMargin = new Thickness(-30, -23, 0, 0);
                }
                else
                {
                    PhoneEntryMargin = new Thickness(-35, -22, 0, 0);
                }
            }
            else
            {
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    PhoneEntryMargin = new Thickness(0, -23, 0, 0);
                }
                else
                {
                    PhoneEntryMargin = new Thickness(-35, -22, 0, 0);
                }
            }

            SetProperty(ref mIs0Visible, value);
        }
    }

    public string PhoneNumberInfo
    {
        get => mPhoneNumberInfo;
        set => SetProperty(ref mPhoneNumberInfo, value);
    }

    /// <summary>
    /// Set to 14 in the constructor, then by each run of HandleButtonEnabling.
    /// </summary>
    public int MaxPhoneEntryLength
    {
        get => mMaxPhoneEntryLength;
        set => SetProperty(ref mMaxPhoneEntryLength, value);
    }

    public bool IsAreaCodeVisible
    {
        get => mIsAreaCodeVisible;
        set => SetProperty(ref mIsAreaCodeVisible, value);
    }

    public GridLength AreaCodeColumnWidth
    {
        get => mAreaCodeColumnWidth;
        set => SetProperty(ref mAreaCodeColumnWidth, value);
    }

    /// <summary>
    /// Assigning this does not re-evaluate the button; UpdateAreaCode calls HandleButtonEnabling
    /// after setting it.
    /// </summary>
    public string ChosenAreaCode
    {
        get => mChosenAreaCode;
        set => SetProperty(ref mChosenAreaCode, value);
    }

    public VMCustomEntryFieldV2 VMEntryAreaCodeEditing
    {
        get => mVMEntryAreaCodeEditing;
        set => SetProperty(ref mVMEntryAreaCodeEditing, value);
    }

    public VMCustomEntryFieldV2 VMEntryEditing
    {
        get => mVMEntryEditing;
        set => SetProperty(ref mVMEntryEditing, value);
    }

    public Color BorderColor
    {
        get => mBorderColor;
        set => SetProperty(ref mBorderColor, value);
    }

    public Color PlaceholderColor
    {
        get => mPlaceholderColor;
        set => SetProperty(ref mPlaceholderColor, value);
    }


    public ICommand ChangeBorderColorCommand
    {
        get => mChangeBorderColorCommand;
        set => SetProperty(ref mChangeBorderColorCommand, value);
    }
    #endregion
}
