/*
 * Builds the dashboard page in code: card templates and a selector go into page resources, then
 * bound sections fill a scroll view, with a loading overlay and tab menu drawn over it.
 */
using TorviVex.Galrivo.App.MyAccounts.Converters;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home;

public partial class Dashboard : ContentPage
{
    /// <summary>
    /// Resources must be assigned before the first GetStaticResource call, because that lookup
    /// reads page resources before application ones.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new ResourceDictionary();

        #region - Resources -

        var rcpCardLoader = new RcpCardTemplateLoader { root = this };
        var rcpCard = new DataTemplate(rcpCardLoader.LoadDataTemplate);
        rcpCardLoader.parentValues = new object[] { rcpCard, resources, this };
        resources.Add("rcpCard", rcpCard);

        var rcdCardLoader = new RcdCardTemplateLoader { root = this };
        var rcdCard = new DataTemplate(rcdCardLoader.LoadDataTemplate);
        rcdCardLoader.parentValues = new object[] { rcdCard, resources, this };
        resources.Add("rcdCard", rcdCard);

        var fpfinCardLoader = new FpfinCardTemplateLoader { root = this };
        var fpfinCard = new DataTemplate(fpfinCardLoader.LoadDataTemplate);
        fpfinCardLoader.parentValues = new object[] { fpfinCard, resources, this };
        resources.Add("fpfinCard", fpfinCard);

        var gmpCardLoader = new GmpCardTemplateLoader { root = this };
        var gmpCard = new DataTemplate(gmpCardLoader.LoadDataTemplate);
        gmpCardLoader.parentValues = new object[] { gmpCard, resources, this };
        resources.Add("gmpCard", gmpCard);

        var ppCardLoader = new PpCardTemplateLoader { root = this };
        var ppCard = new DataTemplate(ppCardLoader.LoadDataTemplate);
        ppCardLoader.parentValues = new object[] { ppCard, resources, this };
        resources.Add("ppCard", ppCard);

        var gxmCardLoader = new GxmCardTemplateLoader { root = this };
        var gxmCard = new DataTemplate(gxmCardLoader.LoadDataTemplate);
        gxmCardLoader.parentValues = new object[] { gxmCard, resources, this };
        resources.Add("gxmCard", gxmCard);

        var unpaidCardLoader = new UnpaidCardTemplateLoader { root = this };
        var unpaidCard = new DataTemplate(unpaidCardLoader.LoadDataTemplate);
        unpaidCardLoader.parentValues = new object[] { unpaidCard, resources, this };
        resources.Add("unpaidCard", unpaidCard);

        var unavailableContractCardLoader = new UnavailableContractCardTemplateLoader { root = this };
        var unavailableContractCard = new DataTemplate(unavailableContractCardLoader.LoadDataTemplate);
        unavailableContractCardLoader.parentValues = new object[] { unavailableContractCard, resources, this };
        resources.Add("unavailableContractCard", unavailableContractCard);

        var miniCardsDataTemplateSelector = new MiniCardsDataTemplateSelector
        {
            RCPCard = rcpCard,
            RCDCard = rcdCard,
            FPFINCard = fpfinCard,
            GMPCard = gmpCard,
            PPCard = ppCard,
            GXMCard = gxmCard,
            UnpaidCard = unpaidCard,
            UnavailableContractCard = unavailableContractCard
        };
        resources.Add("miniCardsDataTemplateSelector", miniCardsDataTemplateSelector);

        var negateBooleanConverter = new NegateBooleanConverter();
        resources.Add("negateBooleanConverter", negateBooleanConverter);
        resources.Add("visibleToZeroConverter", new VisibleToZeroConverter());

        #endregion

        #region - Page -

        dashboard = this;
        Resources = resources;
        NavigationPage.SetHasNavigationBar(this, false);
        BackgroundColor = Colors.White;
        Style = GetStaticResource<Style>("ContentPageStyle");
        SetValue(Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);

        #endregion

        #region - Content -

