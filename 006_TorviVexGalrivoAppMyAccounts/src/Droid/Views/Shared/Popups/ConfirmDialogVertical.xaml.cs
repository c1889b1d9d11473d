namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups;

using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using Mopups.Pages;

/// <summary>
/// Classe représentant la popup de confirmation en mode vertical sur smartphone
/// </summary>
public partial class ConfirmDialogVertical : PopupPage
{
    /// <summary>
    /// Construit la popup de confirmation
    /// </summary>
    /// <param name="vm">ViewModel de la page</param>
    public ConfirmDialogVertical(VMConfirmDialog vm)
    {
        // Builds the XAML tree first, so the bindings exist before the context is set and resolve
        // against the view model.
        this.InitializeComponent();
        // Every binding in the popup reads from this view model. The cancel button shows only when
        // HasTwoOptions is true, and both separators follow IsSeperatorVisible.
        this.BindingContext = vm;
    }

    /// <summary>Animation de disparition de la popup</summary>
    /// <returns>La tache de l'animation de disparition</returns>
    protected override Task OnDisappearingAnimationBeginAsync() => this.Content.FadeTo(1, 250);

    /// <summary>Méthode appelée lorsque l'on appuie sur le button de retour</summary>
    /// <returns>Retourne vrai</returns>
    protected override bool OnBackButtonPressed() => true;
}
