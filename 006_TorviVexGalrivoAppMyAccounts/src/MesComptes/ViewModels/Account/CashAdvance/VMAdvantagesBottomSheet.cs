using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using MesComptes.ViewModels.Common;
using Microsoft.Maui.Controls;

namespace MesComptes.ViewModels.Account.CashAdvance;

/// <summary>
/// Cash advance advantages sheet. Translations and legal text come from the caller.
/// </summary>
public class VMAdvantagesBottomSheet : BottomSheetViewModel
{
    private readonly ICommand mCloseCommand;
    
    #region Private properties

    /// <summary>
    /// The translations.
    /// </summary>
    private Dictionary<string, string> mTranslations;
    /// <summary>
    /// Holds the formatted legal text that the view binds to.
    /// </summary>
    private FormattedString _legalMentions;

    #endregion
    
    #region Public properties

    /// <summary>
    /// Gets or sets the translations.
    /// </summary>
    /// <value>The translations.</value>
    public Dictionary<string, string> Translations
    {
        get { return mTranslations; }
        set { SetProperty(ref mTranslations, value); }
    }
    public FormattedString LegalMentions
    {
        get => _legalMentions;
        set => SetProperty(ref _legalMentions, value);
    }
    
     /// <summary>
    /// Gets or sets the close command.
    /// </summary>
    /// <value>The close command.</value>
    public ICommand CloseCommand { get; set; }
    
    #endregion

    public VMAdvantagesBottomSheet(INavigation navigation, Dictionary<string, string> translations, ICommand closeCommand, string legalMentions) : base(navigation)
    {
        Translations = translations;
        // The caller's command performs the dismissal. This sheet only forwards taps.
        mCloseCommand = closeCommand;
        // Legal mentions are converted once, at construction, through ToFormattedString.
        LegalMentions = legalMentions.ToFormattedString();

        SetCommands();
    }
    
    /// <summary>
    /// Sets the commands.
    /// </summary>
    private void SetCommands()
    {
        // Bound close action. It forwards to the caller's command.
        CloseCommand = new Command(() =>
        {
            ExecuteClose();
        });
    }
    
    /// <summary>
    /// Executes the close action.
    /// </summary>
    private void ExecuteClose()
    {
        // A null closeCommand throws here on tap rather than at construction.
        mCloseCommand.Execute(null);
    }
}
