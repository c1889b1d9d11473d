/*
 * Builds the page for the second cash-advance step. The constructor loads the XAML and then
 * attaches a new Step2ViewModel as the binding context. A helper builds one two-column row per
 * reimbursement, taking its styles from resources looked up on the page first.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;

public partial class Step2 : ContentPage
{
		public Step2()
		{
			InitializeComponent();
			// This runs after InitializeComponent, so the elements created there already exist and
			// inherit this context.
			BindingContext = new ViewModels.Account.CashAdvance.Step2ViewModel();
		}

		private View CreateReimbursementRow()
		{
			var grid = new Grid
			{
				Padding = new Thickness(0),
				Margin = new Thickness(0, 0, 0, 15),
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			// Both columns use the same star weight, so each takes half the row width.
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });

			var periodLabel = new Label();
			Grid.SetColumn(periodLabel, 0);
			Grid.SetRow(periodLabel, 0);
			periodLabel.SetBinding(Label.TextProperty, "ReinboursementPeriod");
			periodLabel.Style = (Style)FindResource("AmountLabelGrid");
			periodLabel.FontSize = 16;
			periodLabel.VerticalOptions = LayoutOptions.FillAndExpand;
			periodLabel.VerticalTextAlignment = TextAlignment.Center;
			periodLabel.HorizontalTextAlignment = TextAlignment.Start;
			periodLabel.HorizontalOptions = LayoutOptions.Start;
			// When the bound IsFirstElement matches "True", the period text turns green and bold,
			// which sets the first entry apart.
			var periodTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding("IsFirstElement"),
				Value = "True"
			};
			periodTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("green100") });
			periodTrigger.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
			periodLabel.Triggers.Add(periodTrigger);
			grid.Children.Add(periodLabel);

			var amountLabel = new Label();
			Grid.SetColumn(amountLabel, 1);
			Grid.SetRow(amountLabel, 0);
			amountLabel.SetBinding(Label.TextProperty, "ReinboursementAmount");
			amountLabel.Style = (Style)FindResource("AmountGrid");
			amountLabel.FontAttributes = FontAttributes.Bold;
			// The amount is already bold in every row, so this trigger only changes the colour.
			var amountTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding("IsFirstElement"),
				Value = "True"
			};
			amountTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("green100") });
			amountLabel.Triggers.Add(amountTrigger);
			grid.Children.Add(amountLabel);

			return grid;
		}

		/// <summary>
		/// Checks the page's resources first, then the application's. It returns null when neither
		/// has the key, and the Style cast then yields no style.
		/// </summary>
		private object FindResource(string key)
		{
			if (Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current?.Resources.TryGetValue(key, out value) == true ? value : null;
		}
}
