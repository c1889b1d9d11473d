/*
 * Builds the contract documents page in code: titled, shadowed sections of documents inside a
 * scroll view, with a title bar above and a menu row below. InitializeComponent registers names
 * and resources, then builds each section through CreateSection and attaches its item and empty
 * templates. Each template loader gets its chain of parent objects. The scrolling list stays
 * hidden until the bound CompletedLoading is true.
 */
using TorviVex.Galrivo.App.MyAccounts.Converters;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.ContractualDocuments;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Devices;
using TitleBar = TorviVex.Galrivo.App.MyAccounts.Views.Shared.TitleBar;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

public partial class ContractualDocuments : ContentPage
{
    #region Fields
    private ContractualDocuments contractualDocuments;
    private Grid GridContent;
    #endregion

    #region Instance Methods
    /// <summary>
    /// Needs BindingContext to be a ContractualDocumentsViewModel, or the cast throws. The fetch
    /// command runs on every appearance, not just the first.
    /// </summary>
    protected override void OnAppearing()
    {
        base.OnAppearing(); 
        ((ContractualDocumentsViewModel)this.BindingContext).GetContractualDocumentsCommand.Execute(null);
    }

    private void InitializeComponent()
    {
        var grid = new Grid();
        INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
        NameScope.SetNameScope(this, nameScope);
        nameScope.RegisterName("contractualDocuments", this);
        StyleId ??= "contractualDocuments";
        nameScope.RegisterName("GridContent", grid);
        grid.StyleId ??= "GridContent";
        contractualDocuments = this;
        GridContent = grid;

        Resources = new ResourceDictionary
        {
            { "negateBooleanConverter", new NegateBooleanConverter() }
        };
        NavigationPage.SetHasNavigationBar(this, false);
        Style = (Style)GetResource("ContentPageStyle");
        SetValue(Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, false);

        grid.ColumnSpacing = 0;
        grid.RowSpacing = 0;
        grid.VerticalOptions = LayoutOptions.Fill;
        grid.ColumnDefinitions.Add(new ColumnDefinition(OnIdiomWidth(new GridLength(0), new GridLength(18.2, GridUnitType.Star))));
        grid.ColumnDefinitions.Add(new ColumnDefinition(OnIdiomWidth(GridLength.Star, new GridLength(66, GridUnitType.Star))));
        grid.ColumnDefinitions.Add(new ColumnDefinition(OnIdiomWidth(new GridLength(0), new GridLength(18.2, GridUnitType.Star))));
        grid.RowDefinitions.Add(new RowDefinition(new GridLength(60)));
        grid.RowDefinitions.Add(new RowDefinition(GridLength.Star));
        grid.RowDefinitions.Add(new RowDefinition(new GridLength(60)));

        var titleBar = new TitleBar();
        Grid.SetRow(titleBar, 0);
        Grid.SetColumn(titleBar, 1);
        titleBar.SetBinding(BindingContextProperty, "VMTitleBar");
        grid.Children.Add(titleBar);

        var scrollView = new ScrollView
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.Fill,
            Padding = new Thickness(0, 40, 0, 30)
        };
        Grid.SetRow(scrollView, 1);
        Grid.SetColumn(scrollView, 1);

        var documentsLayout = new StackLayout
        {
            Margin = new Thickness(15, 0),
            VerticalOptions = LayoutOptions.Fill,
            Spacing = 20
        };
        documentsLayout.SetBinding(IsVisibleProperty, "CompletedLoading");

        object[] ParentValues(DataTemplate template, StackLayout list, StackLayout section, Frame frame) =>
            new object[] { template, list, section, frame, documentsLayout, scrollView, grid, this };

