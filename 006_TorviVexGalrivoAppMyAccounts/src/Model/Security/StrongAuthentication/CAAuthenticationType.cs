using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication
{
    /// <summary>
    /// Contient la liste des moyens d'authentifications de l'utilisateur en SCA.
    /// </summary>
    public class CAAuthenticationType
    {
        /// <summary>
        /// Only a raw integer is carried here; what each value means is defined outside this class.
        /// </summary>
        public int IntValue { get; set; }
    }
}
