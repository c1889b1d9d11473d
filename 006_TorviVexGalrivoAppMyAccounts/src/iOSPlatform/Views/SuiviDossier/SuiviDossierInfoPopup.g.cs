namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.SuiviDossier;

public partial class SuiviDossierInfoPopup : global::Mopups.Pages.PopupPage
{
}
