/*
 * Builds a step page in code. Four label styles are registered in the page resources before any
 * control looks them up. A shadowed, rounded Border then holds a header and a two-column grid of
 * duration, repayments, rate and cost, with two repayment lists bound side by side. A footer row
 * below the scroll area holds the confirm button and the legal-mentions tap target.
 */
using TorviVex.Galrivo.App.MyAccounts.Converters;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using TitleBar = TorviVex.Galrivo.App.MyAccounts.Views.Shared.TitleBar;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.AA
{
	public partial class Step2 : ContentPage
	{
		[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
		private void InitializeComponent()
		{
			Resources = new ResourceDictionary();
			Resources.Add("negateBooleanConverter", new NegateBooleanConverter());

			var amountLabelStyle = new Style(typeof(Label));
			amountLabelStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = LookupResource("white") });
			amountLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand });
			amountLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
			amountLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = LookupResource("slateGrey") });
			amountLabelStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
			amountLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 14, 0, 14) });
			Resources.Add("AmountLabel", amountLabelStyle);

			var amountLabelGridStyle = new Style(typeof(Label));
			amountLabelGridStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = LookupResource("white") });
			amountLabelGridStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand });
			amountLabelGridStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
			amountLabelGridStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = LookupResource("slateGrey") });
			amountLabelGridStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
			amountLabelGridStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, 0) });
			Resources.Add("AmountLabelGrid", amountLabelGridStyle);

			var amountStyle = new Style(typeof(Label));
			amountStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = LookupResource("white") });
			amountStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand });
			amountStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
			amountStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
			amountStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = LookupResource("slateGrey") });
			amountStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
			amountStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.End });
			amountStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(2, 14, 0, 14) });
			Resources.Add("Amount", amountStyle);

			var amountGridStyle = new Style(typeof(Label));
			amountGridStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = LookupResource("white") });
			amountGridStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand });
			amountGridStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
			amountGridStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
			amountGridStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = LookupResource("slateGrey") });
			amountGridStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
			amountGridStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.End });
			amountGridStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 5, 0) });
			Resources.Add("AmountGrid", amountGridStyle);

			NavigationPage.SetHasNavigationBar(this, false);
			Style = (Style)LookupResource("ContentPageStyle");
			SetBinding(Page.TitleProperty, new Binding("Translations[INeedMoneyAAStep2_Label_Title]"));
			SetValue(global::Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, false);

			var mainGrid = new Grid
			{
				RowSpacing = 0,
				ColumnSpacing = 0,
				VerticalOptions = LayoutOptions.Fill
			};
			mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new OnIdiom<GridLength> { Phone = new GridLength(0), Tablet = new GridLength(18.2, GridUnitType.Star) } });
			mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new OnIdiom<GridLength> { Phone = GridLength.Star, Tablet = new GridLength(66, GridUnitType.Star) } });
			mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new OnIdiom<GridLength> { Phone = new GridLength(0), Tablet = new GridLength(18.2, GridUnitType.Star) } });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(60) });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			var titleBar = new TitleBar();
			Grid.SetRow(titleBar, 0);
			Grid.SetColumn(titleBar, 1);
			titleBar.SetBinding(BindableObject.BindingContextProperty, new Binding("VMTitleBar"));
			mainGrid.Children.Add(titleBar);

			var scrollView = new ScrollView
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			Grid.SetRow(scrollView, 1);
			Grid.SetRowSpan(scrollView, 3);
			Grid.SetColumn(scrollView, 1);
			scrollView.BackgroundColor = (Color)LookupResource("white");
			scrollView.SetValue(global::Microsoft.Maui.Controls.Compatibility.Layout.PaddingProperty, new Thickness(0, 0, 0, 0));

			var scrollContent = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Fill
			};

			var contentGrid = new Grid
			{
				ColumnSpacing = 0,
				RowSpacing = 0,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20, GridUnitType.Star) });
			contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(335, GridUnitType.Star) });
			contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20, GridUnitType.Star) });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

			var recapLabel = new Label
			{
				VerticalOptions = LayoutOptions.Start,
				VerticalTextAlignment = TextAlignment.Start,
				FontSize = 20,
				HorizontalTextAlignment = TextAlignment.Start,
				FontFamily = "AllRoundGothicBold"
			};
			Grid.SetRow(recapLabel, 1);
			Grid.SetColumn(recapLabel, 1);
			recapLabel.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyAAStep2_Label_RecapMessage]"));
			recapLabel.TextColor = (Color)LookupResource("grey110");
			recapLabel.Margin = new Thickness(0);
			contentGrid.Children.Add(recapLabel);

			var border = new Border
			{
				StrokeThickness = 1,
				StrokeShape = new RoundRectangle
				{
					CornerRadius = new CornerRadius(20, 20, 20, 20)
				}
			};
			Grid.SetColumn(border, 1);
			Grid.SetRow(border, 3);
			border.BackgroundColor = (Color)LookupResource("white");
			border.HorizontalOptions = LayoutOptions.Center;
			border.Shadow = new Shadow
			{
				Brush = new SolidColorBrush(new Color(0.33333334f, 0.3372549f, 0.35686275f, 1f)),
				Offset = new Point(0, 2),
				Radius = 12f,
				Opacity = 0.2f
			};

			var cardStack = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				Spacing = 0
			};

			var headerFlex = new FlexLayout();
			headerFlex.BackgroundColor = (Color)LookupResource("green10");
			headerFlex.Padding = new Thickness(0);
			headerFlex.JustifyContent = FlexJustify.SpaceAround;

			var frameHeaderLabel = new Label();
			frameHeaderLabel.BackgroundColor = (Color)LookupResource("green10");
			frameHeaderLabel.TextColor = (Color)LookupResource("black");
			frameHeaderLabel.SetBinding(Label.FormattedTextProperty, new Binding("FrameHeader"));
			frameHeaderLabel.Margin = new Thickness(12, 10, 0, 10);
			frameHeaderLabel.VerticalOptions = LayoutOptions.Center;
			frameHeaderLabel.VerticalTextAlignment = TextAlignment.Center;
			frameHeaderLabel.FontSize = 16;
			frameHeaderLabel.HorizontalTextAlignment = TextAlignment.Start;
			frameHeaderLabel.HorizontalOptions = LayoutOptions.End;
			headerFlex.Children.Add(frameHeaderLabel);

			var amountRequestedLabel = new Label();
			amountRequestedLabel.BackgroundColor = (Color)LookupResource("green10");
			amountRequestedLabel.TextColor = (Color)LookupResource("black");
			amountRequestedLabel.SetBinding(Label.TextProperty, new Binding("AmountRequested"));
			amountRequestedLabel.Margin = new Thickness(0, 0, 9, 0);
			amountRequestedLabel.FontAttributes = FontAttributes.Bold;
			amountRequestedLabel.VerticalOptions = LayoutOptions.Center;
			amountRequestedLabel.VerticalTextAlignment = TextAlignment.Center;
			amountRequestedLabel.HorizontalTextAlignment = TextAlignment.End;
			amountRequestedLabel.HorizontalOptions = LayoutOptions.End;
			amountRequestedLabel.FontSize = 16;
			headerFlex.Children.Add(amountRequestedLabel);
			cardStack.Children.Add(headerFlex);

			var detailsGrid = new Grid
			{
				ColumnSpacing = 0,
				RowSpacing = 1,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(20, 15, 20, 0)
			};
			detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
			detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
			detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			var durationLabel = new Label();
			Grid.SetRow(durationLabel, 0);
			Grid.SetColumn(durationLabel, 0);
			durationLabel.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyAAStep2_Label_Duration]"));
			durationLabel.Style = (Style)LookupResource("AmountLabel");
			durationLabel.VerticalOptions = LayoutOptions.Center;
			durationLabel.VerticalTextAlignment = TextAlignment.Center;
			detailsGrid.Children.Add(durationLabel);

			var durationValueLabel = new Label();
			Grid.SetRow(durationValueLabel, 0);
			Grid.SetColumn(durationValueLabel, 1);
			durationValueLabel.SetBinding(Label.TextProperty, new Binding("DurationNeeded"));
			durationValueLabel.Style = (Style)LookupResource("Amount");
			durationValueLabel.VerticalOptions = LayoutOptions.Center;
			durationValueLabel.VerticalTextAlignment = TextAlignment.Center;
			detailsGrid.Children.Add(durationValueLabel);

			var firstSeparator = new BoxView { HeightRequest = 1 };
			Grid.SetRow(firstSeparator, 1);
			Grid.SetColumnSpan(firstSeparator, 2);
			firstSeparator.BackgroundColor = (Color)LookupResource("pinkishGrey");
			firstSeparator.VerticalOptions = LayoutOptions.FillAndExpand;
			firstSeparator.HorizontalOptions = LayoutOptions.FillAndExpand;
			detailsGrid.Children.Add(firstSeparator);

			var repaymentLabelsStack = new VerticalStackLayout
			{
				Padding = new Thickness(0),
				Margin = new Thickness(0, 0, 0, 5)
			};
			Grid.SetRow(repaymentLabelsStack, 2);
			Grid.SetColumn(repaymentLabelsStack, 0);

			var repaymentTextLabel = new Label();
			repaymentTextLabel.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyAAStep2_Label_RepayementText]"));
			repaymentTextLabel.Style = (Style)LookupResource("AmountLabel");
			repaymentTextLabel.FontAttributes = FontAttributes.Bold;
			repaymentTextLabel.HorizontalTextAlignment = TextAlignment.Start;
			repaymentTextLabel.FontSize = 16;
			repaymentTextLabel.TextColor = (Color)LookupResource("grey110");
			repaymentLabelsStack.Children.Add(repaymentTextLabel);

			var repaymentLabelsRow = new HorizontalStackLayout { HorizontalOptions = LayoutOptions.Fill };

			var paymentsImage = new Image
			{
				Source = ImageSource.FromFile("picto_payments_line_large.png"),
				WidthRequest = 13,
				HeightRequest = 78,
				VerticalOptions = LayoutOptions.Start,
				Margin = new Thickness(0, 3, 0, 0)
			};
			repaymentLabelsRow.Children.Add(paymentsImage);

			var repaymentLabelsList = new VerticalStackLayout
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Spacing = 0
			};
			repaymentLabelsList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("RepaymentList"));
			var repaymentLabelTemplate = new DataTemplate();
			var repaymentLabelLoader = new RepaymentLabelTemplate();
			repaymentLabelLoader.parentValues = new object[] { repaymentLabelTemplate, repaymentLabelsList, repaymentLabelsRow, repaymentLabelsStack, detailsGrid, cardStack, border, contentGrid, scrollContent, scrollView, mainGrid, this };
			repaymentLabelLoader.root = this;
			repaymentLabelTemplate.LoadTemplate = repaymentLabelLoader.LoadDataTemplate;
			BindableLayout.SetItemTemplate(repaymentLabelsList, repaymentLabelTemplate);
			repaymentLabelsRow.Children.Add(repaymentLabelsList);
			repaymentLabelsStack.Children.Add(repaymentLabelsRow);
			detailsGrid.Children.Add(repaymentLabelsStack);

			var repaymentAmountsStack = new VerticalStackLayout
			{
				Padding = new Thickness(0),
				Margin = new Thickness(0, 28, 0, 5),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.End
			};
			Grid.SetRow(repaymentAmountsStack, 2);
			Grid.SetColumn(repaymentAmountsStack, 1);

			var repaymentAmountsRow = new HorizontalStackLayout { HorizontalOptions = LayoutOptions.Fill };

			var repaymentAmountsList = new VerticalStackLayout
			{
				HorizontalOptions = LayoutOptions.End,
				Spacing = 0
			};
			repaymentAmountsList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("RepaymentList"));
			var repaymentAmountTemplate = new DataTemplate();
			var repaymentAmountLoader = new RepaymentAmountTemplate();
			repaymentAmountLoader.parentValues = new object[] { repaymentAmountTemplate, repaymentAmountsList, repaymentAmountsRow, repaymentAmountsStack, detailsGrid, cardStack, border, contentGrid, scrollContent, scrollView, mainGrid, this };
			repaymentAmountLoader.root = this;
			repaymentAmountTemplate.LoadTemplate = repaymentAmountLoader.LoadDataTemplate;
			BindableLayout.SetItemTemplate(repaymentAmountsList, repaymentAmountTemplate);
			repaymentAmountsRow.Children.Add(repaymentAmountsList);
			repaymentAmountsStack.Children.Add(repaymentAmountsRow);
			detailsGrid.Children.Add(repaymentAmountsStack);

			var secondSeparator = new BoxView { HeightRequest = 1 };
			Grid.SetRow(secondSeparator, 3);
			Grid.SetColumnSpan(secondSeparator, 2);
			secondSeparator.Margin = new Thickness(0, 10, 0, 0);
			secondSeparator.BackgroundColor = (Color)LookupResource("pinkishGrey");
			secondSeparator.VerticalOptions = LayoutOptions.FillAndExpand;
			secondSeparator.HorizontalOptions = LayoutOptions.FillAndExpand;
			detailsGrid.Children.Add(secondSeparator);

			var taegLabel = new Label();
			Grid.SetRow(taegLabel, 4);
			Grid.SetColumn(taegLabel, 0);
			taegLabel.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyAAStep2_Label_TAEG]"));
			taegLabel.Style = (Style)LookupResource("AmountLabel");
			taegLabel.VerticalOptions = LayoutOptions.Center;
			taegLabel.VerticalTextAlignment = TextAlignment.Center;
			detailsGrid.Children.Add(taegLabel);

			var taegValueLabel = new Label();
			Grid.SetRow(taegValueLabel, 4);
			Grid.SetColumn(taegValueLabel, 1);
			taegValueLabel.SetBinding(Label.TextProperty, new Binding("TAEG"));
			taegValueLabel.Style = (Style)LookupResource("Amount");
			taegValueLabel.VerticalOptions = LayoutOptions.Center;
			taegValueLabel.VerticalTextAlignment = TextAlignment.Center;
			detailsGrid.Children.Add(taegValueLabel);

			var thirdSeparator = new BoxView { HeightRequest = 1 };
			Grid.SetRow(thirdSeparator, 5);
			Grid.SetColumnSpan(thirdSeparator, 2);
			thirdSeparator.Margin = new Thickness(0, 0, 0, 0);
			thirdSeparator.BackgroundColor = (Color)LookupResource("pinkishGrey");
			thirdSeparator.VerticalOptions = LayoutOptions.FillAndExpand;
			thirdSeparator.HorizontalOptions = LayoutOptions.FillAndExpand;
			detailsGrid.Children.Add(thirdSeparator);

			var costLabel = new Label();
			Grid.SetRow(costLabel, 6);
			Grid.SetColumn(costLabel, 0);
			costLabel.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyAAStep2_Label_CostV2]"));
			costLabel.Style = (Style)LookupResource("AmountLabel");
			costLabel.VerticalOptions = LayoutOptions.Center;
			costLabel.VerticalTextAlignment = TextAlignment.Center;
			detailsGrid.Children.Add(costLabel);

			var costValueLabel = new Label();
			Grid.SetRow(costValueLabel, 6);
			Grid.SetColumn(costValueLabel, 1);
			costValueLabel.SetBinding(Label.TextProperty, new Binding("Cost"));
			costValueLabel.Style = (Style)LookupResource("Amount");
			costValueLabel.VerticalOptions = LayoutOptions.Center;
			costValueLabel.VerticalTextAlignment = TextAlignment.Center;
			detailsGrid.Children.Add(costValueLabel);

			cardStack.Children.Add(detailsGrid);
			border.Content = cardStack;
			contentGrid.Children.Add(border);
			scrollContent.Children.Add(contentGrid);
			scrollView.Content = scrollContent;
			mainGrid.Children.Add(scrollView);

			var footerStack = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.End
			};
			Grid.SetColumn(footerStack, 1);
			Grid.SetRow(footerStack, 4);

			var footerGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.EndAndExpand
			};
			footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2) });
			footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
			footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(48) });
			footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
			footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
			footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(10) });

			var footerSeparator = new BoxView
			{
				HeightRequest = 1,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.EndAndExpand
			};
			Grid.SetRow(footerSeparator, 0);
			footerSeparator.Color = (Color)LookupResource("pinkishGrey");
			footerGrid.Children.Add(footerSeparator);

			var confirmButton = new Button { CornerRadius = 25 };
			Grid.SetRow(confirmButton, 2);
			confirmButton.SetBinding(Button.TextProperty, new Binding("Translations[INeedMoneyAAStep2_Button_ConfirmV2]"));
			confirmButton.BackgroundColor = (Color)LookupResource("brightOlive");
			confirmButton.TextColor = (Color)LookupResource("grey110");
			confirmButton.Padding = new Thickness(15, 0);
			confirmButton.FontAttributes = FontAttributes.Bold;
			confirmButton.HorizontalOptions = LayoutOptions.FillAndExpand;
			confirmButton.Margin = new Thickness(15, 0);
			confirmButton.ImageSource = ImageSource.FromFile("picto_blk_chevron_right");
			confirmButton.ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 15);
			confirmButton.SetBinding(Button.CommandProperty, new Binding("ContinueCommand"));
			footerGrid.Children.Add(confirmButton);

			var legalMentionsStack = new StackLayout();
			Grid.SetRow(legalMentionsStack, 4);
			var legalMentionsTap = new TapGestureRecognizer();
			legalMentionsTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowLegalMentionsCommand"));
			legalMentionsStack.GestureRecognizers.Add(legalMentionsTap);

			var legalMentionsLabel = new Label
			{
				FontSize = 12,
				FontAttributes = FontAttributes.Bold
			};
			legalMentionsLabel.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyAAStep2_Button_LegalMentions]"));
			legalMentionsLabel.TextColor = (Color)LookupResource("grey110");
			legalMentionsLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
			legalMentionsStack.Children.Add(legalMentionsLabel);
			footerGrid.Children.Add(legalMentionsStack);
			footerStack.Children.Add(footerGrid);
			mainGrid.Children.Add(footerStack);

			Content = mainGrid;
		}

		/// <summary>
		/// Page resources are checked before application resources, so a key defined on this page
		/// overrides an app-wide one with the same name.
		/// </summary>
		private object LookupResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;
			// A missing key yields null rather than throwing.
			return null;
		}
	}
}
