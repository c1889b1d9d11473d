/*
 * Builds in code the visual tree of a revolving-credit account panel, binding its texts,
 * visibilities, commands and chart model by path to the BindingContext the layout receives.
 * InitializeComponent puts two alternative blocks inside one shadowed frame, shown in opposite
 * states of IsUnavailable, then adds a banner below it. Small static factories create the repeated
 * labels, legend amounts, white cards and tappable link rows. Colors are looked up once, by key,
 * in application resources while the tree is built.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorviVex.Galrivo.App.MyAccounts.Converters;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Banners;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Shared
{
	public partial class RCPRevolving : StackLayout
	{
		/// <summary>
		/// The converter is registered first because the available block's visibility binding
		/// fetches it from Resources by key, so it shows exactly when IsUnavailable is false.
		/// </summary>
		private void InitializeComponent()
		{
			Resources = new ResourceDictionary
			{
				{ "negateBooleanConverter", new NegateBooleanConverter() }
			};
			Margin = new Thickness(0, 0, 0, 20);
			Spacing = 0;
			Padding = new Thickness(0);

			// Content shown while the account is available
			var availableContent = new StackLayout { Orientation = StackOrientation.Vertical, Spacing = 0 };
			availableContent.SetBinding(VisualElement.IsVisibleProperty,
				new Binding("IsUnavailable", converter: (IValueConverter)Resources["negateBooleanConverter"]));

			var headerGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = GridLength.Star },
					new ColumnDefinition { Width = new GridLength(60) }
				}
			};
			var titleLabel = BoundLabel("Title", 16, "slateGrey");
			titleLabel.FontAttributes = FontAttributes.Bold;
			titleLabel.HorizontalTextAlignment = TextAlignment.Start;
			titleLabel.VerticalOptions = LayoutOptions.Start;
			titleLabel.LineBreakMode = LineBreakMode.WordWrap;
			headerGrid.Children.Add(titleLabel);

			var infoImage = new Image
			{
				Source = ImageSource.FromFile("picto_gry_info.png"),
				Margin = new Thickness(40, 0, 0, 0),
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.EndAndExpand
			};
			Grid.SetColumn(infoImage, 1);
			infoImage.GestureRecognizers.Add(TapCommand("InfoCommand"));
			headerGrid.Children.Add(infoImage);
			availableContent.Children.Add(headerGrid);

			var dateLabel = BoundLabel("DateAsAt", 13, "warmGrey");
			dateLabel.Margin = new Thickness(0);
			dateLabel.HorizontalTextAlignment = TextAlignment.Start;
			availableContent.Children.Add(dateLabel);

			// Chart and legend
			var chartGrid = new Grid
			{
				Margin = new Thickness(0, 25, 0, 20),
				VerticalOptions = LayoutOptions.FillAndExpand,
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = new GridLength(5) },
					new ColumnDefinition { Width = new GridLength(115) },
					new ColumnDefinition { Width = new GridLength(3) },
					new ColumnDefinition { Width = GridLength.Star }
				}
			};

			var chartContainer = new StackLayout
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Margin = new Thickness(0, -23, 0, 0)
			};
			Grid.SetColumn(chartContainer, 1);
			var plotView = new global::OxyPlot.Maui.Skia.PlotView
			{
				DefaultTrackerTemplate = null,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				WidthRequest = 115,
				HeightRequest = 115
			};
			plotView.SetBinding(global::OxyPlot.Maui.Skia.PlotViewBase.ModelProperty, "PieChartModel");
			chartContainer.Children.Add(plotView);
			chartGrid.Children.Add(chartContainer);

			var legend = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Margin = new Thickness(0, 0, 0, 14)
			};
			Grid.SetColumn(legend, 3);

			var repaidLegend = new StackLayout { Orientation = StackOrientation.Vertical, Spacing = 0, Margin = new Thickness(0, 0, 0, 8) };
			var repaidRow = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 10 };
			repaidRow.Children.Add(LegendBullet("purple100"));
			var repaidText = new StackLayout { Spacing = 0, Margin = new Thickness(0), Padding = new Thickness(0) };
			repaidText.Children.Add(LegendAmount("TotalRepaidAmountWhole", "TotalRepaidAmountDecimal", "purple100"));
			var totalPaymentsLabel = BoundLabel("RCPTranslations[AccountDetail_RCP_Revolving_Label_TotalPayments]", 12, "slateGrey");
			totalPaymentsLabel.FontAttributes = FontAttributes.Bold;
			totalPaymentsLabel.HorizontalOptions = LayoutOptions.Start;
			totalPaymentsLabel.HorizontalTextAlignment = TextAlignment.Start;
			repaidText.Children.Add(totalPaymentsLabel);
			var totalPaymentsSubtitle = BoundLabel("RCPTranslations[AccountDetail_RCP_Revolving_Label_TotalPayments_Subtitle]", 11, "warmGrey");
			totalPaymentsSubtitle.HorizontalOptions = LayoutOptions.Start;
			totalPaymentsSubtitle.HorizontalTextAlignment = TextAlignment.Start;
			repaidText.Children.Add(totalPaymentsSubtitle);
			repaidRow.Children.Add(repaidText);
			repaidLegend.Children.Add(repaidRow);
			legend.Children.Add(repaidLegend);

			var availableLegend = new StackLayout { Orientation = StackOrientation.Vertical, Spacing = 0 };
			var availableRow = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 10 };
			availableRow.Children.Add(LegendBullet("heather"));
			var availableText = new StackLayout { Spacing = 0, Margin = new Thickness(0), Padding = new Thickness(0) };
			availableText.Children.Add(LegendAmount("TotalAvailableAmountWhole", "TotalAvailableAmountDecimal", "heather"));
			var amountAvailableLabel = BoundLabel("RCPTranslations[AccountDetail_RCP_Revolving_Label_AmountAvailable]", 12, "slateGrey");
			amountAvailableLabel.FontAttributes = FontAttributes.Bold;
			amountAvailableLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
			amountAvailableLabel.HorizontalTextAlignment = TextAlignment.Start;
			availableText.Children.Add(amountAvailableLabel);
			availableRow.Children.Add(availableText);
			availableLegend.Children.Add(availableRow);
			legend.Children.Add(availableLegend);

			chartGrid.Children.Add(legend);
			availableContent.Children.Add(chartGrid);

			var separator = new BoxView
			{
				Margin = new Thickness(5, 0, 5, 0),
				Color = ResourceColor("pinkishGrey"),
				HeightRequest = 1
			};
			availableContent.Children.Add(separator);

			// Monthly payment card
			var monthlyContent = CardContent(0);
			var monthlyRow = CardRow();
			var monthlyCaption = new StackLayout
			{
				Margin = new Thickness(0),
				Padding = new Thickness(0),
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.Start,
				Spacing = 0
			};
			var currentMonthlyLabel = BoundLabel("Translations[AccountDetail_RCP_Revolving_Label_CurrentMonthlyPayment]", 15, "slateGrey");
			currentMonthlyLabel.HorizontalTextAlignment = TextAlignment.Start;
			monthlyCaption.Children.Add(currentMonthlyLabel);
			var monthlyInfoLabel = BoundLabel("CurrentMonthlyPaymentInfo", 13, "warmGrey");
			monthlyInfoLabel.HorizontalTextAlignment = TextAlignment.Start;
			monthlyCaption.Children.Add(monthlyInfoLabel);
			monthlyRow.Children.Add(monthlyCaption);
			var monthlyAmount = CardAmount();
			foreach (var path in new[] { "MonthlyPaymentWhole", "MonthlyPaymentDecimal", "CurrencySymbol" })
			{
				var label = CardAmountLabel(path);
				label.VerticalOptions = LayoutOptions.End;
				monthlyAmount.Children.Add(label);
			}
			monthlyRow.Children.Add(monthlyAmount);
			monthlyContent.Children.Add(monthlyRow);
			monthlyContent.Children.Add(LinkRow(
				"IsMonthlyInstallmentLinkVisible",
				"RCPTranslations[AccountDetail_RCP_Revolving_Link_ChangeMonthlyPayment]",
				"ChangeMonthlyInstallment",
				new Thickness(0, 10, 0, 0),
				LayoutOptions.Start));
			availableContent.Children.Add(Card("purple100", new Thickness(5, 25, 5, 15), monthlyContent));

			// Transfer and payment availability card
			var transferContent = CardContent(15);
			var transferRow = CardRow();
			var availableTransferLabel = BoundLabel("Translations[AccountDetail_RCP_Revolving_Label_AvailableTransfer]", 15, "slateGrey");
			availableTransferLabel.HorizontalOptions = LayoutOptions.StartAndExpand;
			availableTransferLabel.HorizontalTextAlignment = TextAlignment.Start;
			transferRow.Children.Add(availableTransferLabel);
			var transferAmount = CardAmount();
			transferAmount.Children.Add(CardAmountLabel("AvailableTransferAmountWhole"));
			var transferDecimal = CardAmountLabel("AvailableTransferAmountDecimal");
			transferDecimal.VerticalOptions = LayoutOptions.End;
			transferAmount.Children.Add(transferDecimal);
			transferAmount.Children.Add(CardAmountLabel("CurrencySymbol"));
			transferRow.Children.Add(transferAmount);
			transferContent.Children.Add(transferRow);

			var paymentRow = CardRow();
			var availablePaymentLabel = BoundLabel("Translations[AccountDetail_RCP_Revolving_Label_AvailablePayment]", 15, "slateGrey");
			availablePaymentLabel.HorizontalOptions = LayoutOptions.StartAndExpand;
			availablePaymentLabel.HorizontalTextAlignment = TextAlignment.Start;
			paymentRow.Children.Add(availablePaymentLabel);
			var paymentAmount = CardAmount();
			paymentAmount.Children.Add(CardAmountLabel("AvailablePaymentCreditAmountWhole"));
			var paymentDecimal = CardAmountLabel("AvailablePaymentCreditAmountDecimal");
			paymentDecimal.VerticalOptions = LayoutOptions.End;
			paymentAmount.Children.Add(paymentDecimal);
			paymentAmount.Children.Add(CardAmountLabel("CurrencySymbol"));
			paymentRow.Children.Add(paymentAmount);
			transferContent.Children.Add(paymentRow);

			transferContent.Children.Add(LinkRow(
				"IsTransferAvailableButtonVisible",
				"RCPTranslations[AccountDetail_RCP_Revolving_Button_Modulate]",
				"TransferAvailableCommand",
				new Thickness(0),
				LayoutOptions.StartAndExpand));
			availableContent.Children.Add(Card("mediumPurpleGalrivo", new Thickness(5, 20, 5, 15), transferContent));

			// Content shown while the account is unavailable
			var unavailableContent = new StackLayout { Padding = new Thickness(0), Margin = new Thickness(0), Spacing = 0 };
			unavailableContent.SetBinding(VisualElement.IsVisibleProperty, "IsUnavailable");
			var unavailableTitle = BoundLabel("RCPTranslations[AccountDetail_RCP_Revolving_Label_Title]", 16, "slateGrey");
			unavailableTitle.FontAttributes = FontAttributes.Bold;
			unavailableTitle.HorizontalTextAlignment = TextAlignment.Start;
			unavailableContent.Children.Add(unavailableTitle);

			var unavailableMessage = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Spacing = 10,
				Margin = new Thickness(0),
				Padding = new Thickness(15, 25, 0, 25)
			};
			unavailableMessage.SetBinding(VisualElement.IsVisibleProperty, "ShowUnavailableMessage");
			unavailableMessage.Children.Add(new Image
			{
				Source = ImageSource.FromFile("picto_gry_trianglexclamation"),
				WidthRequest = 30,
				HeightRequest = 26,
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.Start
			});
			var unavailableText = BoundLabel("RCPTranslations[AccountDetail_Label_Unavailable_Block_Text]", 14, "warmGrey");
			unavailableText.FontAttributes = FontAttributes.Italic;
			unavailableText.HorizontalTextAlignment = TextAlignment.Start;
			unavailableText.VerticalTextAlignment = TextAlignment.Center;
			unavailableMessage.Children.Add(unavailableText);
			unavailableContent.Children.Add(unavailableMessage);

			var frameContent = new StackLayout { Margin = new Thickness(0), Padding = new Thickness(0), Spacing = 0 };
			frameContent.Children.Add(availableContent);
			frameContent.Children.Add(unavailableContent);

			var mainFrame = new Frame
			{
				HasShadow = true,
				CornerRadius = 0,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(10),
				Margin = new Thickness(0),
				Content = frameContent
			};
			Children.Add(mainFrame);

			// Banner
			var bannerContainer = new StackLayout();
			bannerContainer.SetBinding(VisualElement.IsVisibleProperty, "HasBannerButton");
			var bannerButton = new BannerButton();
			bannerButton.SetBinding(BindableObject.BindingContextProperty, "VMBannerButton");
			bannerContainer.Children.Add(bannerButton);
			Children.Add(bannerContainer);
		}

		private static Color ResourceColor(string key)
		{
			// Yields null when there is no current application, the key is absent or the resource
			// is not a Color; callers assign that null directly to TextColor or BackgroundColor.
			if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value))
				return value as Color;
			return null;
		}

		/// <summary>
		/// Font size and color are fixed at creation; only Text is bound, so a path such as
		/// RCPTranslations[key] is read from the inherited BindingContext.
		/// </summary>
		private static Label BoundLabel(string path, double fontSize, string colorKey)
		{
			var label = new Label { FontSize = fontSize, TextColor = ResourceColor(colorKey) };
			label.SetBinding(Label.TextProperty, path);
			return label;
		}

		/// <summary>
		/// Binding the command, rather than setting it, resolves it against the BindingContext of
		/// the element that receives the recognizer.
		/// </summary>
		private static TapGestureRecognizer TapCommand(string path)
		{
			var tap = new TapGestureRecognizer();
			tap.SetBinding(TapGestureRecognizer.CommandProperty, path);
			return tap;
		}

		private static BoxView LegendBullet(string colorKey) => new BoxView
		{
			VerticalOptions = LayoutOptions.Start,
			HeightRequest = 10,
			WidthRequest = 10,
			BackgroundColor = ResourceColor(colorKey),
			Margin = new Thickness(0, 9, 0, 0)
		};

		/// <summary>
		/// Lays out three bold 18-point labels in one color, side by side with no spacing: whole
		/// part, decimal part, then CurrencySymbol.
		/// </summary>
		private static StackLayout LegendAmount(string wholePath, string decimalPath, string colorKey)
		{
			var amount = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				VerticalOptions = LayoutOptions.Start,
				Spacing = 0
			};
			foreach (var path in new[] { wholePath, decimalPath, "CurrencySymbol" })
			{
				var label = BoundLabel(path, 18, colorKey);
				label.VerticalOptions = LayoutOptions.Start;
				label.FontAttributes = FontAttributes.Bold;
				amount.Children.Add(label);
			}
			return amount;
		}

		/// <summary>
		/// The frame has zero padding, and CardContent has a 7-unit left margin over a white
		/// background, so a 7-unit strip in the card color shows along the left edge.
		/// </summary>
		private static Frame Card(string colorKey, Thickness margin, View content) => new Frame
		{
			HasShadow = false,
			Padding = new Thickness(0),
			BackgroundColor = ResourceColor(colorKey),
			VerticalOptions = LayoutOptions.Start,
			CornerRadius = 7,
			Margin = margin,
			Content = content
		};

		private static StackLayout CardContent(double spacing) => new StackLayout
		{
			Margin = new Thickness(7, 0, 0, 0),
			Padding = new Thickness(9, 0, 0, 0),
			Spacing = spacing,
			BackgroundColor = ResourceColor("white")
		};

		private static StackLayout CardRow() => new StackLayout
		{
			Margin = new Thickness(0),
			Padding = new Thickness(0),
			Spacing = 0,
			VerticalOptions = LayoutOptions.Start,
			Orientation = StackOrientation.Horizontal,
			BackgroundColor = ResourceColor("white")
		};

		private static StackLayout CardAmount() => new StackLayout
		{
			Margin = new Thickness(0),
			Padding = new Thickness(0),
			Orientation = StackOrientation.Horizontal,
			VerticalOptions = LayoutOptions.StartAndExpand,
			HorizontalOptions = LayoutOptions.EndAndExpand,
			Spacing = 0
		};

		private static Label CardAmountLabel(string path)
		{
			var label = BoundLabel(path, 15, "slateGrey");
			label.FontAttributes = FontAttributes.Bold;
			return label;
		}

		/// <summary>
		/// Visibility is bound to visibilityPath, and only the text label gets the tap gesture, not
		/// the arrow image.
		/// </summary>
		private static StackLayout LinkRow(string visibilityPath, string textPath, string commandPath, Thickness margin, LayoutOptions verticalOptions)
		{
			var row = new StackLayout
			{
				Margin = margin,
				Padding = new Thickness(0),
				Spacing = 5,
				VerticalOptions = verticalOptions,
				Orientation = StackOrientation.Horizontal,
				BackgroundColor = ResourceColor("white")
			};
			row.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
			row.Children.Add(new Image
			{
				Source = ImageSource.FromFile("picto_grn_arrowright"),
				WidthRequest = 7,
				HeightRequest = 10,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start
			});
			var link = BoundLabel(textPath, 14, "brightOlive");
			link.HorizontalOptions = LayoutOptions.Start;
			link.HorizontalTextAlignment = TextAlignment.Start;
			link.Margin = new Thickness(0);
			link.GestureRecognizers.Add(TapCommand(commandPath));
			row.Children.Add(link);
			return row;
		}
	}
}
