using Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared.Spinners;

/// <summary>
/// The popup shown while a screen waits; MainActivity swallows Back while one is on the popup stack.
/// </summary>
public class LoaderPage : PopupPage
{
}
