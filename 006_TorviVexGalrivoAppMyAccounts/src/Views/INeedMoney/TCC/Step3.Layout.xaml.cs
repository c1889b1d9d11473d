/*
 * Builds a recap page in code that shows the requested amount, duration, repayment list, rate,
 * insurance cost and total cost, with a confirm button. InitializeComponent nests a three-column
 * page grid, a scroll view and a content grid, then fills a vertical stack with detail rows made
 * by the small factory helpers. Each helper returns a view whose grid cell and binding path are
 * already set, so the order in which rows are added to the stack sets their order on screen. Every
 * color and style comes through GetResource. Tapping the green frame runs ContinueCommand on the
 * binding context.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Platform;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Converters;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TitleBar = TorviVex.Galrivo.App.MyAccounts.Views.Shared.TitleBar;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.TCC;

public partial class Step3 : ContentPage
{
    /// <summary>
    /// Builds the page in code; bindings use paths against the page's binding context, so property
    /// names like "IsInsurance" and "RepaymentList" must match the view model. The insurance
    /// separator, grid, notes and disclaimer all follow "IsInsurance" together.
    /// </summary>
    private void InitializeComponent()
    {
        Resources = new ResourceDictionary
        {
            { "negateBooleanConverter", new NegateBooleanConverter() }
        };
        NavigationPage.SetHasNavigationBar(this, false);
        Style = GetResource<Style>("ContentPageStyle");
        this.SetBinding(TitleProperty, "Translations[INeedMoneyTCCStep3_Label_Title]");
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

        var scrollLayout = new StackLayout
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
        contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
        contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });
        contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
        contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(48) });
        contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });
        contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

        var recapLabel = new CustomLabel
        {
            FontSize = 18,
            FontAttributes = FontAttributes.Bold,
            HorizontalTextAlignment = TextAlignment.Center,
            TextColor = GetResource<Color>("slateGrey"),
            Margin = new Thickness(0)
        };
        Grid.SetRow(recapLabel, 1);
        Grid.SetColumn(recapLabel, 1);
        recapLabel.SetBinding(Label.TextProperty, "Translations[INeedMoneyTCCStep3_Label_RecapMessage]");
        contentGrid.Children.Add(recapLabel);

        var detailsLayout = new StackLayout
        {
            Margin = new Thickness(10, 0),
            Padding = new Thickness(0),
            Spacing = 0,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(detailsLayout, 3);
        Grid.SetColumn(detailsLayout, 1);

        var amountGrid = CreateDetailGrid(1);
        amountGrid.Children.Add(CreateCaptionLabel("Translations[INeedMoneyTCCStep3_Label_AmountRequested]", 0));
        amountGrid.Children.Add(CreateValueLabel("AmountRequested"));
        detailsLayout.Children.Add(amountGrid);
        detailsLayout.Children.Add(CreateSeparator());

        var durationGrid = CreateDetailGrid(1);
        durationGrid.Children.Add(CreateCaptionLabel("Translations[INeedMoneyTCCStep3_Label_Duration]", 0));
        durationGrid.Children.Add(CreateValueLabel("DurationNeeded"));
        detailsLayout.Children.Add(durationGrid);
        detailsLayout.Children.Add(CreateSeparator());

        var repaymentTitle = new Label
        {
            FontSize = 15,
            FontAttributes = FontAttributes.Italic,
            HorizontalTextAlignment = TextAlignment.Start,
            Margin = new Thickness(10, 10, 0, 0),
            TextColor = GetResource<Color>("slateGrey")
        };
        repaymentTitle.SetBinding(Label.TextProperty, "Translations[INeedMoneyTCCStep3_Label_RepayementText]");
        detailsLayout.Children.Add(repaymentTitle);

        var repaymentLayout = new StackLayout
        {
            Spacing = 10,
            Padding = new Thickness(10, 10, 10, 10)
        };
        repaymentLayout.SetBinding(BindableLayout.ItemsSourceProperty, "RepaymentList");
        var repaymentTemplate = new DataTemplate();
        var repaymentTemplateLoader = new pd();
        repaymentTemplateLoader.parentValues = new object[] { repaymentTemplate, repaymentLayout, detailsLayout, contentGrid, scrollLayout, scrollView, mainGrid, this };
        repaymentTemplateLoader.root = this;
        repaymentTemplate.LoadTemplate = repaymentTemplateLoader.LoadDataTemplate;
        BindableLayout.SetItemTemplate(repaymentLayout, repaymentTemplate);
        detailsLayout.Children.Add(repaymentLayout);
        detailsLayout.Children.Add(CreateSeparator());

        var rateGrid = CreateDetailGrid(2, 5);
        rateGrid.Children.Add(CreateCaptionLabel("Translations[INeedMoneyTCCStep3_Label_TAEG]", 0));
        rateGrid.Children.Add(CreateValueLabel("TAEG"));
        var rateSubLabel = new Label
        {
            TextColor = GetResource<Color>("warmGrey"),
            FontAttributes = FontAttributes.Italic,
            FontSize = 14,
            HorizontalTextAlignment = TextAlignment.Start,
            HorizontalOptions = LayoutOptions.Start
        };
        Grid.SetColumn(rateSubLabel, 0);
        Grid.SetRow(rateSubLabel, 1);
        rateSubLabel.SetBinding(Label.TextProperty, "Translations[INeedMoneyTCCStep3_Label_TAEGSub]");
        rateGrid.Children.Add(rateSubLabel);
        var rateSubValue = new Label
        {
            TextColor = GetResource<Color>("warmGrey"),
            FontSize = 14,
            FontAttributes = FontAttributes.Bold | FontAttributes.Italic,
            HorizontalTextAlignment = TextAlignment.End,
            HorizontalOptions = LayoutOptions.End
        };
        Grid.SetColumn(rateSubValue, 2);
        Grid.SetRow(rateSubValue, 1);
        rateSubValue.SetBinding(Label.TextProperty, "TAEGSUB");
        rateGrid.Children.Add(rateSubValue);
        detailsLayout.Children.Add(rateGrid);

        var insuranceSeparator = CreateSeparator();
        insuranceSeparator.SetBinding(IsVisibleProperty, "IsInsurance");
        detailsLayout.Children.Add(insuranceSeparator);

        var insuranceGrid = CreateDetailGrid(1);
        insuranceGrid.SetBinding(IsVisibleProperty, "IsInsurance");
        insuranceGrid.Children.Add(CreateCaptionLabel("Translations[INeedMoneyTCCStep3_Label_InsuranceCost]", 0));
        insuranceGrid.Children.Add(CreateValueLabel("InsuranceCost"));
        detailsLayout.Children.Add(insuranceGrid);
        detailsLayout.Children.Add(CreateSeparator());

        var costGrid = CreateDetailGrid(2, 0);
        costGrid.Children.Add(CreateCaptionLabel("Translations[INeedMoneyTCCStep3_Label_Cost]", 0));
        var costInsuranceLabel = CreateInsuranceNoteLabel();
        Grid.SetColumn(costInsuranceLabel, 0);
        Grid.SetRow(costInsuranceLabel, 1);
        costGrid.Children.Add(costInsuranceLabel);
        costGrid.Children.Add(CreateValueLabel("Cost"));
        detailsLayout.Children.Add(costGrid);
        detailsLayout.Children.Add(CreateSeparator());

        var totalCostGrid = CreateDetailGrid(2, 0);
        var totalCostCaption = CreateCaptionLabel("Translations[INeedMoneyTCCStep3_Label_Total_Cost]", 0);
        totalCostCaption.Margin = new Thickness(0);
        totalCostGrid.Children.Add(totalCostCaption);
        var totalCostInsuranceLabel = CreateInsuranceNoteLabel();
        totalCostInsuranceLabel.Margin = new Thickness(0);
        Grid.SetColumn(totalCostInsuranceLabel, 0);
        Grid.SetColumnSpan(totalCostInsuranceLabel, 2);
        Grid.SetRow(totalCostInsuranceLabel, 1);
        totalCostGrid.Children.Add(totalCostInsuranceLabel);
        totalCostGrid.Children.Add(CreateValueLabel("TotalCost"));
        detailsLayout.Children.Add(totalCostGrid);

        contentGrid.Children.Add(detailsLayout);

        var confirmFrame = new Frame
        {
            HasShadow = false,
            HorizontalOptions = LayoutOptions.Center,
            BackgroundColor = GetResource<Color>("brightOlive"),
            Padding = new Thickness(32, 0, 31, 0),
            Margin = new Thickness(0),
            CornerRadius = DeviceInfo.Platform == DevicePlatform.iOS ? 25f : DeviceInfo.Platform == DevicePlatform.Android ? 30f : 0f
        };
        Grid.SetRow(confirmFrame, 5);
        Grid.SetColumn(confirmFrame, 1);
        var confirmTap = new TapGestureRecognizer();
        confirmTap.SetBinding(TapGestureRecognizer.CommandProperty, "ContinueCommand");
        confirmFrame.GestureRecognizers.Add(confirmTap);

        var confirmLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 11,
            Margin = new Thickness(0),
            Padding = new Thickness(0)
        };
        confirmLayout.Children.Add(new Image
        {
            Source = ImageSource.FromFile("picto_wht_valid"),
            WidthRequest = 16,
            HeightRequest = 12,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center
        });
        var confirmLabel = new Label
        {
            TextColor = GetResource<Color>("white"),
            FontSize = 16,
            FontAttributes = FontAttributes.Bold,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        confirmLabel.SetBinding(Label.TextProperty, "Translations[INeedMoneyTCCStep3_Button_Confirm]");
        confirmLayout.Children.Add(confirmLabel);
        confirmFrame.Content = confirmLayout;
        contentGrid.Children.Add(confirmFrame);

        var disclaimerLabel = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            TextColor = GetResource<Color>("warmGrey"),
            FontSize = 12,
            Margin = new Thickness(0, 0, 0, 30)
        };
        Grid.SetRow(disclaimerLabel, 7);
        Grid.SetColumn(disclaimerLabel, 1);
        disclaimerLabel.SetBinding(IsVisibleProperty, "IsInsurance");
        disclaimerLabel.SetBinding(Label.TextProperty, "Translations[INeedMoneyTCCStep3_Label_Disclaimer]");
        contentGrid.Children.Add(disclaimerLabel);

        scrollLayout.Children.Add(contentGrid);
        scrollView.Content = scrollLayout;
        mainGrid.Children.Add(scrollView);

        Content = mainGrid;
    }

    /// <summary>
    /// Every detail row has three columns: caption at 0, a star spacer at 1, value at 2. A null
    /// rowSpacing keeps the Grid default; rowCount 0 adds no rows.
    /// </summary>
    private static Grid CreateDetailGrid(int rowCount, double? rowSpacing = null)
    {
        // The 10-unit padding on every side spaces the rows; separators go between grids in the
        // stack, never inside them.
        var grid = new Grid
        {
            Padding = new Thickness(10),
            Margin = new Thickness(0)
        };
        // The rate grid passes 5, the cost and total-cost grids pass 0, and the single-row grids
        // pass nothing.
        if (rowSpacing.HasValue)
            grid.RowSpacing = rowSpacing.Value;
        // For example, CreateDetailGrid(2, 5) gives two Auto rows 5 apart, so row 1 can hold a
        // sub-caption or note under the row-0 caption.
        for (var row = 0; row < rowCount; row++)
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        // The two Auto columns size to the caption and the value, and the Star column between them
        // takes the leftover width, which pushes the value to the right edge.
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        return grid;
    }

    /// <summary>
    /// Caption sits in column 0 at the given row; textPath is a binding path, not literal text.
    /// </summary>
    private static Label CreateCaptionLabel(string textPath, int row)
    {
        var label = new Label
        {
            TextColor = GetResource<Color>("slateGrey"),
            FontSize = 15,
            HorizontalTextAlignment = TextAlignment.Start,
            HorizontalOptions = LayoutOptions.Start
        };
        // These attached values only take effect once the label is added to a Grid; callers change
        // Row or ColumnSpan afterwards when they need another cell.
        Grid.SetColumn(label, 0);
        Grid.SetRow(label, row);
        label.SetBinding(Label.TextProperty, textPath);
        return label;
    }

    /// <summary>
    /// Values always go to row 0, column 2, so second rows hold only captions or notes.
    /// </summary>
    private static Label CreateValueLabel(string textPath)
    {
        var label = new Label
        {
            TextColor = GetResource<Color>("slateGrey"),
            FontSize = 15,
            FontAttributes = FontAttributes.Bold,
            HorizontalTextAlignment = TextAlignment.End,
            HorizontalOptions = LayoutOptions.End
        };
        // Column 2 is the right-hand Auto column, so together with End alignment the value hugs
        // the right edge.
        Grid.SetColumn(label, 2);
        Grid.SetRow(label, 0);
        label.SetBinding(Label.TextProperty, textPath);
        return label;
    }

    /// <summary>
    /// The fixed 122 width wraps the note under the caption.
    /// </summary>
    private static Label CreateInsuranceNoteLabel()
    {
        var label = new Label
        {
            WidthRequest = 122,
            TextColor = GetResource<Color>("slateGrey"),
            FontSize = 13,
            HorizontalTextAlignment = TextAlignment.Start,
            HorizontalOptions = LayoutOptions.Start
        };
        // When IsInsurance is false the note is hidden and its Auto row 1 shrinks to nothing, so
        // with a row spacing of 0 the grid looks like a single row.
        label.SetBinding(IsVisibleProperty, "IsInsurance");
        label.SetBinding(Label.TextProperty, "Translations[INeedMoneyTCCStep3_Label_Sub_Insurance]");
        return label;
    }

    /// <summary>
    /// Each call makes a new instance, because one view cannot sit in two parents.
    /// </summary>
    private static BoxView CreateSeparator()
    {
        return new BoxView
        {
            BackgroundColor = GetResource<Color>("warmGrey"),
            HeightRequest = 1
        };
    }

    /// <summary>
    /// Returns default (null for Color and Style) when there is no current application or the key
    /// is missing or of another type.
    /// </summary>
    private static T GetResource<T>(string key)
    {
        // Only application-level resources are searched, so entries in the page's own Resources,
        // such as the converter, are never found here.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value) && value is T resource)
            return resource;
        return default;
    }
}
