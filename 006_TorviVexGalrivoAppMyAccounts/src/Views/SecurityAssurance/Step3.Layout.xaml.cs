/*
 * Builds the security assurance summary page in code: contract, payment and customer sections on
 * alternating Auto and fixed-height rows of a centered grid, ending with a validate area bound to
 * ContinueCommand. The steps container and the scroll view both occupy row 1, and the steps
 * container, added later, draws above it. Small factory methods each create one bound view, place
 * it in a grid cell and read styles and colors through FindResource, so the page styles must exist
 * before they run.
 */
using TorviVex.Galrivo.App.MyAccounts.Converters;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared.Steps;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;
using iOSPage = Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page;
using TitleBar = TorviVex.Galrivo.App.MyAccounts.Views.Shared.TitleBar;

namespace TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;

public partial class Step3 : ContentPage
{
    /// <summary>
    /// Page resources and the two label styles are registered before any view asks FindResource for
    /// them. The scroll view and the busy layout share rows 1–3 and bind IsBusy in opposite senses,
    /// so only one of them is visible.
    /// </summary>
    private void InitializeComponent()
    {
        INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
        NameScope.SetNameScope(this, nameScope);
        nameScope.RegisterName("step3", this);
        if (StyleId == null)
            StyleId = "step3";
        step3 = this;

        Resources = new ResourceDictionary
        {
            { "negateBooleanConverter", new NegateBooleanConverter() },
            { "backgroundSelectedColorConverter", new BackgroundSelectedColorConverter() }
        };

        var infoLabel = new Style(typeof(Label));
        infoLabel.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("black") });
        infoLabel.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 15d });
        infoLabel.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start });
        infoLabel.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
        infoLabel.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
        Resources.Add("InfoLabel", infoLabel);

        var valueLabel = new Style(typeof(Label));
        valueLabel.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("black") });
        valueLabel.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 15d });
        valueLabel.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
        valueLabel.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
        valueLabel.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
        valueLabel.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.End });
        valueLabel.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.EndAndExpand });
        Resources.Add("ValueLabel", valueLabel);

        NavigationPage.SetHasNavigationBar(this, false);
        this.SetBinding(TitleProperty, "Translations[SecurityAssuranceStep3_Title]");
        Style = (Style)FindResource("ContentPageStyle");
        SetValue(iOSPage.UseSafeAreaProperty, false);

        var mainGrid = new Grid
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.StartAndExpand,
            RowSpacing = 0,
            ColumnSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = IdiomWidth(new GridLength(0), new GridLength(18.2, GridUnitType.Star)) },
                new ColumnDefinition { Width = IdiomWidth(GridLength.Star, new GridLength(66, GridUnitType.Star)) },
                new ColumnDefinition { Width = IdiomWidth(new GridLength(0), new GridLength(18.2, GridUnitType.Star)) }
            },
            RowDefinitions =
            {
                new RowDefinition(new GridLength(60)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star)
            }
        };

        var titleBar = new TitleBar();
        Grid.SetRow(titleBar, 0);
        Grid.SetColumn(titleBar, 1);
        titleBar.SetBinding(BindingContextProperty, "VMTitleBar");
        mainGrid.Children.Add(titleBar);

        var scrollView = new ScrollView
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            BackgroundColor = (Color)FindResource("white"),
            Padding = new Thickness(0, 80, 0, 0)
        };
        Grid.SetRow(scrollView, 1);
        Grid.SetRowSpan(scrollView, 3);
        Grid.SetColumn(scrollView, 1);
        scrollView.SetBinding(IsVisibleProperty, new Binding("IsBusy", converter: (IValueConverter)FindResource("negateBooleanConverter")));

        var scrollContent = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        var contentGrid = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand,
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(35, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(306, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(35, GridUnitType.Star))
            },
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(32)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(20)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(25)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(22)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(20)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(25)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(22)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(20)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(50)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(35))
            }
        };
        Grid.SetColumn(contentGrid, 1);

        var headerGrid = new Grid
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand,
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(67, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(172, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(67, GridUnitType.Star))
            }
        };
        Grid.SetColumn(headerGrid, 1);
        Grid.SetRow(headerGrid, 0);

        var mainText = new Label
        {
            TextColor = (Color)FindResource("black"),
            FontAttributes = FontAttributes.Bold,
            FontSize = 20,
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center
        };
        Grid.SetColumn(mainText, 1);
        mainText.SetBinding(Label.TextProperty, "Translations[SecurityAssuranceStep3_Label_MainText]");
        headerGrid.Children.Add(mainText);
        contentGrid.Children.Add(headerGrid);

        contentGrid.Children.Add(CreateSubHeading("Translations[SecurityAssuranceStep3_Label_SubHeading1]", 2));

        var contractInfo = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Spacing = 13,
            Margin = new Thickness(15, 0)
        };
        Grid.SetColumn(contractInfo, 1);
        Grid.SetRow(contractInfo, 4);
        contractInfo.Children.Add(CreateInfoRow("Translations[SecurityAssuranceStep3_Label_Formula]", "FormulaValue"));
        contractInfo.Children.Add(CreateInfoRow("Translations[SecurityAssuranceStep3_Label_DateOfConclusion]", "ConclusionDate"));
        contractInfo.Children.Add(CreateInfoRow("Translations[SecurityAssuranceStep3_Label_EffectiveDate]", "EffectiveDate"));
        contractInfo.Children.Add(CreateInfoRow("Translations[SecurityAssuranceStep3_Label_TimeLimitsRenunciation]", "TimeLimitsRenunciation", 5, new OnIdiom<double> { Phone = 83, Tablet = 250 }));
        contractInfo.Children.Add(CreateInfoRow("Translations[SecurityAssuranceStep3_Label_Duration]", "Translations[SecurityAssuranceStep3_Label_DurationValue]", 5, new OnIdiom<double> { Phone = 166, Tablet = 300 }));
        contentGrid.Children.Add(contractInfo);

        contentGrid.Children.Add(CreateSeparator(6));

        contentGrid.Children.Add(CreateSubHeading("Translations[SecurityAssuranceStep3_Label_SubHeading2]", 8));

        var paymentInfo = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Spacing = 13,
            Margin = new Thickness(15, 0)
        };
        Grid.SetColumn(paymentInfo, 1);
        Grid.SetRow(paymentInfo, 10);
        paymentInfo.Children.Add(CreateInfoRow("Translations[SecurityAssuranceStep3_Label_AnnualAmount]", "AnnualAmount"));
        paymentInfo.Children.Add(CreateInfoRow("Translations[SecurityAssuranceStep3_Label_Payment]", "Payment", 5, new OnIdiom<double> { Phone = 108, Tablet = 250 }));
        contentGrid.Children.Add(paymentInfo);

        contentGrid.Children.Add(CreateSeparator(12));

        contentGrid.Children.Add(CreateSubHeading("Translations[SecurityAssuranceStep3_Label_SubHeading3]", 14));

        var customerInfo = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Spacing = 0,
            Margin = new Thickness(15, 0)
        };
        Grid.SetColumn(customerInfo, 1);
        Grid.SetRow(customerInfo, 16);
        customerInfo.Children.Add(CreateCustomerLabel("CustomerFullName"));
        customerInfo.Children.Add(CreateCustomerLabel("CustomerAddress"));
        customerInfo.Children.Add(CreateCustomerLabel("CustomerEmail"));
        contentGrid.Children.Add(customerInfo);

        var validateButton = new StackLayout
        {
            Spacing = 0,
            BackgroundColor = (Color)FindResource("brightOlive"),
            Padding = new Thickness(0, 12, 0, 12),
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            Margin = new Thickness(13, 0, 13, 15),
            WidthRequest = 274
        };
        Grid.SetRow(validateButton, 18);
        Grid.SetColumn(validateButton, 1);
        var validateTap = new TapGestureRecognizer();
        validateTap.SetBinding(TapGestureRecognizer.CommandProperty, "ContinueCommand");
        validateButton.GestureRecognizers.Add(validateTap);

        var validateLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            TextColor = (Color)FindResource("white"),
            FontSize = 15,
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center
        };
        validateLabel.SetBinding(Label.TextProperty, "Translations[SecurityAssuranceStep3_Button_Validate]");
        validateButton.Children.Add(validateLabel);
        contentGrid.Children.Add(validateButton);

        scrollContent.Children.Add(contentGrid);
        scrollView.Content = scrollContent;
        mainGrid.Children.Add(scrollView);

        var stepsContainer = new StepsContainer
        {
            BackgroundColor = (Color)FindResource("white")
        };
        Grid.SetRow(stepsContainer, 1);
        Grid.SetColumn(stepsContainer, 1);
        Grid.SetColumnSpan(stepsContainer, 1);
        stepsContainer.SetBinding(BindingContextProperty, "VMStepsContainer");
        stepsContainer.SetBinding(IsVisibleProperty, new Binding("IsBusy", converter: (IValueConverter)FindResource("negateBooleanConverter")));
        mainGrid.Children.Add(stepsContainer);

        var busyLayout = new StackLayout
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            BackgroundColor = (Color)FindResource("white")
        };
        Grid.SetColumn(busyLayout, 1);
        Grid.SetRow(busyLayout, 1);
        Grid.SetRowSpan(busyLayout, 3);
        busyLayout.SetBinding(IsVisibleProperty, "IsBusy");
        mainGrid.Children.Add(busyLayout);

        Content = mainGrid;
    }

    private static GridLength IdiomWidth(GridLength phone, GridLength tablet)
    {
        // Idioms other than phone and tablet fall back to Star, so all three columns get equal
        // width there.
        return new OnIdiom<GridLength> { Phone = phone, Tablet = tablet, Default = GridLength.Star };
    }

    private object FindResource(string key)
    {
        // Page resources shadow application resources with the same key.
        if (Resources.TryGetValue(key, out var value))
            return value;
        // This throws KeyNotFoundException if neither dictionary has the key.
        return Application.Current.Resources[key];
    }

    /// <summary>
    /// The row must be one of contentGrid's even Auto rows; the odd rows are fixed-height spacers.
    /// </summary>
    private Label CreateSubHeading(string textPath, int row)
    {
        var label = new Label
        {
            TextColor = (Color)FindResource("black"),
            FontSize = 16,
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.Start,
            HorizontalTextAlignment = TextAlignment.Start,
            Margin = new Thickness(5, 0, 0, 0)
        };
        Grid.SetColumn(label, 1);
        Grid.SetRow(label, row);
        label.SetBinding(Label.TextProperty, textPath);
        return label;
    }

    /// <summary>
    /// Callers pass 6 and 12, Auto rows between 25- and 22-unit spacers, so the row takes the
    /// separator's 1-unit height.
    /// </summary>
    private BoxView CreateSeparator(int row)
    {
        var separator = new BoxView
        {
            HeightRequest = 1,
            Color = (Color)FindResource("pinkishGrey"),
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetColumn(separator, 1);
        Grid.SetRow(separator, row);
        return separator;
    }

    /// <summary>
    /// Lays a caption and a value side by side, each text coming from a binding path; the Duration
    /// row passes a Translations path as the value, so it shows translated text rather than a model
    /// field.
    /// </summary>
    private StackLayout CreateInfoRow(string captionPath, string valuePath, double? spacing = null, OnIdiom<double> valueWidth = null)
    {
        var row = new StackLayout { Orientation = StackOrientation.Horizontal };
        // A null spacing keeps the StackLayout default.
        if (spacing.HasValue)
            row.Spacing = spacing.Value;

        var caption = new Label { Style = (Style)FindResource("InfoLabel") };
        caption.SetBinding(Label.TextProperty, captionPath);
        row.Children.Add(caption);

        var value = new Label { Style = (Style)FindResource("ValueLabel") };
        value.SetBinding(Label.TextProperty, valuePath);
        // OnIdiom converts implicitly to double by device idiom, so the Payment row's value is 108
        // wide on a phone and 250 on a tablet; without a width the value label just expands toward
        // the end.
        if (valueWidth != null)
            value.WidthRequest = valueWidth;
        row.Children.Add(value);

        return row;
    }

    private Label CreateCustomerLabel(string textPath)
    {
        var label = new Label
        {
            TextColor = (Color)FindResource("black"),
            FontSize = 15,
            HorizontalOptions = LayoutOptions.Start,
            HorizontalTextAlignment = TextAlignment.Start
        };
        label.SetBinding(Label.TextProperty, textPath);
        return label;
    }
}
