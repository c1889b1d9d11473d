/*
 * Stores two background image strings for a session, one plain and one blurred.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public class SessionSettings
    {
        public string BackgroundImage { get; set; }

        public string BlurredBackgroundImage { get; set; }
    }
}
