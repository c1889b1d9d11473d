using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web
{
    /// <summary>
    /// Service de génération des entête des requetes éfféctuées vers API
    /// </summary>
    public interface IRequestHelper
    {
        /// <summary>
        /// Génère l'UserAgent qui sera envoyé à OMNI
        /// </summary>
        /// <returns>UserAgent généré</returns>
        /// <exception cref="PlatformNotSupportedException">Génération de l'UserAgent pour un appareil non pris en compte</exception>
        /// <exception cref="TaskCanceledException">Temps imparti pour la génération de l'UserAgent écoulé</exception>
        Task<string> GetUserAgentString();
    }
}
