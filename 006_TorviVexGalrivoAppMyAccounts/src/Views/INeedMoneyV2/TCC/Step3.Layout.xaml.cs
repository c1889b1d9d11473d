using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Converters;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using FontAttributes = Microsoft.Maui.Controls.FontAttributes;
using Shadow = Microsoft.Maui.Controls.Shadow;
using TitleBar = TorviVex.Galrivo.App.MyAccounts.Views.Shared.TitleBar;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.TCC;

public partial class Step3 : ContentPage
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
    private void InitializeComponent()
    {
        var page = this;

        page.Resources = new ResourceDictionary();

        // Resources
        {
            var dict = page.Resources;

            dict.Add("negateBooleanConverter", new NegateBooleanConverter());

            var amountLabelStyle = new Style(typeof(Label));
            amountLabelStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetStaticResource("white") });
            amountLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            amountLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
            amountLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("black") });
            amountLabelStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            amountLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(14, 16, 0, 16) });
            dict.Add("AmountLabel", amountLabelStyle);

            var amountStyle = new Style(typeof(Label));
            amountStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetStaticResource("white") });
            amountStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            amountStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
            amountStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            amountStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("black") });
            amountStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            amountStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.End });
            amountStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(2, 16, 14, 16) });
            dict.Add("Amount", amountStyle);
        }

        NavigationPage.SetHasNavigationBar(page, false);
        page.Style = (Style)GetStaticResource("ContentPageStyle");
        page.SetValue(Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, false);

        // Main content
        var rootGrid = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            VerticalOptions = LayoutOptions.Fill
        };
        rootGrid.ColumnDefinitions.Add(new ColumnDefinition(new OnIdiom<GridLength> { Phone = new GridLength(0), Tablet = new GridLength(18.2, GridUnitType.Star) }));
        rootGrid.ColumnDefinitions.Add(new ColumnDefinition(new OnIdiom<GridLength> { Phone = GridLength.Star, Tablet = new GridLength(66, GridUnitType.Star) }));
        rootGrid.ColumnDefinitions.Add(new ColumnDefinition(new OnIdiom<GridLength> { Phone = new GridLength(0), Tablet = new GridLength(18.2, GridUnitType.Star) }));
        rootGrid.RowDefinitions.Add(new RowDefinition(new GridLength(60)));
        rootGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        rootGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        rootGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));
        rootGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));

        var titleBar = new TitleBar();
        Grid.SetRow(titleBar, 0);
        Grid.SetColumn(titleBar, 1);
        titleBar.SetBinding(BindableObject.BindingContextProperty, new Binding("VMTitleBar"));
        rootGrid.Children.Add(titleBar);

        var scrollView = new ScrollView
        {
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            BackgroundColor = (Color)GetStaticResource("white"),
            Padding = new Thickness(0, 0, 0, 0)
        };
        Grid.SetRow(scrollView, 1);
        Grid.SetRowSpan(scrollView, 3);
        Grid.SetColumn(scrollView, 1);

        var innerStack = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            VerticalOptions = LayoutOptions.Fill
        };

        var innerGrid = new Grid
        {
            ColumnSpacing = 0,
            RowSpacing = 0,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        innerGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(15, GridUnitType.Star)));
        innerGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(315, GridUnitType.Star)));
        innerGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(15, GridUnitType.Star)));
        innerGrid.RowDefinitions.Add(new RowDefinition(new GridLength(15)));
        innerGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        innerGrid.RowDefinitions.Add(new RowDefinition(new GridLength(30)));
        innerGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        innerGrid.RowDefinitions.Add(new RowDefinition(new GridLength(20)));

        var titleLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = 20,
            FontFamily = "AllRoundGothicBold",
            HorizontalOptions = LayoutOptions.Start,
            TextColor = (Color)GetStaticResource("black"),
            HorizontalTextAlignment = TextAlignment.Start
        };
        Grid.SetRow(titleLabel, 1);
        Grid.SetColumn(titleLabel, 1);
        titleLabel.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyTCCStep3_Label_RecapMessage]"));
        innerGrid.Children.Add(titleLabel);

        var borderedCard = new Border
        {
            StrokeThickness = 1,
            StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(20, 20, 20, 20) },
            BackgroundColor = (Color)GetStaticResource("white"),
            HorizontalOptions = LayoutOptions.Center,
            Shadow = new Shadow
            {
                Brush = new SolidColorBrush(new Color(0.33333334f, 0.3372549f, 0.35686275f, 1f)),
                Offset = new Point(0, 2),
                Radius = 12f,
                Opacity = 0.2f
            }
        };
        Grid.SetColumn(borderedCard, 1);
        Grid.SetRow(borderedCard, 3);

        var borderedCardContent = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Spacing = 0
        };

        var amountHeader = new FlexLayout
        {
            BackgroundColor = (Color)GetStaticResource("green10"),
            Padding = new Thickness(0),
            JustifyContent = FlexJustify.SpaceBetween
        };
        Grid.SetRow(amountHeader, 0);
        Grid.SetColumn(amountHeader, 0);
        Grid.SetColumnSpan(amountHeader, 2);

        var amountLabel1 = new Label
        {
            BackgroundColor = (Color)GetStaticResource("green10"),
            TextColor = (Color)GetStaticResource("black"),
            FontAttributes = FontAttributes.Bold,
            Margin = new Thickness(8, 10, 0, 10),
            MaximumWidthRequest = 170,
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center,
            FontSize = 16,
            HorizontalTextAlignment = TextAlignment.Start,
            HorizontalOptions = LayoutOptions.End
        };
        amountLabel1.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyTCCStep3_Label_AmountRequested]"));
        amountHeader.Children.Add(amountLabel1);

        var amountLabel2 = new Label
        {
            BackgroundColor = (Color)GetStaticResource("green10"),
            TextColor = (Color)GetStaticResource("black"),
            Margin = new Thickness(0, 0, 7, 0),
            FontAttributes = FontAttributes.Bold,
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center,
            HorizontalTextAlignment = TextAlignment.End,
            HorizontalOptions = LayoutOptions.End,
            FontSize = 16
        };
        amountLabel2.SetBinding(Label.TextProperty, new Binding("AmountRequested"));
        amountHeader.Children.Add(amountLabel2);

        borderedCardContent.Children.Add(amountHeader);

        var grid2 = new Grid
        {
            ColumnSpacing = 0,
            RowSpacing = 1,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        for (var i = 0; i < 11; i++)
        {
            grid2.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        }
        grid2.RowDefinitions.Add(new RowDefinition(new GridLength(20)));
        grid2.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(2, GridUnitType.Star)));
        grid2.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(1, GridUnitType.Star)));

        var durationTitleLabel = new Label
        {
            Style = (Style)GetStaticResource("AmountLabel"),
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        Grid.SetRow(durationTitleLabel, 0);
        Grid.SetColumn(durationTitleLabel, 0);
        durationTitleLabel.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyTCCStep3_Label_Duration]"));
        grid2.Children.Add(durationTitleLabel);

        var durationValueLabel = new Label
        {
            Style = (Style)GetStaticResource("Amount"),
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        Grid.SetRow(durationValueLabel, 0);
        Grid.SetColumn(durationValueLabel, 1);
        durationValueLabel.SetBinding(Label.TextProperty, new Binding("DurationNeeded"));
        grid2.Children.Add(durationValueLabel);

        var hrView = CreateSeparator(1);
        grid2.Children.Add(hrView);

        var repaymentStack = new VerticalStackLayout
        {
            Padding = new Thickness(0),
            Margin = new Thickness(0, 0, 0, 5)
        };
        Grid.SetRow(repaymentStack, 2);
        Grid.SetColumn(repaymentStack, 0);
        Grid.SetColumnSpan(repaymentStack, 2);

        var repaymentTitleLabel = new Label
        {
            Style = (Style)GetStaticResource("AmountLabel"),
            FontAttributes = FontAttributes.Bold,
            HorizontalTextAlignment = TextAlignment.Start,
            FontSize = 16,
            TextColor = (Color)GetStaticResource("grey110")
        };
        repaymentTitleLabel.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyTCCStep3_Label_RepayementText]"));
        repaymentStack.Children.Add(repaymentTitleLabel);

        var repaymentRow = new HorizontalStackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Margin = new Thickness(13, 0)
        };

        var repaymentStackImage = new Image
        {
            Source = ImageSource.FromFile("picto_payments_line.png"),
            WidthRequest = 13,
            HeightRequest = 50,
            VerticalOptions = LayoutOptions.Start,
            Margin = new Thickness(15, 3, 15, 0)
        };
        repaymentRow.Children.Add(repaymentStackImage);

        var paymentsStack = new VerticalStackLayout
        {
            Spacing = 0
        };

        var paymentsGrid = new Grid
        {
            Padding = new Thickness(0, 0, 10, 0),
            Margin = new Thickness(0, 0, 0, 15),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            MinimumWidthRequest = 310,
            RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Auto)),
            RowSpacing = 15
        };
        paymentsGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        paymentsGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

        var firstPaymentTitle = new Label
        {
            FontAttributes = FontAttributes.Bold,
            TextColor = (Color)GetStaticResource("green100"),
            FontSize = 16,
            VerticalOptions = LayoutOptions.FillAndExpand,
            VerticalTextAlignment = TextAlignment.Center,
            HorizontalTextAlignment = TextAlignment.Start,
            HorizontalOptions = LayoutOptions.Start
        };
        Grid.SetColumn(firstPaymentTitle, 0);
        Grid.SetRow(firstPaymentTitle, 0);
        firstPaymentTitle.SetBinding(Label.TextProperty, new Binding("FirstPaymentDescription"));
        paymentsGrid.Children.Add(firstPaymentTitle);

        var firstPaymentValue = new Label
        {
            FontAttributes = FontAttributes.Bold,
            TextColor = (Color)GetStaticResource("green100"),
            HorizontalOptions = LayoutOptions.End,
            FontSize = 16,
            Margin = new Thickness(0, 0, 10, 0)
        };
        Grid.SetColumn(firstPaymentValue, 1);
        Grid.SetRow(firstPaymentValue, 0);
        firstPaymentValue.SetBinding(Label.TextProperty, new Binding("FirstPayment"));
        paymentsGrid.Children.Add(firstPaymentValue);

        var otherPaymentTitle = new Label
        {
            FontSize = 16,
            VerticalOptions = LayoutOptions.FillAndExpand,
            TextColor = (Color)GetStaticResource("grey110"),
            VerticalTextAlignment = TextAlignment.Center,
            HorizontalTextAlignment = TextAlignment.Start,
            HorizontalOptions = LayoutOptions.Start
        };
        Grid.SetColumn(otherPaymentTitle, 0);
        Grid.SetRow(otherPaymentTitle, 1);
        otherPaymentTitle.SetBinding(Label.TextProperty, new Binding("OtherPaymentDescription"));
        paymentsGrid.Children.Add(otherPaymentTitle);

        var otherPaymentValue = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = 16,
            HorizontalOptions = LayoutOptions.End,
            TextColor = (Color)GetStaticResource("grey110"),
            Margin = new Thickness(0, 0, 10, 0)
        };
        Grid.SetColumn(otherPaymentValue, 1);
        Grid.SetRow(otherPaymentValue, 1);
        otherPaymentValue.SetBinding(Label.TextProperty, new Binding("OtherPayments"));
        paymentsGrid.Children.Add(otherPaymentValue);

        paymentsStack.Children.Add(paymentsGrid);
        repaymentRow.Children.Add(paymentsStack);
        repaymentStack.Children.Add(repaymentRow);
        grid2.Children.Add(repaymentStack);

        var hrView2 = CreateSeparator(3);
        grid2.Children.Add(hrView2);

        var tAEGTitle = new Label
        {
            Style = (Style)GetStaticResource("AmountLabel"),
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        Grid.SetRow(tAEGTitle, 4);
        Grid.SetColumn(tAEGTitle, 0);
        tAEGTitle.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyTCCStep3_Label_TAEG]"));
        grid2.Children.Add(tAEGTitle);

        var tAEGValue = new Label
        {
            Style = (Style)GetStaticResource("Amount"),
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        Grid.SetRow(tAEGValue, 4);
        Grid.SetColumn(tAEGValue, 1);
        tAEGValue.SetBinding(Label.TextProperty, new Binding("TAEG"));
        grid2.Children.Add(tAEGValue);

        var hrView3 = CreateSeparator(5);
        grid2.Children.Add(hrView3);

        var insuranceTitle = new Label
        {
            Style = (Style)GetStaticResource("AmountLabel"),
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        Grid.SetRow(insuranceTitle, 6);
        Grid.SetColumn(insuranceTitle, 0);
        insuranceTitle.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyTCCStep3_Label_InsuranceCostV2]"));
        grid2.Children.Add(insuranceTitle);

        var insuranceValue = new Label
        {
            Style = (Style)GetStaticResource("Amount"),
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        Grid.SetRow(insuranceValue, 6);
        Grid.SetColumn(insuranceValue, 1);
        insuranceValue.SetBinding(Label.TextProperty, new Binding("InsuranceCost"));
        grid2.Children.Add(insuranceValue);

        var hrView4 = CreateSeparator(7);
        grid2.Children.Add(hrView4);

        var costStack = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 0,
            VerticalOptions = LayoutOptions.StartAndExpand
        };
        Grid.SetRow(costStack, 8);
        Grid.SetColumn(costStack, 0);

        var costActualLabel = new Label
        {
            Style = (Style)GetStaticResource("AmountLabel"),
            VerticalOptions = LayoutOptions.Start
        };
        costActualLabel.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyTCCStep3_Label_CostV2]"));
        costStack.Children.Add(costActualLabel);

        var excludingInsuranceLabel = new Label
        {
            Style = (Style)GetStaticResource("Amount"),
            FontSize = 14,
            FontAttributes = FontAttributes.None,
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(5, 0, 0, 0)
        };
        excludingInsuranceLabel.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyTCCStep3_Label_ExcludingInsurance]"));
        costStack.Children.Add(excludingInsuranceLabel);
        grid2.Children.Add(costStack);

        var costValueLabel = new Label
        {
            Style = (Style)GetStaticResource("Amount"),
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        Grid.SetRow(costValueLabel, 8);
        Grid.SetColumn(costValueLabel, 1);
        costValueLabel.SetBinding(Label.TextProperty, new Binding("Cost"));
        grid2.Children.Add(costValueLabel);

        var disclaimerFrame = new Frame
        {
            CornerRadius = 5f,
            Padding = new Thickness(14),
            Margin = new Thickness(14, 6, 10, 0),
            BackgroundColor = (Color)GetStaticResource("blue10"),
            HasShadow = false
        };
        Grid.SetRow(disclaimerFrame, 10);
        Grid.SetColumn(disclaimerFrame, 0);
        Grid.SetColumnSpan(disclaimerFrame, 2);

        var disclaimerLabel = new Label
        {
            TextColor = (Color)GetStaticResource("black"),
            FontSize = 11,
            HorizontalTextAlignment = TextAlignment.Start,
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        disclaimerLabel.SetBinding(Label.FormattedTextProperty, new Binding("DisclaimerText"));
        disclaimerFrame.Content = disclaimerLabel;
        grid2.Children.Add(disclaimerFrame);

        borderedCardContent.Children.Add(grid2);
        borderedCard.Content = borderedCardContent;
        innerGrid.Children.Add(borderedCard);
        innerStack.Children.Add(innerGrid);
        scrollView.Content = innerStack;
        rootGrid.Children.Add(scrollView);

        var stripeContainer = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            BackgroundColor = Colors.White
        };
        Grid.SetRow(stripeContainer, 4);
        Grid.SetColumn(stripeContainer, 1);

        var stripeGrid = new Grid
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.EndAndExpand
        };
        stripeGrid.RowDefinitions.Add(new RowDefinition(new GridLength(2)));
        stripeGrid.RowDefinitions.Add(new RowDefinition(new GridLength(15)));
        stripeGrid.RowDefinitions.Add(new RowDefinition(new GridLength(48)));
        stripeGrid.RowDefinitions.Add(new RowDefinition(new GridLength(20)));
        stripeGrid.RowDefinitions.Add(new RowDefinition(new GridLength(20)));
        stripeGrid.RowDefinitions.Add(new RowDefinition(new GridLength(20)));

        var stripeBoardTopBox = new BoxView
        {
            HeightRequest = 1,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.EndAndExpand,
            Color = (Color)GetStaticResource("pinkishGrey")
        };
        Grid.SetRow(stripeBoardTopBox, 0);
        stripeGrid.Children.Add(stripeBoardTopBox);

        var continueButton = new Button
        {
            CornerRadius = 50,
            BackgroundColor = (Color)GetStaticResource("brightOlive"),
            TextColor = (Color)GetStaticResource("grey110"),
            Padding = new Thickness(15, 0),
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Margin = new Thickness(15, 0),
            ImageSource = ImageSource.FromFile("picto_blk_chevron_right"),
            ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 15)
        };
        Grid.SetRow(continueButton, 2);
        continueButton.SetBinding(Button.TextProperty, new Binding("Translations[INeedMoneyTCCStep3_Button_Confirm]"));
        continueButton.SetBinding(Button.CommandProperty, new Binding("ContinueCommand"));
        stripeGrid.Children.Add(continueButton);

        var footerStack = new StackLayout();
        Grid.SetRow(footerStack, 4);
        var legalMentionsTap = new TapGestureRecognizer();
        legalMentionsTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowLegalMentionsCommand"));
        footerStack.GestureRecognizers.Add(legalMentionsTap);

        var legalLabel = new Label
        {
            FontSize = 12,
            FontAttributes = FontAttributes.Bold,
            TextColor = (Color)GetStaticResource("grey110"),
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        legalLabel.SetBinding(Label.TextProperty, new Binding("Translations[INeedMoneyTCCStep3_Button_LegalMentions]"));
        footerStack.Children.Add(legalLabel);

        stripeGrid.Children.Add(footerStack);
        stripeContainer.Children.Add(stripeGrid);
        rootGrid.Children.Add(stripeContainer);

        // Content
        page.Content = rootGrid;
    }

    private BoxView CreateSeparator(int row)
    {
        var separator = new BoxView
        {
            HeightRequest = 1,
            BackgroundColor = (Color)GetStaticResource("pinkishGrey"),
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Margin = new Thickness(13, 0, 13, 0)
        };
        Grid.SetRow(separator, row);
        Grid.SetColumnSpan(separator, 2);
        return separator;
    }

    private object GetStaticResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        throw new KeyNotFoundException($"Static resource '{key}' not found.");
    }
}
