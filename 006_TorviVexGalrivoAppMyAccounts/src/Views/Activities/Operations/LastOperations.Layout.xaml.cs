/*
 * Builds an operations page in code. A hidden picker opens through PickerControlCommand from its
 * label or arrows. Sortable column headers take their opacity and arrow rotation from the view
 * model, and the operation list uses an item template and an empty template. A transfer prompt
 * follows below. Most header bindings use the page as source with a BindingContext prefix.
 */
using TorviVex.Galrivo.App.MyAccounts.Behaviors;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Converters;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.Operations;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Text;
using Microsoft.Maui.Layouts;
using TitleBar = TorviVex.Galrivo.App.MyAccounts.Views.Shared.TitleBar;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Activities.Operations;

public partial class LastOperations : ContentPage
{
    /// <summary>
    /// Builds the page in code. Resources must be assigned before the first FindStaticResource
    /// call, since the converter lookup reads the page dictionary first. Sorting and plain headers
    /// bind opposite values of ContractHasNoTransaction, so exactly one shows.
    /// </summary>
    private void InitializeComponent()
    {
        lastOperations = this;
        GridContent = new Grid();
        ContractsPicker = new Picker();

        var nameScope = Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(this) ?? new Microsoft.Maui.Controls.Internals.NameScope();
        Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, nameScope);
        nameScope.RegisterName("lastOperations", this);
        nameScope.RegisterName("GridContent", GridContent);
        nameScope.RegisterName("ContractsPicker", ContractsPicker);

        Resources = new ResourceDictionary
        {
            { "negateBooleanConverter", new NegateBooleanConverter() }
        };
        Style = (Style)FindStaticResource("ContentPageStyle");
        NavigationPage.SetHasNavigationBar(this, false);
        Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(this, false);

        GridContent.VerticalOptions = LayoutOptions.Fill;
        GridContent.RowDefinitions.Add(new RowDefinition(new GridLength(70)));
        GridContent.RowDefinitions.Add(new RowDefinition(GridLength.Star));

        var titleBar = new TitleBar();
        Grid.SetRow(titleBar, 0);
        titleBar.SetBinding(BindingContextProperty, "VMTitleBar");
        GridContent.Children.Add(titleBar);

        var scrollView = new ScrollView
        {
            Padding = new Thickness(0),
            Margin = new Thickness(0),
            VerticalOptions = LayoutOptions.Fill
        };
        Grid.SetRow(scrollView, 1);

        var scrollContent = new StackLayout
        {
            Padding = new Thickness(0),
            Margin = new Thickness(0),
            Spacing = 0,
            VerticalOptions = LayoutOptions.Fill
        };

        var sectionsStack = new StackLayout
        {
            Padding = new Thickness(0),
            Margin = new Thickness(0),
            Spacing = 0
        };

        // Contract selection
        var contractsBorderFrame = new Frame
        {
            BackgroundColor = (Color)FindStaticResource("warmGrey"),
            CornerRadius = 5f,
            Padding = new Thickness(1),
            Margin = new Thickness(15, 30, 15, 0),
            HasShadow = false
        };
        contractsBorderFrame.SetBinding(IsVisibleProperty, "IsMultiContracts");

        var contractsFrame = new Frame
        {
            Margin = new Thickness(0),
            Padding = new Thickness(0),
            CornerRadius = 5f,
            BackgroundColor = (Color)FindStaticResource("white")
        };
        var contractsFrameTap = new TapGestureRecognizer();
        contractsFrameTap.SetBinding(TapGestureRecognizer.CommandProperty, "PickerControlCommand");
        contractsFrame.GestureRecognizers.Add(contractsFrameTap);

        var contractsGrid = new Grid
        {
            Margin = new Thickness(0),
            Padding = new Thickness(0)
        };
        contractsGrid.RowDefinitions.Add(new RowDefinition(new GridLength(40)));
        contractsGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

