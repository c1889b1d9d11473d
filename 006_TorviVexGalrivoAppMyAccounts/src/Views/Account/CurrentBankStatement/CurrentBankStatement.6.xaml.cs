/*
 * Builds, in code, the row template for the transactions list on the current bank statement page.
 * Each row shows a title set between two olive lines, followed by tappable Date and Debit sort
 * headers. Title and sort state bind to the row item's Key. Header captions and sort commands bind
 * through the page's own BindingContext, so the page's view model must supply the Translations
 * indexer and both sort commands.
 */
using TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement.BankStatementBlocks;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CurrentBankStatement;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement;

public partial class CurrentBankStatement : ContentPage
{
    public CurrentBankStatement()
	{
		// Must run first: it creates transactionsList, which the next statement reads.
		InitializeComponent();

		// The factory runs for each cell the list creates, so every element and binding below is
		// built fresh per row.
		transactionsList.ItemTemplate = new DataTemplate(() =>
		{
			ViewCell cell = new ViewCell { Height = 105 };
			Grid grid = new Grid
			{
				VerticalOptions = LayoutOptions.Start,
				Padding = new Thickness(15, 40, 15, 10)
			};

			// Star, Auto, Star: the title keeps its own width and the two lines split the rest
			// equally, which centres the title between them.
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			BoxView bv1 = new BoxView
			{
				Color = (Color)Application.Current.Resources["brightOlive"],
				HeightRequest = 1,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(0, 5, 0, 0),
				VerticalOptions = LayoutOptions.Center

			};
			Grid.SetColumn(bv1, 0);

			Label lblSalaryTitle = new Label
			{
				TextColor = (Color)Application.Current.Resources["brightOlive"],
				FontAttributes = FontAttributes.Bold,
				FontSize = 18
			};

			// The path is resolved against the row's own BindingContext, so that item must have a
			// Key with a Header.
			lblSalaryTitle.SetBinding(Label.TextProperty, "Key.Header");
			Grid.SetColumn(lblSalaryTitle, 1);

			BoxView bv2 = new BoxView
			{
				Color = (Color)Application.Current.Resources["brightOlive"],
				HeightRequest = 1,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(0, 5, 0, 0),
				VerticalOptions = LayoutOptions.Center

			};
			Grid.SetColumn(bv2, 2);
			grid.Children.Add(bv1);
			grid.Children.Add(lblSalaryTitle);
			grid.Children.Add(bv2);

			// Second row has a fixed 95-wide first column and two equal star columns. Only columns
			// 0 and 2 receive a header; column 1 gets no child.
			Grid grd = new Grid
			{
				VerticalOptions = LayoutOptions.Start,
				Padding = new Thickness(0, 0, 0, 10),
				RowSpacing = 0
			};
			grd.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(95) });
			grd.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			grd.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			StackLayout hDateLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.Center
			};
			Grid.SetColumn(hDateLayout, 0);
			// Opacity and the arrow's Rotation both come from the Date entry of the item's sort
			// state. Changing those values is how the view model marks the active column and its
			// direction.
			hDateLayout.SetBinding(Label.OpacityProperty, "Key.SortingHeaders.Headers[Date].Opacity");
			var tgrDate = new TapGestureRecognizer();
			// Source = this resolves the command on the page's view model rather than on the row.
			// The parameter path "." passes the row's own bound item to that command.
			tgrDate.SetBinding(TapGestureRecognizer.CommandProperty, new Binding { Source = this, 
				Path = "BindingContext.SortByDateCommand"});
			tgrDate.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding { Path=  "."});
			hDateLayout.GestureRecognizers.Add(tgrDate);
			Label headerDate = new Label
			{
				TextColor = (Color)Application.Current.Resources["black"],
				FontSize = 13,
				VerticalOptions = LayoutOptions.Center,
			};
			// The caption also binds through the page, so it uses the page's Translations, not the
			// row item.
			headerDate.SetBinding(Label.TextProperty, new Binding { Source = this, Path = "BindingContext.Translations[CurrentStatement_Header_Date]" });
			
			hDateLayout.Children.Add(headerDate);
			
			// Both headers use the same down-arrow file; only the bound Rotation turns it.
			Image imgDate = new Image { 
				Source = ImageSource.FromFile("picto_blk_arrowdown"),  
				WidthRequest = 13, 
				HeightRequest = 10, 
				VerticalOptions = LayoutOptions.CenterAndExpand, 
				HorizontalOptions = LayoutOptions.CenterAndExpand 
			};
			imgDate.SetBinding(VisualElement.RotationProperty, "Key.SortingHeaders.Headers[Date].Rotation");
			hDateLayout.Children.Add(imgDate);
			grd.Children.Add(hDateLayout);


			StackLayout hDebitLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.Center
			};
			// Placed in column 2, so the middle column stays empty.
			Grid.SetColumn(hDebitLayout, 2);
			hDebitLayout.SetBinding(Label.OpacityProperty, "Key.SortingHeaders.Headers[Debit].Opacity");
			var tgrDebit = new TapGestureRecognizer();
			tgrDebit.SetBinding(TapGestureRecognizer.CommandProperty, new Binding
			{
				Source = this,
				Path = "BindingContext.SortByDebitCommand"
			});
			tgrDebit.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding { Path = "." });
			hDebitLayout.GestureRecognizers.Add(tgrDebit);

			Label headerDebit = new Label
			{
				TextColor = (Color)Application.Current.Resources["black"],
				FontSize = 13,
				VerticalOptions = LayoutOptions.Center,
			};
			headerDebit.SetBinding(Label.TextProperty, new Binding { Source = this, Path = "BindingContext.Translations[CurrentStatement_Header_Debit]" });
			
			hDebitLayout.Children.Add(headerDebit);

			Image imgDebit = new Image { 
				Source = ImageSource.FromFile("picto_blk_arrowdown"),  
				WidthRequest = 13, 
				HeightRequest = 10,
				VerticalOptions = LayoutOptions.CenterAndExpand, 
				HorizontalOptions = LayoutOptions.CenterAndExpand };
			imgDebit.SetBinding(VisualElement.RotationProperty, "Key.SortingHeaders.Headers[Debit].Rotation");
			hDebitLayout.Children.Add(imgDebit);
			grd.Children.Add(hDebitLayout);

			StackLayout all = new StackLayout();
			all.Children.Add(grid);
			all.Children.Add(grd);
			// Both rows sit on a white background. The -1 vertical margin lets the view reach one
			// unit past the cell's top and bottom edges.
			ContentView mainView = new ContentView { Content = all, BackgroundColor = (Color)Application.Current.Resources["white"], Margin = new Thickness(0, -1) };
			cell.View = mainView;
			return cell;
		});
	}
}