        // Outstanding capital
        var outstandingCapitalFrame = CreateSection("IsOutstandingCapitalVisible", "Translations[ContractDocuments_Label_OutstandingCapitalDocuments]", "OutstandingCapitalList", out var outstandingCapitalSection, out var outstandingCapitalList);
        var outstandingCapitalItemLoader = new OutstandingCapitalItemTemplate { root = this };
        var outstandingCapitalItem = new DataTemplate(outstandingCapitalItemLoader.LoadDataTemplate);
        outstandingCapitalItemLoader.parentValues = ParentValues(outstandingCapitalItem, outstandingCapitalList, outstandingCapitalSection, outstandingCapitalFrame);
        BindableLayout.SetItemTemplate(outstandingCapitalList, outstandingCapitalItem);
        var outstandingCapitalEmptyLoader = new OutstandingCapitalEmptyTemplate { root = this };
        var outstandingCapitalEmpty = new DataTemplate(outstandingCapitalEmptyLoader.LoadDataTemplate);
        outstandingCapitalEmptyLoader.parentValues = ParentValues(outstandingCapitalEmpty, outstandingCapitalList, outstandingCapitalSection, outstandingCapitalFrame);
        BindableLayout.SetEmptyViewTemplate(outstandingCapitalList, outstandingCapitalEmpty);
        documentsLayout.Children.Add(outstandingCapitalFrame);

        // Validated credit reports
        var solvabilityFrame = CreateSection("IsSolvabilityVisible", "Translations[ContractDocuments_Label_ValidatedCreditReports]", "SolvabilityList", out var solvabilitySection, out var solvabilityList);
        var solvabilityEmptyLoader = new SolvabilityEmptyTemplate { root = this };
        var solvabilityEmpty = new DataTemplate(solvabilityEmptyLoader.LoadDataTemplate);
        solvabilityEmptyLoader.parentValues = ParentValues(solvabilityEmpty, solvabilityList, solvabilitySection, solvabilityFrame);
        BindableLayout.SetEmptyViewTemplate(solvabilityList, solvabilityEmpty);
        var solvabilityItemLoader = new SolvabilityItemTemplate { root = this };
        var solvabilityItem = new DataTemplate(solvabilityItemLoader.LoadDataTemplate);
        solvabilityItemLoader.parentValues = ParentValues(solvabilityItem, solvabilityList, solvabilitySection, solvabilityFrame);
        BindableLayout.SetItemTemplate(solvabilityList, solvabilityItem);
        documentsLayout.Children.Add(solvabilityFrame);

        // Electronic contracts
        var electronicFrame = CreateSection("IsElectronicVisible", "Translations[ContractDocuments_Label_ElectronicContracts]", "ElectronicDocuments", out var electronicSection, out var electronicList);
        var electronicEmptyLoader = new ElectronicEmptyTemplate { root = this };
        var electronicEmpty = new DataTemplate(electronicEmptyLoader.LoadDataTemplate);
        electronicEmptyLoader.parentValues = ParentValues(electronicEmpty, electronicList, electronicSection, electronicFrame);
        BindableLayout.SetEmptyViewTemplate(electronicList, electronicEmpty);
        var electronicItemLoader = new ElectronicItemTemplate { root = this };
        var electronicItem = new DataTemplate(electronicItemLoader.LoadDataTemplate);
        electronicItemLoader.parentValues = ParentValues(electronicItem, electronicList, electronicSection, electronicFrame);
        BindableLayout.SetItemTemplate(electronicList, electronicItem);
        documentsLayout.Children.Add(electronicFrame);

        // Renewal slips
        var renewalFrame = CreateSection("IsRenewalVisible", "Translations[ContractDocuments_Label_RenewalSlips]", "RenewalDocuments", out var renewalSection, out var renewalList);
        var renewalEmptyLoader = new RenewalEmptyTemplate { root = this };
        var renewalEmpty = new DataTemplate(renewalEmptyLoader.LoadDataTemplate);
        renewalEmptyLoader.parentValues = ParentValues(renewalEmpty, renewalList, renewalSection, renewalFrame);
        BindableLayout.SetEmptyViewTemplate(renewalList, renewalEmpty);
        var renewalItemLoader = new RenewalItemTemplate { root = this };
        var renewalItem = new DataTemplate(renewalItemLoader.LoadDataTemplate);
        renewalItemLoader.parentValues = ParentValues(renewalItem, renewalList, renewalSection, renewalFrame);
        BindableLayout.SetItemTemplate(renewalList, renewalItem);
        documentsLayout.Children.Add(renewalFrame);

