/*
 * Runs the first step of changing the connection access code: the user enters a code of mMaxStars
 * digits on a numeric keyboard, then enters it again in a confirmation entry. The PinCode and
 * PinCodeConfirm setters act as a small state machine. Completing the first code shows the
 * confirmation entry and gives it focus. Any other length clears the confirmation and disables
 * Validate, and the button colour always follows IsValidateEnabled. Keyboard presses go to
 * whichever entry has focus. Validate either sends matching codes to the connection security
 * service or shows a mismatch dialog that clears both codes. Page and global translations are
 * loaded on Appearing.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Views;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security;

/// <summary>
/// View Model for ChangeConnectionAccessCodeStep1.xaml.
/// </summary>
public class VMChangeConnectionAccessCodeStep1 : Common.PageViewModel
{
  #region Private Properties

  private Microsoft.Maui.Controls.INavigation mNavigation;

  private System.Collections.Generic.Dictionary<string, string> mTranslations;

  private Shared.VMRatingsEntryV2 mVMRatingsEntry;

  private Shared.VMRatingsEntryV2 mVMRatingsEntryConfirm;

  private Shared.Keyboards.VMNumericKeyboard mVMNumericKeyboard;

  /// <summary>
  /// Code length shared by both entries, by the setters' completion checks and by the digit limit
  /// in ExecuteUpdateAccessCodeNumber.
  /// </summary>
  private int mMaxStars = 5;

  /// <summary>
  /// Set together with mValidateButtonColour so the button looks enabled only when it is.
  /// </summary>
  private bool mIsValidateEnabled;

  private Microsoft.Maui.Graphics.Color mValidateButtonColour;

  private string mPinCode;

  private string mPinCodeConfirm;

  private ICommand mShowKeyboardCommand;

  private ICommand mShowConfirmKeyboardCommand;

  /// <summary>
  /// True only while the first code has the full mMaxStars digits.
  /// </summary>
  private bool mShowConfirm;

  private Shared.Steps.VMStepsContainer mVMStepsContainer;
#endregion



  /// <summary>
  /// Initializes a new instance of the <see cref="VMChangeConnectionAccessCodeStep1" /> class.
  /// </summary>
  /// <param name="navigation">INavigation.</param>
  /// <param name="page">Current page.</param>
  /// <param name="titleBarInfo">TitleBarDTO.</param>
  public VMChangeConnectionAccessCodeStep1(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, TitleBarDTO titleBarInfo)
      : base(navigation, page, titleBarInfo)
  {
    this.mNavigation = navigation;
#region Init properties
    ValidateButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
    VMRatingsEntry = new Shared.VMRatingsEntryV2(this.mMaxStars, true, "pincode");
    VMRatingsEntryConfirm = new Shared.VMRatingsEntryV2(this.mMaxStars, true, "pincodeConfirm");
    // The first entry starts focused so the first key presses go into PinCode.
    VMRatingsEntry.IsFocused = true;
    // Assignment runs right to left, and the PinCode setter then takes its reset branch and calls
    // UpdateStars on VMRatingsEntryConfirm, so both entries must exist first; it also makes both
    // codes non-null before any Length check.
    PinCode = PinCodeConfirm = "";
    // The keyboard must exist before SetCommands assigns its NumberButtonPressed command.
    VMNumericKeyboard = new Shared.Keyboards.VMNumericKeyboard();

    VMStepsContainer = new Shared.Steps.VMStepsContainer(2, 3);
#endregion
    this.SetCommands();
    this.SetEventHandlers(page);
  }

  #region Public Properties

  /// <summary>
  /// Translations.
  /// </summary>
  public System.Collections.Generic.Dictionary<string, string> Translations
  {
    get
    {
      return this.mTranslations;
    }

    set
    {
      _ = this.SetProperty(ref this.mTranslations, value);
    }
  }

  /// <summary>
  /// Global translations.
  /// </summary>
  public System.Collections.Generic.Dictionary<string, string> GlobalTranslations
  {
    get;
    set;
  }

  /// <summary>
  /// VMRatingsEntry.
  /// </summary>
  public Shared.VMRatingsEntryV2 VMRatingsEntry
  {
    get
    {
      return this.mVMRatingsEntry;
    }

    set
    {
      _ = this.SetProperty(ref this.mVMRatingsEntry, value);
    }
  }

  /// <summary>
  /// VMRatingsEntryConfirm.
  /// </summary>
  public Shared.VMRatingsEntryV2 VMRatingsEntryConfirm
  {
    get
    {
      return this.mVMRatingsEntryConfirm;
    }

    set
    {
      _ = this.SetProperty(ref this.mVMRatingsEntryConfirm, value);
    }
  }

  /// <summary>
  /// VMStepsContainer.
  /// </summary>
  public Shared.Steps.VMStepsContainer VMStepsContainer
  {
    get
    {
      return this.mVMStepsContainer;
    }

    set
    {
      _ = this.SetProperty(ref this.mVMStepsContainer, value);
    }
  }

  /// <summary>
  /// Take the pin code.
  /// </summary>
  public string PinCode
  {
    get
    {
      return this.mPinCode;
    }

    set
    {
      _ = this.SetProperty(ref this.mPinCode, value);
      // For example, typing the fifth digit gives "12345", so the confirmation entry appears and
      // gets focus; any shorter value, such as "" after a backspace, takes the reset branch.
      if(value.Length == mMaxStars)
      {
        ShowConfirm = true;
        VMRatingsEntry.IsFocused = false;
        VMRatingsEntryConfirm.IsFocused = true;
      }
      else
      {
        // This assignment runs the PinCodeConfirm setter, which already disables Validate; the
        // lines below then set the same state again.
        PinCodeConfirm = "";
        VMRatingsEntryConfirm.UpdateStars(PinCodeConfirm, "green");
        ShowConfirm = false;
        ValidateButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
        IsValidateEnabled = false;
      }
    }
  }

  /// <summary>
  /// Take the pin code confirm.
  /// </summary>
  public string PinCodeConfirm
  {
    get
    {
      return this.mPinCodeConfirm;
    }

    set
    {
      _ = this.SetProperty(ref this.mPinCodeConfirm, value);
      // Validate is enabled only when the confirmation has exactly mMaxStars digits; any shorter
      // value disables it.
      if(value.Length == mMaxStars && this.PinCodeConfirm.Length == mMaxStars)
      {
        ValidateButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
        IsValidateEnabled = true;
      }
      else
      {
        ValidateButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
        IsValidateEnabled = false;
      }
    }
  }

  /// <summary>
  /// Gets or sets the ValidateButtonColour.
  /// </summary>
  public Microsoft.Maui.Graphics.Color ValidateButtonColour
  {
    get
    {
      return this.mValidateButtonColour;
    }

    set
    {
      _ = this.SetProperty(ref this.mValidateButtonColour, value);
    }
  }

  /// <summary>
  /// Gets or sets true if Validate is enabled.
  /// </summary>
  public bool IsValidateEnabled
  {
    get
    {
      return this.mIsValidateEnabled;
    }

    set
    {
      _ = this.SetProperty(ref this.mIsValidateEnabled, value);
    }
  }

  /// <summary>
  /// Gets or sets true if show confirm.
  /// </summary>
  public bool ShowConfirm
  {
    get
    {
      return this.mShowConfirm;
    }

    set
    {
      _ = this.SetProperty(ref this.mShowConfirm, value);
    }
  }

  /// <summary>
  /// Gets or sets the VMNumericKeyboard.
  /// </summary>
  public Shared.Keyboards.VMNumericKeyboard VMNumericKeyboard
  {
    get
    {
      return this.mVMNumericKeyboard;
    }

    set
    {
      _ = this.SetProperty(ref this.mVMNumericKeyboard, value);
    }
  }

  /// <summary>
  /// Gets or sets the ValidateCommand.
  /// </summary>
  public ICommand ValidateCommand { get; set; }

  /// <summary>
  /// Gets or sets the ShowKeyboardCommand.
  /// </summary>
  public ICommand ShowKeyboardCommand
  {
    get
    {
      return this.mShowKeyboardCommand;
    }

    set
    {
      _ = this.SetProperty(ref this.mShowKeyboardCommand, value);
    }
  }

  /// <summary>
  /// Gets or sets the ShowConfirmKeyboardCommand.
  /// </summary>
  public ICommand ShowConfirmKeyboardCommand
  {
    get
    {
      return this.mShowConfirmKeyboardCommand;
    }

    set
    {
      _ = this.SetProperty(ref this.mShowConfirmKeyboardCommand, value);
    }
  }
#endregion

#region Public Methods
  /// <summary>
  /// Execute reset pincode and show keyboard.
  /// </summary>
  public void ExecuteResetPinCodeAndShowKeyboard()
  {
    // Clearing PinCode through its setter also clears the confirmation and disables Validate
    // before the keyboard command runs.
    ExecuteBackspaceCommand();
    ShowKeyboardCommand.Execute(null);
  }

  /// <summary>
  /// Clear all fields.
  /// </summary>
  public void ClearAllFields()
  {
    // Setting PinCode to "" already resets the confirmation through its setter; focus is then put
    // back on the first entry.
    PinCode = "";
    PinCodeConfirm = "";
    VMRatingsEntryConfirm.IsFocused = false;
    VMRatingsEntry.IsFocused = true;
  }
  #endregion
#region private methods
  /// <summary>
  /// Sets the commands.
  /// </summary>
  private void SetCommands()
  {
    this.VMNumericKeyboard.NumberButtonPressed = new Microsoft.Maui.Controls.Command((number) =>
    {
      // The keyboard must pass the pressed digit boxed as an int, because the cast throws for any
      // other parameter type.
      this.ExecuteUpdateAccessCodeNumber((int)number);
    });

    this.ValidateCommand = new Microsoft.Maui.Controls.Command(async () => await this.ExecuteValidateAsync());

    this.VMRatingsEntry.BackspaceButtonCommand = new Microsoft.Maui.Controls.Command(() => this.ExecuteBackspaceCommand());
    this.VMRatingsEntryConfirm.BackspaceButtonCommand = new Microsoft.Maui.Controls.Command(() => this.ExecuteBackspaceConfirmCommand());
  }

  /// <summary>
  /// Execute validate async.
  /// </summary>
  private async System.Threading.Tasks.Task ExecuteValidateAsync()
  {
    // Repeats the enabled check so the command does nothing while the codes are incomplete.
    if(IsValidateEnabled)
    {
      if(PinCode == PinCodeConfirm)
      {
        // The loader covers only the service call and is hidden before either result page is
        // pushed.
        await ShowLoaderAsync();

        Model.Web.Profile.RegisterUpdateAccessCodeResponse changePinRes =
        await App.CurrentApp.Handler.MauiContext.Services.GetService<Web.Profile.ConnectionSecurity.IConnectionSecurityService>()
        .RegisterUpdateAccessCodeAsync(new Model.Web.Profile.RegisterUpdateAccessCodeRequest()
        {
          Password = PinCode
        });
        await HideLoaderAsync();

        // A null response or a missing header is handled as a failure, the same as IsSuccess being
        // false.
        if(changePinRes?.Header != null && changePinRes.Header.IsSuccess)
        {
          await this.mNavigation.PushAsync(new Views.Profile.Security.ChangeConnectionSuccessStep(false));
        }
        else
        {
          string label = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GenericError", "GenericError_Label_NotCompletedForSafety");
          // The error page's command pops the whole stack back to its root, leaving this flow.
          await this.mNavigation.PushAsync(new Views.Common.GenericError(new Microsoft.Maui.Controls.Command(async () =>
          {
            await this.mNavigation.PopToRootAsync();
          }), label, "", "", null));
        }
      }
      else
      {
        // On mismatched codes, the dialog's command calls ClearAllFields, so the user must enter
        // both codes again; GlobalTranslations and Translations must already be loaded.
        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(this.mNavigation,
          new Shared.Popups.VMConfirmDialog(GlobalTranslations["Global_Label_Oups"],
            Translations["UpdatePinCodeStep2_Label_ErrorDifferentCodes"],
              GlobalTranslations["OKButton"],
            "",
            new Microsoft.Maui.Controls.Command(()
            =>
          {
            ClearAllFields();
          }),
          "", 260, 16, "8a000000"));
      }
    }
  }

  /// <summary>
  /// Execute update access code number.
  /// </summary>
  /// <param name="number">the pressed number.</param>
  private void ExecuteUpdateAccessCodeNumber(int number)
  {
    // Digits go to the first entry while it has focus and to the confirmation otherwise; an entry
    // that already holds mMaxStars digits ignores further presses.
    if(VMRatingsEntry.IsFocused)
    {
      if(PinCode.Length < mMaxStars)
      {
        // For example, "123" plus a press of 4 gives "1234", and the setter then checks whether
        // the code is complete.
        PinCode += number.ToString();
        VMRatingsEntry.UpdateStars(PinCode, "green");
      }
    }
    else if(PinCodeConfirm.Length < mMaxStars)
    {
      PinCodeConfirm += number.ToString();
      VMRatingsEntryConfirm.UpdateStars(PinCodeConfirm, "green");
    }
  }

  /// <summary>
  /// Set the event handlers.
  /// </summary>
  /// <param name="page">Current page.</param>
  private void SetEventHandlers(Microsoft.Maui.Controls.Page page) => page.Appearing += async (sender, e) => await this.OnAppearingAsync();

  /// <summary>
  /// Event handler for Page.Appearing.
  /// </summary>
  private async System.Threading.Tasks.Task OnAppearingAsync() => await this.LoadTranslationsAsync();

  /// <summary>
  /// Load translations async for the page.
  /// </summary>
  private async System.Threading.Tasks.Task LoadTranslationsAsync()
  {
    this.Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("UpdateConnectionAccessCodeStep1");
    // Global holds the dialog title and the OK button text used in ExecuteValidateAsync.
    this.GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
    // FirstOrDefault on the dictionary returns a default pair with a null Value for a missing key,
    // so a missing translation gives a null placeholder rather than a KeyNotFoundException.
    VMRatingsEntry.PlaceholderText = this.Translations.FirstOrDefault(t => t.Key == "UpdateConnectionAccessCodeStep1_Label_PlaceholderAccessCode").Value;
    VMRatingsEntryConfirm.PlaceholderText = this.Translations.FirstOrDefault(t => t.Key == "UpdateConnectionAccessCodeStep1_Label_PlaceholderAccessCodeConfirm").Value;
  }

  /// <summary>
  /// Execute backspace command.
  /// </summary>
  private void ExecuteBackspaceCommand()
  {
    // Backspace clears the whole code rather than one digit; the setter also clears the
    // confirmation, hides it and disables Validate.
    this.PinCode = "";
    this.VMRatingsEntry.IsFocused = true;
    this.VMRatingsEntryConfirm.IsFocused = false;
    this.VMRatingsEntry.UpdateStars(this.PinCode, "green");
  }

  /// <summary>
  /// Execute backspace confirm command.
  /// </summary>
  private void ExecuteBackspaceConfirmCommand()
  {
    // Only the confirmation is cleared: the first code stays complete and focus stays on the
    // confirmation entry.
    this.PinCodeConfirm = "";
    this.VMRatingsEntry.IsFocused = false;
    this.VMRatingsEntryConfirm.IsFocused = true;
    this.VMRatingsEntryConfirm.UpdateStars(PinCodeConfirm, "green");
  }
  #endregion
}
