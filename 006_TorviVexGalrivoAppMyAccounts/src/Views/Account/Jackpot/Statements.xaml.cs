using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Jackpot;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Jackpot;
#if NET7_0_OR_GREATER
/// <summary>
/// Vue de la page de statement des cashback d'un compte
/// </summary>
public partial class Statements
{
    public Statements(VMTabbedMenu tabbedMenu)
    {
        InitializeComponent();

        //Ajout de la gestion de la back bare
        var pageTitleBar = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = ServiceHelper.GetService<ITranslationService>()
                                           .GetTranslation("CashbackStatement", "CashbackStatement_Title")
        };

        BindingContext = new VMCashbackStatement(Navigation, this, tabbedMenu, pageTitleBar);
    }
}
#endif
