/*
 * Builds the loan recap page entirely in code: a three-column grid whose side columns collapse to
 * zero on phones, a title bar, a scrolling card showing duration, repayment schedule and TAEG, and
 * a footer with validate and legal-mention actions.
 */
using TorviVex.Galrivo.App.MyAccounts.Converters;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Maui.Layouts;
using Color = Microsoft.Maui.Graphics.Color;
using View = Microsoft.Maui.Controls.View;
using TitleBar = TorviVex.Galrivo.App.MyAccounts.Views.Shared.TitleBar;


namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VNF;

public partial class Step3 : ContentPage
{
	public Step3()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Page-local styles must be added before any control looks them up.
	/// </summary>
	private void InitializeComponent()
	{
		Resources = new ResourceDictionary();
		Resources.Add("negateBooleanConverter", new NegateBooleanConverter());

		Resources.Add("AmountLabel", new Style(typeof(Label))
		{
			Setters =
			{
				new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetResource<Color>("white") },
				new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand },
				new Setter { Property = Label.FontSizeProperty, Value = 16d },
				new Setter { Property = Label.TextColorProperty, Value = GetResource<Color>("slateGrey") },
				new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center },
				new Setter { Property = View.MarginProperty, Value = new Thickness(0, 14, 0, 14) }
			}
		});

		Resources.Add("AmountLabelGrid", new Style(typeof(Label))
		{
			Setters =
			{
				new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetResource<Color>("white") },
				new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand },
				new Setter { Property = Label.FontSizeProperty, Value = 16d },
				new Setter { Property = Label.TextColorProperty, Value = GetResource<Color>("slateGrey") },
				new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center },
				new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, 0) }
			}
		});

		Resources.Add("Amount", new Style(typeof(Label))
		{
			Setters =
			{
				new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetResource<Color>("white") },
				new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand },
				new Setter { Property = Label.FontSizeProperty, Value = 16d },
				new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold },
				new Setter { Property = Label.TextColorProperty, Value = GetResource<Color>("slateGrey") },
				new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center },
				new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.End },
				new Setter { Property = View.MarginProperty, Value = new Thickness(2, 14, 0, 14) }
			}
		});

		Resources.Add("AmountGrid", new Style(typeof(Label))
		{
			Setters =
			{
				new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetResource<Color>("white") },
				new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand },
				new Setter { Property = Label.FontSizeProperty, Value = 16d },
				new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold },
				new Setter { Property = Label.TextColorProperty, Value = GetResource<Color>("slateGrey") },
				new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center },
				new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.End },
				new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 5, 0) }
			}
		});

		NavigationPage.SetHasNavigationBar(this, false);
		Style = GetResource<Style>("ContentPageStyle");
		SetValue(Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, false);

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
		titleBar.SetBinding(BindingContextProperty, "VMTitleBar");
		mainGrid.Children.Add(titleBar);

		var scrollView = new ScrollView
		{
			VerticalOptions = LayoutOptions.Fill,
			HorizontalOptions = LayoutOptions.FillAndExpand,
			BackgroundColor = GetResource<Color>("white"),
			Padding = new Thickness(0, 0, 0, 0)
		};
		Grid.SetRow(scrollView, 1);
		Grid.SetRowSpan(scrollView, 3);
		Grid.SetColumn(scrollView, 1);

		var scrollStack = new StackLayout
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
		contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
		contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
		contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });
		contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
		contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

		var recapLabel = new Label
		{
			FontSize = 20,
			FontAttributes = FontAttributes.Bold,
			HorizontalTextAlignment = TextAlignment.Start,
			FontFamily = "AllRoundGothicBold",
			TextColor = GetResource<Color>("grey110"),
			Margin = new Thickness(0)
		};
		Grid.SetRow(recapLabel, 1);
		Grid.SetColumn(recapLabel, 1);
		recapLabel.SetBinding(Label.TextProperty, "Translations[INeedMoneyVNFStep3_Label_RecapMessage]");
		contentGrid.Children.Add(recapLabel);

		var recapBorder = new Border
		{
			StrokeThickness = 1,
			StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = new CornerRadius(20, 20, 20, 20) },
			BackgroundColor = GetResource<Color>("white"),
			HorizontalOptions = LayoutOptions.Center,
			Shadow = new Shadow
			{
				Brush = new SolidColorBrush(new Color(0.33333334f, 0.3372549f, 0.35686275f, 1f)),
				Offset = new Point(0, 2),
				Radius = 12f,
				Opacity = 0.2f
			}
		};
		Grid.SetColumn(recapBorder, 1);
		Grid.SetRow(recapBorder, 3);

		var recapStack = new StackLayout
		{
			Orientation = StackOrientation.Vertical,
			Spacing = 0
		};

		var headerLayout = new FlexLayout
		{
			BackgroundColor = GetResource<Color>("green10"),
			Padding = new Thickness(0),
			JustifyContent = FlexJustify.SpaceAround
		};

		var headerLabel = new Label
		{
			BackgroundColor = GetResource<Color>("green10"),
			TextColor = GetResource<Color>("black"),
			Margin = new Thickness(8, 10, 0, 10),
			VerticalOptions = LayoutOptions.Center,
			VerticalTextAlignment = TextAlignment.Center,
			FontSize = 16,
			HorizontalTextAlignment = TextAlignment.Start,
			HorizontalOptions = LayoutOptions.End
		};
		headerLabel.SetBinding(Label.FormattedTextProperty, "FrameHeader");
		headerLayout.Children.Add(headerLabel);

		var amountRequestedLabel = new Label
		{
			BackgroundColor = GetResource<Color>("green10"),
			TextColor = GetResource<Color>("black"),
			Margin = new Thickness(0, 0, 7, 0),
			FontAttributes = FontAttributes.Bold,
			VerticalOptions = LayoutOptions.Center,
			VerticalTextAlignment = TextAlignment.Center,
			HorizontalTextAlignment = TextAlignment.End,
			HorizontalOptions = LayoutOptions.End,
			FontSize = 16
		};
		amountRequestedLabel.SetBinding(Label.TextProperty, "AmountRequested");
		headerLayout.Children.Add(amountRequestedLabel);
		recapStack.Children.Add(headerLayout);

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
		detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
		detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
		detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
		detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

		var durationLabel = new Label
		{
			Style = GetResource<Style>("AmountLabel"),
			VerticalOptions = LayoutOptions.Center,
			VerticalTextAlignment = TextAlignment.Center
		};
		Grid.SetRow(durationLabel, 0);
		Grid.SetColumn(durationLabel, 0);
		durationLabel.SetBinding(Label.TextProperty, "Translations[INeedMoneyVNFStep3_Label_Duration]");
		detailsGrid.Children.Add(durationLabel);

		var durationValueLabel = new Label
		{
			Style = GetResource<Style>("Amount"),
			VerticalOptions = LayoutOptions.Center,
			VerticalTextAlignment = TextAlignment.Center
		};
		Grid.SetRow(durationValueLabel, 0);
		Grid.SetColumn(durationValueLabel, 1);
		durationValueLabel.SetBinding(Label.TextProperty, "DurationNeeded");
		detailsGrid.Children.Add(durationValueLabel);

		var durationSeparator = new BoxView
		{
			HeightRequest = 1,
			BackgroundColor = GetResource<Color>("pinkishGrey"),
			VerticalOptions = LayoutOptions.FillAndExpand,
			HorizontalOptions = LayoutOptions.FillAndExpand
		};
		Grid.SetRow(durationSeparator, 1);
		Grid.SetColumnSpan(durationSeparator, 2);
		detailsGrid.Children.Add(durationSeparator);

		var repaymentStack = new VerticalStackLayout
		{
			Padding = new Thickness(0),
			Margin = new Thickness(0, 0, 0, 5)
		};
		Grid.SetRow(repaymentStack, 2);
		Grid.SetColumn(repaymentStack, 0);

		var repaymentTextLabel = new Label
		{
			Style = GetResource<Style>("AmountLabel"),
			FontAttributes = FontAttributes.Bold,
			HorizontalTextAlignment = TextAlignment.Start,
			FontSize = 16,
			TextColor = GetResource<Color>("grey110")
		};
		repaymentTextLabel.SetBinding(Label.TextProperty, "Translations[INeedMoneyVNFStep3_Label_RepayementText]");
		repaymentStack.Children.Add(repaymentTextLabel);

		var repaymentRow = new HorizontalStackLayout
		{
			HorizontalOptions = LayoutOptions.Fill
		};

		var paymentsImage = new Image
		{
			Source = ImageSource.FromFile("picto_payments_line.png"),
			WidthRequest = 13,
			HeightRequest = 55,
			VerticalOptions = LayoutOptions.Start,
			Margin = new Thickness(0, 3, 0, 0)
		};
		repaymentRow.Children.Add(paymentsImage);

		var repaymentLabels = new VerticalStackLayout
		{
			HorizontalOptions = LayoutOptions.FillAndExpand,
			Spacing = 0
		};
		repaymentLabels.SetBinding(BindableLayout.ItemsSourceProperty, "RepaymentList");
		BindableLayout.SetItemTemplate(repaymentLabels, new DataTemplate(LoadRepaymentLabelTemplate));
		repaymentRow.Children.Add(repaymentLabels);
		repaymentStack.Children.Add(repaymentRow);
		detailsGrid.Children.Add(repaymentStack);

		var repaymentAmountStack = new VerticalStackLayout
		{
			Padding = new Thickness(0),
			Margin = new Thickness(0, 28, 0, 5),
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.End
		};
		Grid.SetRow(repaymentAmountStack, 2);
		Grid.SetColumn(repaymentAmountStack, 1);

		var repaymentAmountRow = new HorizontalStackLayout
		{
			HorizontalOptions = LayoutOptions.Fill
		};

		var repaymentAmounts = new VerticalStackLayout
		{
			HorizontalOptions = LayoutOptions.End,
			Spacing = 0
		};
		repaymentAmounts.SetBinding(BindableLayout.ItemsSourceProperty, "RepaymentList");
		BindableLayout.SetItemTemplate(repaymentAmounts, new DataTemplate(LoadRepaymentAmountTemplate));
		repaymentAmountRow.Children.Add(repaymentAmounts);
		repaymentAmountStack.Children.Add(repaymentAmountRow);
		detailsGrid.Children.Add(repaymentAmountStack);

		var repaymentSeparator = new BoxView
		{
			HeightRequest = 1,
			Margin = new Thickness(0, 10, 0, 0),
			BackgroundColor = GetResource<Color>("pinkishGrey"),
			VerticalOptions = LayoutOptions.FillAndExpand,
			HorizontalOptions = LayoutOptions.FillAndExpand
		};
		Grid.SetRow(repaymentSeparator, 3);
		Grid.SetColumnSpan(repaymentSeparator, 2);
		detailsGrid.Children.Add(repaymentSeparator);

		var taegLabel = new Label
		{
			Style = GetResource<Style>("AmountLabel"),
			VerticalOptions = LayoutOptions.Center,
			VerticalTextAlignment = TextAlignment.Center
		};
		Grid.SetRow(taegLabel, 4);
		Grid.SetColumn(taegLabel, 0);
		taegLabel.SetBinding(Label.TextProperty, "Translations[INeedMoneyVNFStep3_Label_TAEG]");
		detailsGrid.Children.Add(taegLabel);

		var taegValueLabel = new Label
		{
			Style = GetResource<Style>("Amount"),
			VerticalOptions = LayoutOptions.Center,
			VerticalTextAlignment = TextAlignment.Center
		};
		Grid.SetRow(taegValueLabel, 4);
		Grid.SetColumn(taegValueLabel, 1);
		taegValueLabel.SetBinding(Label.TextProperty, "TAEG");
		detailsGrid.Children.Add(taegValueLabel);

		var bottomFrame = new Frame
		{
			CornerRadius = 5f,
			Padding = new Thickness(14),
			Margin = new Thickness(0, 0, 0, 14),
			BackgroundColor = GetResource<Color>("blue10"),
			HasShadow = false
		};
		Grid.SetRow(bottomFrame, 6);
		Grid.SetColumn(bottomFrame, 0);
		Grid.SetColumnSpan(bottomFrame, 2);

		var bottomFrameLabel = new Label
		{
			TextColor = GetResource<Color>("black"),
			FontSize = 11,
			HorizontalTextAlignment = TextAlignment.Start,
			VerticalOptions = LayoutOptions.Center,
			VerticalTextAlignment = TextAlignment.Center
		};
		bottomFrameLabel.SetBinding(Label.FormattedTextProperty, "FrameBottom");
		bottomFrame.Content = bottomFrameLabel;
		detailsGrid.Children.Add(bottomFrame);

		recapStack.Children.Add(detailsGrid);
		recapBorder.Content = recapStack;
		contentGrid.Children.Add(recapBorder);
		scrollStack.Children.Add(contentGrid);
		scrollView.Content = scrollStack;
		mainGrid.Children.Add(scrollView);

		var footerGrid = new Grid
		{
			HorizontalOptions = LayoutOptions.FillAndExpand,
			VerticalOptions = LayoutOptions.End
		};
		Grid.SetColumn(footerGrid, 1);
		Grid.SetRow(footerGrid, 4);
		footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2) });
		footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
		footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(48) });
		footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
		footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
		footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });

		var footerSeparator = new BoxView
		{
			HeightRequest = 1,
			HorizontalOptions = LayoutOptions.FillAndExpand,
			VerticalOptions = LayoutOptions.EndAndExpand,
			Color = GetResource<Color>("pinkishGrey")
		};
		Grid.SetRow(footerSeparator, 0);
		footerGrid.Children.Add(footerSeparator);

		var validateButton = new Button
		{
			ZIndex = 2,
			CornerRadius = 50,
			BackgroundColor = GetResource<Color>("brightOlive"),
			TextColor = GetResource<Color>("grey110"),
			Padding = new Thickness(15, 0),
			FontAttributes = FontAttributes.Bold,
			HorizontalOptions = LayoutOptions.FillAndExpand,
			Margin = new Thickness(15, 0),
			ImageSource = ImageSource.FromFile("picto_blk_chevron_right"),
			ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 15)
		};
		Grid.SetRow(validateButton, 2);
		validateButton.SetBinding(Button.TextProperty, "Translations[INeedMoneyVNFStep3_Button_Validate]");
		var continueTap = new TapGestureRecognizer();
		continueTap.SetBinding(TapGestureRecognizer.CommandProperty, "ContinueCommand");
		validateButton.SetBinding(Button.CommandProperty, "ContinueCommand");
		footerGrid.Children.Add(validateButton);

		var legalMentionsStack = new StackLayout();
		Grid.SetRow(legalMentionsStack, 4);
		var legalMentionsTap = new TapGestureRecognizer();
		legalMentionsTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowLegalMentionsCommand");
		legalMentionsStack.GestureRecognizers.Add(legalMentionsTap);

		var legalMentionsLabel = new Label
		{
			FontSize = 12,
			FontAttributes = FontAttributes.Bold,
			TextColor = GetResource<Color>("grey110"),
			HorizontalOptions = LayoutOptions.CenterAndExpand
		};
		legalMentionsLabel.SetBinding(Label.TextProperty, "Translations[INeedMoneyVNFStep3_Button_LegalMentions]");
		legalMentionsStack.Children.Add(legalMentionsLabel);
		footerGrid.Children.Add(legalMentionsStack);
		mainGrid.Children.Add(footerGrid);

		Content = mainGrid;
	}

	/// <summary>
	/// Looks in the page's own resources first, then the application's; a missing key, or no
	/// current application, yields default, so colors and styles can silently be null.
	/// </summary>
	private T GetResource<T>(string key)
	{
		// The cast throws if the stored value has another type.
		if (Resources.TryGetValue(key, out var value) || (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value)))
			return (T)value;
		return default;
	}
}
