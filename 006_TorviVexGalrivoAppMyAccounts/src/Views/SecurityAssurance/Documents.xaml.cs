namespace TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;

public partial class Documents : ContentPage
{ }
