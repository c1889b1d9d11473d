/*
 * Backs a bottom sheet that shows translated text and legal mentions and leaves closing to its
 * caller. The constructor hands navigation to the base view model, stores the translations, turns
 * the legal-mentions string into formatted text with the ToFormattedString extension, keeps the
 * caller's close command, then builds the public CloseCommand. Tapping close goes from
 * CloseCommand through ExecuteClose to that stored command.
 */
using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using MesComptes.ViewModels.Common;
using Microsoft.Maui.Controls;

namespace MesComptes.ViewModels.Account.TransferPlus;

public class VMAdvantagesBottomSheet : BottomSheetViewModel
{
    private readonly ICommand _closeCommand;
    
    #region Private properties

    /// <summary>
    /// The translations.
    /// </summary>
    private Dictionary<string, string> _translations;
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
        LegalMentions = legalMentions.ToFormattedString();
        _closeCommand = closeCommand;
        SetCommands();
    }

    /// <summary>
    /// Sets the commands.
    /// </summary>
    private void SetCommands()
    {
        // The bound command only wraps the stored one, so the view always binds to a command
        // created here.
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
        // The caller's command receives a null parameter and its CanExecute is not consulted
        // first.
        _closeCommand.Execute(null);
    }


}
