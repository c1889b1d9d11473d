/*
 * Code-behind for a Mopups popup page whose constructor builds the page from its XAML markup.
 */
using TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Shared.Popups;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Layouts;
using Mopups.Pages;
using System.Diagnostics.CodeAnalysis;
using Color = Microsoft.Maui.Graphics.Color;
using View = Microsoft.Maui.Controls.View;

namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Shared.Popups;

public partial class DocumentPopup : PopupPage
{
	public DocumentPopup()
	{
		// Builds the visual tree declared in XAML, so named elements stay null until this call
		// runs.
		InitializeComponent();
	}
}
