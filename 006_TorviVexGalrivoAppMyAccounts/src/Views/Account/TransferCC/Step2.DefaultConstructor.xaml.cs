/*
 * Partial Step2 page whose constructor builds the XAML layout; two static helpers create a button
 * and a busy indicator whose properties resolve by name against VMStep2 members on the binding
 * context.
 */
using CommunityToolkit.Maui.Views;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using Color = System.Drawing.Color;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;

public partial class Step2 : ContentPage
{
	public Step2()
	{
		InitializeComponent();
	}

	private static Button CreateLegalMentionsButton()
	{
		var button = new Button();
		// The path indexes Translations with the key TCCStep2_Button_LegalMentions, so the label
		// follows that translation entry.
		button.SetBinding(Button.TextProperty, new Binding($"{nameof(VMStep2.Translations)}[TCCStep2_Button_LegalMentions]"));
		button.SetBinding(Button.CommandProperty, new Binding(nameof(VMStep2.ShowLegalMentionsCommand)));
		return button;
	}

	private static ActivityIndicator CreateBusyIndicator()
	{
		var indicator = new ActivityIndicator();
		indicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding(nameof(VMStep2.IsBusy)));
		return indicator;
	}
}