        // Charges
        var feeFrame = CreateSection("IsFeeVisible", "Translations[ContractDocuments_Label_ChargesDocuments]", "FeeDocuments", out var feeSection, out var feeList);
        var feeEmptyLoader = new FeeEmptyTemplate { root = this };
        var feeEmpty = new DataTemplate(feeEmptyLoader.LoadDataTemplate);
        feeEmptyLoader.parentValues = ParentValues(feeEmpty, feeList, feeSection, feeFrame);
        BindableLayout.SetEmptyViewTemplate(feeList, feeEmpty);
        var feeItemLoader = new FeeItemTemplate { root = this };
        var feeItem = new DataTemplate(feeItemLoader.LoadDataTemplate);
        feeItemLoader.parentValues = ParentValues(feeItem, feeList, feeSection, feeFrame);
        BindableLayout.SetItemTemplate(feeList, feeItem);
        documentsLayout.Children.Add(feeFrame);

        // Insurance information
        var insuranceFrame = CreateSection(null, "Translations[ContractDocuments_Label_InformationDocuments]", "InsuranceDocuments", out var insuranceSection, out var insuranceList);
        var insuranceEmptyLoader = new InsuranceEmptyTemplate { root = this };
        var insuranceEmpty = new DataTemplate(insuranceEmptyLoader.LoadDataTemplate);
        insuranceEmptyLoader.parentValues = ParentValues(insuranceEmpty, insuranceList, insuranceSection, insuranceFrame);
        BindableLayout.SetEmptyViewTemplate(insuranceList, insuranceEmpty);
        var insuranceItemLoader = new InsuranceItemTemplate { root = this };
        var insuranceItem = new DataTemplate(insuranceItemLoader.LoadDataTemplate);
        insuranceItemLoader.parentValues = ParentValues(insuranceItem, insuranceList, insuranceSection, insuranceFrame);
        BindableLayout.SetItemTemplate(insuranceList, insuranceItem);
        documentsLayout.Children.Add(insuranceFrame);

        // Visa
        var visaFrame = CreateSection(null, "Translations[ContractDocuments_Label_VisaDocuments]", "VisaDocuments", out var visaSection, out var visaList);
        var visaEmptyLoader = new VisaEmptyTemplate { root = this };
        var visaEmpty = new DataTemplate(visaEmptyLoader.LoadDataTemplate);
        visaEmptyLoader.parentValues = ParentValues(visaEmpty, visaList, visaSection, visaFrame);
        BindableLayout.SetEmptyViewTemplate(visaList, visaEmpty);
        var visaItemLoader = new VisaItemTemplate { root = this };
        var visaItem = new DataTemplate(visaItemLoader.LoadDataTemplate);
        visaItemLoader.parentValues = ParentValues(visaItem, visaList, visaSection, visaFrame);
        BindableLayout.SetItemTemplate(visaList, visaItem);
        documentsLayout.Children.Add(visaFrame);

        // CCA
        var ccaFrame = CreateSection("IsCCAVisible", "Translations[ContractDocuments_Label_CCADocuments]", "CCADocuments", out var ccaSection, out var ccaList);
        var ccaEmptyLoader = new CCAEmptyTemplate { root = this };
        var ccaEmpty = new DataTemplate(ccaEmptyLoader.LoadDataTemplate);
        ccaEmptyLoader.parentValues = ParentValues(ccaEmpty, ccaList, ccaSection, ccaFrame);
        BindableLayout.SetEmptyViewTemplate(ccaList, ccaEmpty);
        var ccaItemLoader = new CCAItemTemplate { root = this };
        var ccaItem = new DataTemplate(ccaItemLoader.LoadDataTemplate);
        ccaItemLoader.parentValues = ParentValues(ccaItem, ccaList, ccaSection, ccaFrame);
        BindableLayout.SetItemTemplate(ccaList, ccaItem);
        documentsLayout.Children.Add(ccaFrame);

