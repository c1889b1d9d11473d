/*
 * Builds the item template for the statement list, so that each item shows a title row with its
 * header text between two olive rules, and below it a row of three tappable sort headers for date,
 * amount and debit. Header texts come from the page's binding context translations. Each arrow's
 * rotation and each header's opacity come from the sorting state on the item's Key. Tapping a
 * header runs the matching sort command on the page's binding context, passing the item itself.
 * Colors are looked up by key, first in the page's resources and then in the application's.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Image = Microsoft.Maui.Controls.Image;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement;

public partial class CurrentBankStatement : ContentPage
{
	/// <summary>
	/// Assigns a template factory, so the lambda runs once for each cell the list creates, and
	/// every cell gets its own view tree and gesture recognizers.
	/// </summary>
	private void LoadDataTemplate()
	{
		_blocksList.ItemTemplate = new DataTemplate(() =>
		{
			// The vertical margin of -1 makes each cell overlap its neighbours by one unit above
			// and below.
			ContentView containerView = new ContentView()
			{
				BackgroundColor = GetResourceColor("white"),
				Margin = new Thickness(0, -1)
			};

			// The star, auto and star columns keep the title in the centre, with the rules on
			// either side sharing the remaining width equally.
			Grid titleView = new Grid()
			{
				VerticalOptions = LayoutOptions.Start,
				Padding = new Thickness(15, 40, 15, 10),
				ColumnDefinitions = new ColumnDefinitionCollection()
				{
					new ColumnDefinition(){Width = GridLength.Star},
					new ColumnDefinition(){Width = GridLength.Auto},
					new ColumnDefinition(){Width = GridLength.Star},
				},
			};

			// The 5-unit top margin shifts the rule down from the exact vertical centre of the
			// row.
			titleView.Add(new BoxView()
			{
				Color = GetResourceColor("brightOlive"),
				HeightRequest = 1,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(0, 5, 0, 0),
			}, 0, 0);

			Label titleLabel = new Label()
			{
				TextColor = GetResourceColor("brightOlive"),
				FontAttributes = FontAttributes.Bold,
				FontSize = 18
			};
			// A plain path binding, so it resolves against the cell's binding context, which is
			// the list item.
			titleLabel.SetBinding(Label.TextProperty, "Key.Header");
			titleView.Add(titleLabel, 1, 0);

			titleView.Add(new BoxView()
			{
				Color = GetResourceColor("brightOlive"),
				HeightRequest = 1,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(0, 5, 0, 0),
			}, 2, 0);

			// Date

			TapGestureRecognizer dateTap = new TapGestureRecognizer();
			// The cell's context is the item, so the command is taken from the page's own
			// BindingContext through the explicit source. The "." binding on the next line passes
			// the whole item as the parameter, which tells the command which block to sort.
			dateTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SortByDateCommand", source: currentBankStatement));
			dateTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

			Label dateLabel = new Label()
			{
				FontSize = 13,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalTextAlignment = TextAlignment.Center,
				TextColor = GetResourceColor("black")
			};
			// The indexer key selects the translated text from the view model's Translations
			// collection.
			dateLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[CurrentStatement_Header_Date]", source: currentBankStatement));

			Image dateArrow = new Image()
			{
				Source = ImageSource.FromFile("picto_blk_arrowdown"),
				WidthRequest = 13,
				HeightRequest = 10,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.CenterAndExpand
			};
			// All three arrows use the same image, and the bound rotation is what makes them
			// differ.
			dateArrow.SetBinding(VisualElement.RotationProperty, "Key.SortingHeaders.Headers[Date].Rotation");

			StackLayout dateHeader = new StackLayout()
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				GestureRecognizers = { dateTap },
				Children = { dateLabel, dateArrow }
			};
			// Opacity is bound per header, so the item's sorting state decides how each header
			// looks.
			dateHeader.SetBinding(VisualElement.OpacityProperty, "Key.SortingHeaders.Headers[Date].Opacity");

			// Amount

			TapGestureRecognizer amountTap = new TapGestureRecognizer();
			// Amount uses the same pattern as date, with its own command and Headers key.
			amountTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SortByAmountCommand", source: currentBankStatement));
			amountTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

			Label amountLabel = new Label()
			{
				FontSize = 13,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalOptions = LayoutOptions.Center,
				TextColor = GetResourceColor("black")
			};
			amountLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[CurrentStatement_Header_Amount]", source: currentBankStatement));

			Image amountArrow = new Image()
			{
				Source = ImageSource.FromFile("picto_blk_arrowdown"),
				WidthRequest = 13,
				HeightRequest = 10,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.CenterAndExpand
			};
			amountArrow.SetBinding(VisualElement.RotationProperty, "Key.SortingHeaders.Headers[Amount].Rotation");

			StackLayout amountHeader = new StackLayout()
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.Center,
				GestureRecognizers = { amountTap },
				Children = { amountLabel, amountArrow }
			};
			amountHeader.SetBinding(VisualElement.OpacityProperty, "Key.SortingHeaders.Headers[Amount].Opacity");

			// Debit

			TapGestureRecognizer debitTap = new TapGestureRecognizer();
			// Debit uses the same pattern with SortByDebitCommand.
			debitTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SortByDebitCommand", source: currentBankStatement));
			debitTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

			Label debitLabel = new Label()
			{
				FontSize = 13,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalOptions = LayoutOptions.Center,
				TextColor = GetResourceColor("black")
			};
			debitLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[CurrentStatement_Header_Debit]", source: currentBankStatement));

			Image debitArrow = new Image()
			{
				Source = ImageSource.FromFile("picto_blk_arrowdown"),
				WidthRequest = 13,
				HeightRequest = 10,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.CenterAndExpand
			};
			debitArrow.SetBinding(VisualElement.RotationProperty, "Key.SortingHeaders.Headers[Debit].Rotation");

			StackLayout debitHeader = new StackLayout()
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.Center,
				Margin = new Thickness(0, 0, 5, 0),
				GestureRecognizers = { debitTap },
				Children = { debitLabel, debitArrow }
			};
			debitHeader.SetBinding(VisualElement.OpacityProperty, "Key.SortingHeaders.Headers[Debit].Opacity");

			// The first column is fixed at 105 units for the date header. The amount and debit
			// columns split the rest evenly.
			Grid headersView = new Grid()
			{
				ColumnSpacing = 0,
				BackgroundColor = GetResourceColor("white"),
				ColumnDefinitions = new ColumnDefinitionCollection()
				{
					new ColumnDefinition(){Width = new GridLength(105)},
					new ColumnDefinition(){Width = GridLength.Star},
					new ColumnDefinition(){Width = GridLength.Star},
				},
				VerticalOptions = LayoutOptions.Start,
				Padding = new Thickness(0, 0, 0, 10),
				RowSpacing = 0
			};
			headersView.Add(dateHeader, 0, 0);
			headersView.Add(amountHeader, 1, 0);
			headersView.Add(debitHeader, 2, 0);

			StackLayout containerStack = new StackLayout()
			{
				titleView,
				headersView
			};

			containerView.Content = containerStack;

			// The cell height is fixed at 105 rather than taken from the measured content.
			return new ViewCell()
			{
				Height = 105,
				View = containerView
			};
		});
	}

	/// <summary>
	/// Returns null when neither dictionary has the key. The cast throws if the stored value is not
	/// a Color.
	/// </summary>
	private Color GetResourceColor(string key)
	{
		// If the page lookup fails, the second call overwrites value. The comparison with true
		// treats a null Application.Current as not found.
		if (Resources.TryGetValue(key, out object value)
			|| Application.Current?.Resources.TryGetValue(key, out value) == true)
		{
			return (Color)value;
		}

		return null;
	}
}