        ContractsPicker.Opacity = 0;
        Grid.SetColumn(ContractsPicker, 0);
        Grid.SetRow(ContractsPicker, 0);
        ContractsPicker.Margin = new Thickness(10, 12, 0, 11);
        ContractsPicker.VerticalOptions = LayoutOptions.CenterAndExpand;
        ContractsPicker.TextColor = (Color)FindStaticResource("slateGrey");
        ContractsPicker.SetBinding(Picker.ItemsSourceProperty, "ContractNames");
        ContractsPicker.SetBinding(Picker.SelectedItemProperty, "SelectedContract");
        var contractPickerBehavior = new EventToCommandBehavior();
        contractPickerBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "SelectedIndexChanged");
        contractPickerBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "ContractPickerCommand");
        ContractsPicker.Behaviors.Add(contractPickerBehavior);
        contractsGrid.Children.Add(ContractsPicker);

        var selectedContractLabel = new Label
        {
            FontFamily = "Arial",
            FontSize = 15,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            FontAttributes = FontAttributes.Bold,
            TextColor = (Color)FindStaticResource("slateGrey"),
            Margin = new Thickness(10, 0, 0, 0)
        };
        selectedContractLabel.SetBinding(Label.TextProperty, "SelectedContract");
        var selectedContractTap = new TapGestureRecognizer();
        selectedContractTap.SetBinding(TapGestureRecognizer.CommandProperty, "PickerControlCommand");
        selectedContractLabel.GestureRecognizers.Add(selectedContractTap);
        contractsGrid.Children.Add(selectedContractLabel);

        var arrowsStack = new StackLayout
        {
            Padding = new Thickness(0),
            Margin = new Thickness(0, 11, 15, 11),
            Spacing = 4,
            HorizontalOptions = LayoutOptions.End
        };
        Grid.SetColumn(arrowsStack, 0);
        Grid.SetRow(arrowsStack, 0);

        var upArrow = new Image
        {
            Source = ImageSource.FromFile("picto_gry_headerarrowdown"),
            Opacity = 0.5,
            Rotation = 180,
            HeightRequest = 7,
            WidthRequest = 10,
            VerticalOptions = LayoutOptions.Start
        };
        var upArrowTap = new TapGestureRecognizer();
        upArrowTap.SetBinding(TapGestureRecognizer.CommandProperty, "PickerControlCommand");
        upArrow.GestureRecognizers.Add(upArrowTap);
        arrowsStack.Children.Add(upArrow);

        var downArrow = new Image
        {
            Source = ImageSource.FromFile("picto_gry_headerarrowdown"),
            Opacity = 0.5,
            HeightRequest = 7,
            WidthRequest = 10,
            VerticalOptions = LayoutOptions.End
        };
        var downArrowTap = new TapGestureRecognizer();
        downArrowTap.SetBinding(TapGestureRecognizer.CommandProperty, "PickerControlCommand");
        downArrow.GestureRecognizers.Add(downArrowTap);
        arrowsStack.Children.Add(downArrow);

        contractsGrid.Children.Add(arrowsStack);
        contractsFrame.Content = contractsGrid;
        contractsBorderFrame.Content = contractsFrame;
        sectionsStack.Children.Add(contractsBorderFrame);

        // Operations
        var operationsFrame = new Frame
        {
            Margin = new Thickness(15, 30, 15, 0),
            Padding = new Thickness(1),
            BorderColor = (Color)FindStaticResource("pinkishGrey"),
            HasShadow = true
        };

        var operationsContent = new StackLayout();
        var headersStack = new StackLayout();

        var sortingHeaderGrid = new Grid
        {
            VerticalOptions = LayoutOptions.Center,
            Padding = new Thickness(0, 15, 10, 15),
            ColumnSpacing = 20,
            RowSpacing = 0,
            BackgroundColor = (Color)FindStaticResource("galleryGrey")
        };
        sortingHeaderGrid.SetBinding(IsVisibleProperty, new Binding("ContractHasNoTransaction", converter: (IValueConverter)FindStaticResource("negateBooleanConverter")));
        sortingHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(95)));
        sortingHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        sortingHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

        var dateHeader = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        Grid.SetColumn(dateHeader, 0);
        dateHeader.SetBinding(OpacityProperty, new Binding("BindingContext.LastOperationsHeader.SortingHeaders.Headers[Date].Opacity", source: this));
        var dateHeaderTap = new TapGestureRecognizer();
        dateHeaderTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SortByDateCommand", source: this));
        dateHeaderTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext.LastOperationsHeader", source: this));
        dateHeader.GestureRecognizers.Add(dateHeaderTap);

        var dateHeaderLabel = new Label
        {
            FontSize = 13,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalTextAlignment = TextAlignment.Center,
            TextColor = (Color)FindStaticResource("slateGrey")
        };
        dateHeaderLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[LastOperations_Header_Date]", source: this));
        dateHeader.Children.Add(dateHeaderLabel);

        var dateHeaderArrow = new Image
        {
            Source = ImageSource.FromFile("picto_gry_headerarrowdown"),
            Margin = new Thickness(0, 4, 0, 0),
            WidthRequest = 13,
            HeightRequest = 10,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        dateHeaderArrow.SetBinding(RotationProperty, new Binding("BindingContext.LastOperationsHeader.SortingHeaders.Headers[Date].Rotation", source: this));
        dateHeader.Children.Add(dateHeaderArrow);
        sortingHeaderGrid.Children.Add(dateHeader);

        var amountHeader = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.End
        };
        Grid.SetColumn(amountHeader, 1);
        amountHeader.SetBinding(OpacityProperty, new Binding("BindingContext.LastOperationsHeader.SortingHeaders.Headers[Amount].Opacity", source: this));
        var amountHeaderTap = new TapGestureRecognizer();
        amountHeaderTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SortByAmountCommand", source: this));
        amountHeaderTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext.LastOperationsHeader", source: this));
        amountHeader.GestureRecognizers.Add(amountHeaderTap);

        var amountHeaderLabel = new Label
        {
            FontSize = 13,
            HorizontalOptions = LayoutOptions.End,
            HorizontalTextAlignment = TextAlignment.End,
            VerticalOptions = LayoutOptions.Center,
            TextColor = (Color)FindStaticResource("slateGrey")
        };
        amountHeaderLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[LastOperations_Header_Amount]", source: this));
        amountHeader.Children.Add(amountHeaderLabel);

        var amountHeaderArrow = new Image
        {
            Source = ImageSource.FromFile("picto_gry_headerarrowdown"),
            Margin = new Thickness(0, 4, 0, 0),
            WidthRequest = 13,
            HeightRequest = 10,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.EndAndExpand
        };
        amountHeaderArrow.SetBinding(RotationProperty, new Binding("BindingContext.LastOperationsHeader.SortingHeaders.Headers[Amount].Rotation", source: this));
        amountHeader.Children.Add(amountHeaderArrow);
        sortingHeaderGrid.Children.Add(amountHeader);

        var debitHeader = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.End
        };
        Grid.SetColumn(debitHeader, 2);
        debitHeader.SetBinding(OpacityProperty, "LastOperationsHeader.SortingHeaders.Headers[Debit].Opacity");
        var debitHeaderTap = new TapGestureRecognizer();
        debitHeaderTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SortByDebitCommand", source: this));
        debitHeaderTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext.LastOperationsHeader", source: this));
        debitHeader.GestureRecognizers.Add(debitHeaderTap);

        var debitHeaderLabel = new Label
        {
            LineBreakMode = LineBreakMode.TailTruncation,
            FontSize = 13,
            HorizontalOptions = LayoutOptions.End,
            HorizontalTextAlignment = TextAlignment.End,
            VerticalOptions = LayoutOptions.Center,
            TextColor = (Color)FindStaticResource("slateGrey")
        };
        debitHeaderLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[LastOperations_Header_Debit]", source: this));
        debitHeader.Children.Add(debitHeaderLabel);

        var debitHeaderArrow = new Image
        {
            Source = ImageSource.FromFile("picto_gry_headerarrowdown"),
            Margin = new Thickness(0, 4, 0, 0),
            WidthRequest = 13,
            HeightRequest = 10,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.End
        };
        debitHeaderArrow.SetBinding(RotationProperty, "LastOperationsHeader.SortingHeaders.Headers[Debit].Rotation");
        debitHeader.Children.Add(debitHeaderArrow);
        sortingHeaderGrid.Children.Add(debitHeader);

        headersStack.Children.Add(sortingHeaderGrid);

        var plainHeaderGrid = new Grid
        {
            VerticalOptions = LayoutOptions.Center,
            Padding = new Thickness(0, 15, 0, 15),
            RowSpacing = 0,
            BackgroundColor = (Color)FindStaticResource("galleryGrey")
        };
        plainHeaderGrid.SetBinding(IsVisibleProperty, "ContractHasNoTransaction");
        plainHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(95)));
        plainHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        plainHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

        var plainDateLabel = new Label
        {
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = 13,
            VerticalOptions = LayoutOptions.Center,
            TextColor = (Color)FindStaticResource("warmGrey")
        };
        plainDateLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[LastOperations_Header_Date]", source: this));
        Grid.SetColumn(plainDateLabel, 0);
        plainHeaderGrid.Children.Add(plainDateLabel);

        var plainAmountLabel = new Label
        {
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = 13,
            VerticalOptions = LayoutOptions.Center,
            TextColor = (Color)FindStaticResource("warmGrey")
        };
        Grid.SetColumn(plainAmountLabel, 1);
        plainAmountLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[LastOperations_Header_Amount]", source: this));
        plainHeaderGrid.Children.Add(plainAmountLabel);

        var plainDebitLabel = new Label
        {
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = 13,
            VerticalOptions = LayoutOptions.Center,
            TextColor = (Color)FindStaticResource("warmGrey")
        };
        Grid.SetColumn(plainDebitLabel, 2);
        plainDebitLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[LastOperations_Header_Debit]", source: this));
        plainHeaderGrid.Children.Add(plainDebitLabel);

        headersStack.Children.Add(plainHeaderGrid);
        operationsContent.Children.Add(headersStack);

        var operationsList = new StackLayout
        {
            Margin = new Thickness(0),
            Padding = new Thickness(15, 0)
        };
        operationsList.SetBinding(BindableLayout.ItemsSourceProperty, "LastOperationsBlock");

        var operationTemplate = new DataTemplate();
        operationTemplate.LoadTemplate = new OperationItemTemplate
        {
            parentValues = new object[] { operationTemplate, operationsList, operationsContent, operationsFrame, sectionsStack, scrollContent, scrollView, GridContent, this },
            root = this
        }.LoadDataTemplate;
        BindableLayout.SetItemTemplate(operationsList, operationTemplate);

        var emptyOperationsTemplate = new DataTemplate();
        emptyOperationsTemplate.LoadTemplate = new EmptyOperationsTemplate
        {
            parentValues = new object[] { emptyOperationsTemplate, operationsList, operationsContent, operationsFrame, sectionsStack, scrollContent, scrollView, GridContent, this },
            root = this
        }.LoadDataTemplate;
        BindableLayout.SetEmptyViewTemplate(operationsList, emptyOperationsTemplate);

        operationsContent.Children.Add(operationsList);
        operationsFrame.Content = operationsContent;
        sectionsStack.Children.Add(operationsFrame);

        // Transfer prompt
        var transferFrame = new Frame
        {
            HasShadow = false,
            Margin = new Thickness(15, 0, 15, 0),
            Padding = new Thickness(0, 15, 0, 15),
            BackgroundColor = (Color)FindStaticResource("brightOliveO20")
        };
        transferFrame.SetBinding(IsVisibleProperty, "ShowTCCSection");

        var transferStack = new StackLayout
        {
            Margin = new Thickness(11, 0, 10, 0),
            Padding = new Thickness(0),
            Spacing = 15
        };

        var transferLabel = new CustomLabel
        {
            TextColor = (Color)FindStaticResource("slateGrey"),
            FontSize = 14,
            FontFamily = "Arial",
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            HorizontalTextAlignment = TextAlignment.Center
        };
        transferLabel.SetBinding(Label.TextProperty, "Translations[LastOperations_Label_MakeATransfer]");
        transferStack.Children.Add(transferLabel);

        var transferButton = new Frame
        {
            HasShadow = false,
            BackgroundColor = (Color)FindStaticResource("brightOlive")
        };
        var transferButtonTap = new TapGestureRecognizer();
        transferButtonTap.SetBinding(TapGestureRecognizer.CommandProperty, "OpenTCCCommand");
        transferButton.GestureRecognizers.Add(transferButtonTap);

        var transferButtonLabel = new Label
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            TextColor = (Color)FindStaticResource("white"),
            FontAttributes = FontAttributes.Bold,
            FontSize = 15,
            FontFamily = "Arial"
        };
        transferButtonLabel.SetBinding(Label.TextProperty, "Translations[LastOperations_Button_MakeATransfer]");
        transferButton.Content = transferButtonLabel;
        transferStack.Children.Add(transferButton);

        transferFrame.Content = transferStack;
        sectionsStack.Children.Add(transferFrame);

        scrollContent.Children.Add(sectionsStack);
        scrollView.Content = scrollContent;
        GridContent.Children.Add(scrollView);

        Content = GridContent;
    }

    /// <summary>
    /// Page resources take precedence over application resources; a key missing from both makes the
    /// application dictionary indexer throw.
    /// </summary>
    private object FindStaticResource(string key)
    {
        // The page dictionary holds only negateBooleanConverter, so every other key falls through
        // to the application resources.
        if (Resources.TryGetValue(key, out var value))
            return value;
        return Application.Current.Resources[key];
    }
}