        GridContent = new Grid
        {
            VerticalOptions = LayoutOptions.StartAndExpand,
            Padding = new Thickness(0),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            RowDefinitions =
            {
                new RowDefinition(GridLength.Star),
                new RowDefinition(new GridLength(60))
            },
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star)
            }
        };

        scrollviewMain = new ScrollView
        {
            VerticalOptions = LayoutOptions.Start
        };
        Grid.SetRow(scrollviewMain, 0);
        Grid.SetColumn(scrollviewMain, 0);
        scrollviewMain.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColour");

        var mainGrid = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition(new OnIdiom<GridLength> { Phone = 0d, Tablet = 18.2 }),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(new OnIdiom<GridLength> { Phone = 0d, Tablet = 18.2 })
            },
            RowDefinitions =
            {
                new RowDefinition(new GridLength(80)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            }
        };

        // Customer name header
        customerNameHeader = new StackLayout
        {
            BackgroundColor = GetStaticResource<Color>("white"),
            Spacing = 0,
            Orientation = StackOrientation.Vertical,
            Margin = new Thickness(0),
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetColumn(customerNameHeader, 0);
        Grid.SetRow(customerNameHeader, 0);
        Grid.SetColumnSpan(customerNameHeader, 3);

        var customerNameLabel = new Label
        {
            FontSize = 24,
            Margin = new Thickness(15, 33, 0, 3),
            TextColor = GetStaticResource<Color>("black"),
            FontFamily = "AllRoundGothicBold",
            FontAttributes = FontAttributes.Bold,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Start
        };
        customerNameLabel.SetBinding(Label.TextProperty, "Name");
        customerNameHeader.Children.Add(customerNameLabel);
        mainGrid.Children.Add(customerNameHeader);

        // I need money button
        var needMoneyFrame = new Frame
        {
            VerticalOptions = LayoutOptions.StartAndExpand,
            HasShadow = false,
            Margin = new Thickness(0),
            Padding = new Thickness(0, 0, 0, 25),
            BackgroundColor = GetStaticResource<Color>("white")
        };
        Grid.SetColumn(needMoneyFrame, 0);
        Grid.SetRow(needMoneyFrame, 1);
        Grid.SetColumnSpan(needMoneyFrame, 3);
        needMoneyFrame.SetBinding(VisualElement.IsVisibleProperty, "IsINeedMoneyVisible");

        var needMoneyButtonFrame = new Frame
        {
            HasShadow = false,
            CornerRadius = 50,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            BackgroundColor = GetStaticResource<Color>("brightOlive"),
            Padding = new Thickness(29, 15, 37, 15),
            HorizontalOptions = LayoutOptions.Center
        };
        var needMoneyTap = new TapGestureRecognizer();
        needMoneyTap.SetBinding(TapGestureRecognizer.CommandProperty, "GoToINeedMoneyCommand");
        needMoneyButtonFrame.GestureRecognizers.Add(needMoneyTap);

        var needMoneyLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Padding = new Thickness(0),
            Margin = new Thickness(0),
            Spacing = 16,
            HorizontalOptions = LayoutOptions.Center
        };

        var needMoneyLabel = new Label
        {
            TextColor = GetStaticResource<Color>("white"),
            FontSize = 16,
            FontAttributes = FontAttributes.Bold,
            VerticalTextAlignment = TextAlignment.Center
        };
        needMoneyLabel.SetBinding(Label.TextProperty, "Translations[Dashboard_Button_INeedMoney]");
        needMoneyLayout.Children.Add(needMoneyLabel);

        var needMoneyChevron = new Image
        {
            Source = ImageSource.FromFile("picto_wht_chevronleft"),
            Rotation = 180,
            WidthRequest = 7,
            VerticalOptions = LayoutOptions.Center,
            HeightRequest = 13
        };
        needMoneyLayout.Children.Add(needMoneyChevron);

        needMoneyButtonFrame.Content = needMoneyLayout;
        needMoneyFrame.Content = needMoneyButtonFrame;
        mainGrid.Children.Add(needMoneyFrame);

        // Main section
        StackLayoutMain = new StackLayout
        {
            Margin = new Thickness(0),
            Padding = new Thickness(15, 0),
            Spacing = 0
        };
        Grid.SetColumn(StackLayoutMain, 1);
        Grid.SetRow(StackLayoutMain, 2);

        var productTitleLabel = new Label
        {
            FontSize = 18,
            TextColor = GetStaticResource<Color>("slateGrey"),
            HorizontalTextAlignment = TextAlignment.Start,
            HorizontalOptions = LayoutOptions.Start,
            Margin = new Thickness(0, 25, 0, 25),
            FontAttributes = FontAttributes.Bold
        };
        productTitleLabel.SetBinding(Label.TextProperty, "Translations[Dashboard_ProductTitle_Label]");
        productTitleLabel.SetBinding(VisualElement.IsVisibleProperty, "IsContractsSectionVisible");
        StackLayoutMain.Children.Add(productTitleLabel);

        var sectionsGrid = new Grid
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand,
            ColumnSpacing = 0,
            RowSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star)
            },
            RowDefinitions =
            {
                new RowDefinition(GridLength.Star),
                new RowDefinition(new GridLength(30)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(30)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new OnIdiom<GridLength> { Tablet = 45d, Phone = 32d }),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new OnIdiom<GridLength> { Tablet = 30d, Phone = 23d }),
                new RowDefinition(new GridLength(22)),
                new RowDefinition(new OnIdiom<GridLength> { Tablet = 30d, Phone = 23d })
            }
        };

        // Contract cards
        var cardsLayout = new StackLayout
        {
            Spacing = 20,
            Orientation = StackOrientation.Vertical,
            VerticalOptions = LayoutOptions.StartAndExpand,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(cardsLayout, 0);
        Grid.SetColumn(cardsLayout, 0);
        cardsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "CardsInfo");
        BindableLayout.SetItemTemplateSelector(cardsLayout, miniCardsDataTemplateSelector);

        var emptyCardsLoader = new EmptyCardsTemplateLoader { root = this };
        var emptyCardsTemplate = new DataTemplate(emptyCardsLoader.LoadDataTemplate);
        emptyCardsLoader.parentValues = new object[] { emptyCardsTemplate, cardsLayout, sectionsGrid, StackLayoutMain, mainGrid, scrollviewMain, GridContent, this };
        BindableLayout.SetEmptyViewTemplate(cardsLayout, emptyCardsTemplate);
        sectionsGrid.Children.Add(cardsLayout);

        // Last operations
        var lastOperationsLayout = new StackLayout
        {
            Padding = new Thickness(0),
            Spacing = 0,
            Margin = new Thickness(0)
        };
        Grid.SetRow(lastOperationsLayout, 2);
        lastOperationsLayout.SetBinding(VisualElement.IsVisibleProperty, "IsContractsSectionVisible");

        lastOperationsSection = new LastOperationsSection();
        lastOperationsSection.SetBinding(BindingContextProperty, "LastOperationSection");
        lastOperationsLayout.Children.Add(lastOperationsSection);
        sectionsGrid.Children.Add(lastOperationsLayout);

        // Next withdrawals
        var nextWithdrawalsLayout = new StackLayout
        {
            Padding = new Thickness(0),
            Spacing = 0,
            Margin = new Thickness(0)
        };
        Grid.SetRow(nextWithdrawalsLayout, 4);
        nextWithdrawalsLayout.SetBinding(VisualElement.IsVisibleProperty, "IsContractsSectionVisible");

        nextWithdrawalsSection = new NextWithdrawalsSection();
        nextWithdrawalsSection.SetBinding(BindingContextProperty, "NextWithdrawalsSection");
        nextWithdrawalsLayout.Children.Add(nextWithdrawalsSection);
        sectionsGrid.Children.Add(nextWithdrawalsLayout);

        // Content hub
        var contentHubFrame = new Frame
        {
            HasShadow = true,
            CornerRadius = 10,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Padding = new Thickness(0, 0, 0, 10)
        };
        Grid.SetRow(contentHubFrame, 6);
        Grid.SetColumn(contentHubFrame, 0);
        contentHubFrame.SetBinding(VisualElement.IsVisibleProperty, "IsContentHubShown");

        var contentHubLayout = new StackLayout();

        var contentHubImage = new Image
        {
            MinimumHeightRequest = 160,
            Aspect = Aspect.AspectFill,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        contentHubImage.SetBinding(Image.SourceProperty, "ContentHubBackground");
        contentHubLayout.Children.Add(contentHubImage);

        ContentHubText = new Label
        {
            TextType = TextType.Html,
            FontSize = 16,
            TextColor = GetStaticResource<Color>("slateGrey"),
            HorizontalTextAlignment = TextAlignment.Start,
            HorizontalOptions = LayoutOptions.Start,
            Margin = new Thickness(15, 25, 15, 25)
        };
        ContentHubText.SetBinding(Label.TextProperty, "Translations[Dashboard_ContentHub_Title]");
        contentHubLayout.Children.Add(ContentHubText);

        var contentHubButton = new Button
        {
            CornerRadius = 50,
            BackgroundColor = GetStaticResource<Color>("brightOlive"),
            TextColor = new Color(0.23137255f, 0.23529412f, 0.2509804f, 1f),
            Padding = new Thickness(15, 10),
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Margin = new Thickness(15, 0, 15, 15)
        };
        contentHubButton.SetBinding(Button.TextProperty, "Translations[Dashboard_ContentHub_Button_Text]");
        contentHubButton.SetBinding(Button.CommandProperty, "DiscoverGuidesCommand");
        var discoverGuidesTap = new TapGestureRecognizer();
        discoverGuidesTap.SetBinding(TapGestureRecognizer.CommandProperty, "DiscoverGuidesCommand");
        contentHubButton.GestureRecognizers.Add(discoverGuidesTap);
        contentHubLayout.Children.Add(contentHubButton);

        contentHubFrame.Content = contentHubLayout;
        sectionsGrid.Children.Add(contentHubFrame);

        // Assistance
        var assistanceLayout = new StackLayout
        {
            AutomationId = "home_label_assistance",
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.EndAndExpand
        };
        Grid.SetRow(assistanceLayout, 8);
        Grid.SetColumn(assistanceLayout, 0);
        var faqTap = new TapGestureRecognizer();
        faqTap.SetBinding(TapGestureRecognizer.CommandProperty, "FAQCommand");
        assistanceLayout.GestureRecognizers.Add(faqTap);

        var assistanceImage = new Image
        {
            Source = ImageSource.FromFile("picto_gry_question.png"),
            Margin = new Thickness(0, 0, 10, 0)
        };
        assistanceLayout.Children.Add(assistanceImage);

        var assistanceLabel = new Label
        {
            Text = (string)((IMarkupExtension)new TranslateExtension { Page = "Home", Label = "HomeAssistanceLabel" }).ProvideValue(null),
            FontSize = 15,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
            TextColor = GetStaticResource<Color>("warmGrey")
        };
        assistanceLayout.Children.Add(assistanceLabel);
        sectionsGrid.Children.Add(assistanceLayout);

        StackLayoutMain.Children.Add(sectionsGrid);
        mainGrid.Children.Add(StackLayoutMain);
        scrollviewMain.Content = mainGrid;
        GridContent.Children.Add(scrollviewMain);

        // Loading screen
        var loadingScreen = new LoadingScreen
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(loadingScreen, 0);
        Grid.SetRowSpan(loadingScreen, 2);
        Microsoft.Maui.Controls.Compatibility.RelativeLayout.SetWidthConstraint(loadingScreen, Microsoft.Maui.Controls.Compatibility.Constraint.RelativeToParent(parent => parent.Width));
        Microsoft.Maui.Controls.Compatibility.RelativeLayout.SetHeightConstraint(loadingScreen, Microsoft.Maui.Controls.Compatibility.Constraint.RelativeToParent(parent => parent.Height));
        loadingScreen.SetBinding(LoadingScreen.CustomerNameProperty, "CustomerName");
        loadingScreen.SetBinding(LoadingScreen.IsShownProperty, "IsLoadingVisible");
        GridContent.Children.Add(loadingScreen);

        // Tabbed main menu
        var tabbedMainMenu = new TabbedMainMenu();
        Grid.SetColumn(tabbedMainMenu, 0);
        Grid.SetRow(tabbedMainMenu, 1);
        tabbedMainMenu.SetBinding(BindingContextProperty, "VMTabbedMainMenu");
        tabbedMainMenu.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsLoadingVisible", converter: negateBooleanConverter, source: dashboard));
        GridContent.Children.Add(tabbedMainMenu);

        Content = GridContent;

        #endregion
    }

    private T GetStaticResource<T>(string key)
    {
        // Page resources are checked before application resources, so a page key shadows an
        // application key of the same name.
        if (Resources.TryGetValue(key, out var value))
            return (T)value;

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return (T)value;

        // A missing key yields default, such as null for Color, instead of throwing.
        return default;
    }
}