        // Card
        var cardFrame = CreateSection("IsCardVisible", "CardLabel", "CardDocuments", out var cardSection, out var cardList);
        var cardEmptyLoader = new CardEmptyTemplate { root = this };
        var cardEmpty = new DataTemplate(cardEmptyLoader.LoadDataTemplate);
        cardEmptyLoader.parentValues = ParentValues(cardEmpty, cardList, cardSection, cardFrame);
        BindableLayout.SetEmptyViewTemplate(cardList, cardEmpty);
        var cardItemLoader = new CardItemTemplate { root = this };
        var cardItem = new DataTemplate(cardItemLoader.LoadDataTemplate);
        cardItemLoader.parentValues = ParentValues(cardItem, cardList, cardSection, cardFrame);
        BindableLayout.SetItemTemplate(cardList, cardItem);
        documentsLayout.Children.Add(cardFrame);

        scrollView.Content = documentsLayout;
        grid.Children.Add(scrollView);

        var tabbedMainMenu = new TabbedMainMenu();
        Grid.SetColumn(tabbedMainMenu, 0);
        Grid.SetRow(tabbedMainMenu, 2);
        tabbedMainMenu.SetBinding(BindingContextProperty, "VMTabbedMainMenu");
        Grid.SetColumnSpan(tabbedMainMenu, 3);
        grid.Children.Add(tabbedMainMenu);

        Content = grid;
    }

    private Frame CreateSection(string visibilityPath, string titlePath, string itemsSourcePath, out StackLayout section, out StackLayout documentList)
    {
        var frame = new Frame
        {
            HasShadow = true,
            Padding = new Thickness(0),
            Margin = new Thickness(1),
            CornerRadius = 0
        };
        // A null path leaves the frame always visible; the insurance and visa sections pass null.
        if (visibilityPath != null)
        {
            frame.SetBinding(IsVisibleProperty, visibilityPath);
        }

        section = new StackLayout
        {
            Margin = new Thickness(0),
            Spacing = 0,
            Padding = new Thickness(0)
        };

        var title = new Label
        {
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Start,
            HorizontalTextAlignment = TextAlignment.Start,
            VerticalTextAlignment = TextAlignment.Start,
            Margin = new Thickness(10, 15),
            FontSize = 16,
            FontAttributes = FontAttributes.Bold,
            TextColor = (Color)GetResource("slateGrey")
        };
        title.SetBinding(Label.TextProperty, titlePath);
        section.Children.Add(title);

        documentList = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start
        };
        // BindableLayout creates one child per item and shows the empty template when the source
        // is null or has no items.
        documentList.SetBinding(BindableLayout.ItemsSourceProperty, itemsSourcePath);
        section.Children.Add(documentList);

        frame.Content = section;
        return frame;
    }

    /// <summary>
    /// Page resources win; a key found in neither dictionary throws from the application indexer.
    /// </summary>
    private object GetResource(string key) =>
        Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];

    /// <summary>
    /// On a tablet the columns are 18.2*, 66*, 18.2*, so the middle one takes about 64% of the
    /// width (66 / 102.4). Other idioms get Star.
    /// </summary>
    private static GridLength OnIdiomWidth(GridLength phone, GridLength tablet)
    {
        if (DeviceInfo.Idiom == DeviceIdiom.Phone)
        {
            return phone;
        }
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            return tablet;
        }
        return GridLength.Star;
    }
	#endregion
}
