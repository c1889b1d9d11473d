/*
 * Backs a tappable profile service row that opens the account access list. The constructor keeps
 * the GrantsList and builds TapCommand, and each tap pushes a new AccountAccessList page built
 * from that same GrantsList. Translations and IsLastItem come from VMServiceOptionBase.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services;

  public class VMAccountAccessOptionClickable : VMServiceOptionBase
  {
    #region Private Fields    
    private GrantsList mGrantsList;    
    #endregion

    #region Constructor
    public VMAccountAccessOptionClickable(INavigation navigation, Microsoft.Maui.Controls.Page page, Dictionary<string, string> translations, GrantsList grantList) : base(navigation, page, translations)
    {
      Translations = translations;
      mGrantsList = grantList;
      SetCommands();
    }

    private void SetCommands()
    {
      // Built once in the constructor with no CanExecute guard, so every tap runs the push again
      // and repeated taps push repeated pages.
      TapCommand = new Command(async () => { await ExecuteLoadAccountAccessPage(); });
    }
    #endregion

    #region Public Fields
    public ICommand TapCommand { get; set; }
    #endregion

    #region Private Methods
    private async Task ExecuteLoadAccountAccessPage()
    {
      await Navigation.PushAsync(new AccountAccessList(mGrantsList));
    }
    #endregion

  }
