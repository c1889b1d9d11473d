using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    /// <summary>
    /// Contient les informations sur la session utilisateur. Style de l'accueil.
    /// </summary>
    public class SessionSettings
    {
        /// <summary>
        /// Contient l'image de fond au format carré défini pour la page d'accueil et le menu. Nécessite Android 5 pour être utilisée.
        /// </summary>
        public string BackgroundImageSource { get; set; }

        /// <summary>
        /// Contient l'image redimensionnée du background pour Android 4.
        /// </summary>
        public string BlurredBackgroundImageSource { get; set; }
    }
}
