/*
 * Drives a six-box code entry page whose binding context is a VMStep1, built from the page's
 * navigation, the chosen card guid, that card's operations and a translated title bar. Each box
 * holds one character. When a box's text reaches length one, focus moves to the next box, and a
 * backspace event on boxes two to six moves focus back one box. Focus starts in the first box
 * shortly after the page appears, and completing the sixth box runs the view model's continue
 * command.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Num.Activation;

using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.Activation;
using Microsoft.Extensions.DependencyInjection;

public partial class Step1 : ContentPage
{
	/// <summary>
	/// Kept so EntryDigit6_Completed can run the continue command on the same view model that
	/// serves as binding context.
	/// </summary>
	private VMStep1 mVMStep1;

	public Step1(string selectedCardGuid, Dictionary<string, List<Link>> cardOperations)
	{
		InitializeComponent();

		// The title bar shows a back button but no close button, and its title text comes from the
		// translation service resolved through the app's service provider.
		TitleBarDTO titleBarDTO = new TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
				.GetTranslation("Activation_Step1", "Activation_Step1_Label_Title"),
		};
		this.mVMStep1 = new VMStep1(this.Navigation, this, selectedCardGuid, cardOperations, titleBarDTO);
		this.BindingContext = mVMStep1;

		// Default and selected colours get the same value, so a box looks the same whether or not
		// it is focused.
		this.EntryDigit1.HexColorDefault = this.EntryDigit2.HexColorDefault = this.EntryDigit3.HexColorDefault = this.EntryDigit4.HexColorDefault = this.EntryDigit5.HexColorDefault = this.EntryDigit6.HexColorDefault = "#8bbc06";
		this.EntryDigit1.HexColorSelected = this.EntryDigit2.HexColorSelected = this.EntryDigit3.HexColorSelected = this.EntryDigit4.HexColorSelected = this.EntryDigit5.HexColorSelected = this.EntryDigit6.HexColorSelected = "#8bbc06";

		this.Appearing += this.Step1_Appearing;
		this.EntryDigit1.TextChanged += this.EntryDigit1_TextChanged;
		this.EntryDigit2.TextChanged += this.EntryDigit2_TextChanged;
		this.EntryDigit3.TextChanged += this.EntryDigit3_TextChanged;
		this.EntryDigit4.TextChanged += this.EntryDigit4_TextChanged;
		this.EntryDigit5.TextChanged += this.EntryDigit5_TextChanged;

		this.EntryDigit2.OnBackspace += this.EntryDigit2_OnBackspace;
		this.EntryDigit3.OnBackspace += this.EntryDigit3_OnBackspace;
		this.EntryDigit4.OnBackspace += this.EntryDigit4_OnBackspace;
		this.EntryDigit5.OnBackspace += this.EntryDigit5_OnBackspace;
		this.EntryDigit6.OnBackspace += this.EntryDigit6_OnBackspace;
	}

	private void Step1_Appearing(object sender, EventArgs e)
	{
		Device.BeginInvokeOnMainThread(() =>
		{
			// Focus is deferred 200 ms on the main thread, and the timer callback returns false so
			// it fires once instead of repeating.
			Device.StartTimer(TimeSpan.FromMilliseconds(200), () =>
			{
				this.EntryDigit1.Focus();
				return false;
			});
		});
	}

	private void EntryDigit2_OnBackspace(object sender, EventArgs e)
	{
		this.EntryDigit1.Focus();
	}

	private void EntryDigit3_OnBackspace(object sender, EventArgs e)
	{
		this.EntryDigit2.Focus();
	}

	private void EntryDigit4_OnBackspace(object sender, EventArgs e)
	{
		this.EntryDigit3.Focus();
	}

	private void EntryDigit5_OnBackspace(object sender, EventArgs e)
	{
		this.EntryDigit4.Focus();
	}

	private void EntryDigit6_OnBackspace(object sender, EventArgs e)
	{
		this.EntryDigit5.Focus();
	}

	private void EntryDigit5_TextChanged(object sender, TextChangedEventArgs e)
	{
		// Only a length of exactly one advances focus, so clearing a box to length zero leaves
		// focus where it is.
		if (e.NewTextValue.Length == 1)
		{
			this.EntryDigit6.Focus();
		}
	}

	private void EntryDigit4_TextChanged(object sender, TextChangedEventArgs e)
	{
		if (e.NewTextValue.Length == 1)
		{
			this.EntryDigit5.Focus();
		}
	}

	private void EntryDigit3_TextChanged(object sender, TextChangedEventArgs e)
	{
		if (e.NewTextValue.Length == 1)
		{
			this.EntryDigit4.Focus();
		}
	}

	private void EntryDigit2_TextChanged(object sender, TextChangedEventArgs e)
	{
		if (e.NewTextValue.Length == 1)
		{
			this.EntryDigit3.Focus();
		}
	}

	private void EntryDigit1_TextChanged(object sender, TextChangedEventArgs e)
	{
		if (e.NewTextValue.Length == 1)
		{
			this.EntryDigit2.Focus();
		}
	}

	private void BackspaceTapped(object sender, EventArgs e)
	{
		// The chained assignment empties all six boxes, so the whole partial code is discarded
		// rather than one digit, and entry restarts from the first box.
		this.EntryDigit1.Text = this.EntryDigit2.Text = this.EntryDigit3.Text = this.EntryDigit4.Text = this.EntryDigit5.Text = this.EntryDigit6.Text = "";
		this.EntryDigit1.Focus();
	}

	private void EntryDigit6_Completed(object sender, EventArgs e)
	{
		// Completing the last box submits through the view model's continue command, passing no
		// parameter.
		this.mVMStep1.ContinueCommand.Execute(null);
	}
}
