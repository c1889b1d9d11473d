using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.General
{
    /// <summary>
    /// Clase que se encarga de gestiones las acciones del usuario y  datos de ErrorScreen.
    /// </summary>
    public class VMErrorScreen : PageViewModel
    {
        #region Attributes
        private Dictionary<string, string> mTranslations;
        private ICommand mCloseCommand;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor que inicializa sus propiedades y eventos.
        /// </summary>
        /// <param name="navigation">Parametro de navegación.</param>
        /// <param name="page">Datos de la página.</param>
        /// <param name="titleBarInfo">Información de la barra de título.</param>
        public VMErrorScreen(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Set busy from construction; the loader shown and hidden on Appearing manages it
            // after that.
            IsBusy = true;
            // The title bar close button and CloseCommand both pop to the root, but only
            // CloseCommand sends the close analytics tag.
            VMTitleBar = new VMTitleBar(navigation, titleBarInfo.PageTranslation, null, titleBarInfo.HasBackButton, titleBarInfo.HasCloseButton, null, VMIntroView_CloseButtonClicked);
            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }
        #endregion
        #region Methods
        /// <summary>
        /// Método que establece las etiquetas de analíticas para la vista.
        /// </summary>
        private void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_ERRORPAGE_TAG);
        }

        /// <summary>
        /// Método que establece los comandos que serán vinculados con los botones.
        /// </summary>
        private void SetCommands()
        {
            CloseCommand = new Command(async () => await ExecuteCloseAsync());
        }
        /// <summary>
        /// Método que vuelve a la página principal de la aplicación.
        /// </summary>
        private async void VMIntroView_CloseButtonClicked()
        {
            await Navigation.PopToRootAsync();
        }
        /// <summary>
        /// Método que establece los manejadores de eventos disponibles para la página.
        /// </summary>
        /// <param name="page">Página a la que se vincularán los manejadores de eventos</param>
        private void SetEventHandlers(Page page)
        {
            // Translations reload on every appearance, not only the first, since the handler is
            // never removed.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }
        /// <summary>
        /// Método que se invoca cuando la página se muestra en pantalla
        /// </summary>
        private async Task OnAppearingAsync()
        {
            // If loading the translations throws, HideLoaderAsync is not reached and the loader
            // stays visible.
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }
        /// <summary>
        /// Método para cargar las traducciones para ésta vista
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services
                .GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyErrorScreen");
        }
        /// <summary>
        /// Método que vuelve a la página principal de la aplicación.
        /// </summary>
        private async Task ExecuteCloseAsync()
        {
            // The tag is sent before navigating so it is recorded even though the page leaves the
            // stack.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_ERRORPAGE_CLOSE_TAG, GestureAction.Navigate, "fermer");
            await Navigation.PopToRootAsync();
        }
        #endregion
        #region Properties
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set
            {
                if (mTranslations != value)
                {
                    mTranslations = value;
                    OnPropertyChanged(nameof(Translations));
                }
            }
        }
        public ICommand CloseCommand
        {
            get { return mCloseCommand; }
            set
            {
                if (mCloseCommand != value)
                {
                    mCloseCommand = value;
                    OnPropertyChanged(nameof(CloseCommand));
                }
            }
        }
        #endregion
    }
}
