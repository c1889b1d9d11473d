using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using MesComptes.ViewModels.Common;
using Microsoft.Maui.Controls;

namespace MesComptes.ViewModels.DeferredDebit;

/// <summary>
/// Bottom sheet explaining deferred debit. Texts come in from the caller instead of being loaded
/// here, so no page or appearing hook is needed.
/// </summary>
public class VMWhatIsDeferredDebitBottomSheet : BottomSheetViewModel
{
    private readonly ICommand mCloseCommand;
    
    #region Private properties

    /// <summary>
    /// The translations.
    /// </summary>
    private Dictionary<string, string> mTranslations;
    /// <summary>
    /// Chooses between the paid and the free presentation. It is set once, from the constructor
    /// argument.
    /// </summary>
    private bool mIsPaidService;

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
    
     /// <summary>
    /// Gets or sets a value indicating whether the service is paid or free features
    /// </summary>
    /// <value><c>true</c> if the service is paid</value>
    public bool IsPaidService
    {
        get { return mIsPaidService; }
        set { SetProperty(ref mIsPaidService, value); }
    }
    
     /// <summary>
    /// Gets or sets the close command.
    /// </summary>
    /// <value>The close command.</value>
    public ICommand CloseCommand { get; set; }

    #endregion

    public VMWhatIsDeferredDebitBottomSheet(INavigation navigation, Dictionary<string, string> translations, bool isPaidService, ICommand closeCommand) : base(navigation)
    {
        Translations = translations;
        IsPaidService = isPaidService;
        // Closing is delegated to the caller's command. This sheet never dismisses itself.
        mCloseCommand = closeCommand;
        
        SetCommands();
    }
    
    /// <summary>
    /// Sets the commands.
    /// </summary>
    private void SetCommands()
    {
        // The bound CloseCommand wraps the caller's command, so the view never touches that
        // command directly.
        CloseCommand = new Command(async () =>
        {
            await ExecuteClose();
        });
    }
    
    /// <summary>
    /// Executes the close action.
    /// </summary>
    /// <returns>The close task.</returns>
    private async Task ExecuteClose()
    {
        // Runs synchronously. A null closeCommand throws only here, on the tap, not at
        // construction.
        mCloseCommand.Execute(null);
    }


}
