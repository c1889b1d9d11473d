/*
 * Holds four cell templates for the statement page, each wrapping a different block view in a
 * ViewCell.
 */
using TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement.BankStatementBlocks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.StyleSheets;
using Microsoft.Maui.Controls.Xaml;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement;

public partial class CurrentBankStatement : ContentPage {
	/// <summary>
	/// The factory lambda runs each time the template is instantiated, so every cell gets its own
	/// new block view instead of sharing one.
	/// </summary>
	private readonly DataTemplate bankStatementTemplate = new DataTemplate(() => new ViewCell { View = new BankStatementBlock() });

	private readonly DataTemplate cashPaymentTemplate = new DataTemplate(() => new ViewCell { View = new CashPaymentBlock() });

	private readonly DataTemplate cashPaymentNoDebitTemplate = new DataTemplate(() => new ViewCell { View = new CashPaymentNoDebitBlock() });

	/// <summary>
	/// These readonly templates are built once per page instance, when the page is constructed.
	/// </summary>
	private readonly DataTemplate bankStatementNoAmountTemplate = new DataTemplate(() => new ViewCell { View = new BankStatementNoAmountBlock() });
}
