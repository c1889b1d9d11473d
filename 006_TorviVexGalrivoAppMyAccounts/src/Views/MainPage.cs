namespace TorviVex.Galrivo.App.MyAccounts.Views
{
    /// <summary>
    /// The empty page a new window shows until the app's start (App.OnStart) sets the real one.
    /// </summary>
    public class MainPage : ContentPage
    {
    }
}
