using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using MesComptes.ViewModels.Common;
using Microsoft.Maui.Controls;

namespace MesComptes.ViewModels.Account.TransferCC;

/// <summary>
/// TransferCC advantages sheet. It takes the same constructor arguments as the Transfer Plus one.
/// </summary>
public class VMAdvantagesBottomSheet : BottomSheetViewModel
{
    private readonly ICommand _closeCommand;
    
    #region Private properties

    /// <summary>
    /// The translations.
    /// </summary>
    private Dictionary<string, string> _translations;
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
        get { return _translations; }
        set { SetProperty(ref _translations, value); }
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
        // The raw string is converted once, so later LegalMentions assignments are the only way to
        // change it.
        LegalMentions = legalMentions.ToFormattedString();
        // This sheet never closes itself. The caller's command does the dismissal.
        _closeCommand = closeCommand;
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
        _closeCommand.Execute(null);
    }


}
