/*
 * Builds an amount-choice page in code, with a title bar, a steps header, a scrolling body and a
 * footer with continue and legal-mentions actions. The amount can be picked from an invisible
 * picker laid over the framed value, dragged on a slider, or stepped with the minus and plus
 * images. Slider changes reach the command at most every 300 ms. The speech-bubble arrow and the
 * Lottie loader share row 8 of the content grid.
 */
using TorviVex.Galrivo.App.MyAccounts.Behaviors;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CashAdvance;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared.Steps;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Layouts;
using SkiaSharp.Extended.UI.Controls;
using iOSPage = Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page;
using TitleBar = TorviVex.Galrivo.App.MyAccounts.Views.Shared.TitleBar;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;

public partial class Step1 : ContentPage
{
    /// <summary>
    /// No view model is assigned here, so every binding stays empty until a caller sets
    /// BindingContext.
    /// </summary>
    public Step1()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Builds the whole page in code; every binding path names a view-model member resolved at
    /// runtime, so a renamed property silently shows nothing.
    /// </summary>
    private void InitializeComponent()
    {
        NavigationPage.SetHasNavigationBar(this, false);
        SetValue(iOSPage.UseSafeAreaProperty, false);

        var rootGrid = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            VerticalOptions = LayoutOptions.Fill,
            ColumnDefinitions =
            {
                new ColumnDefinition(OnIdiom(new GridLength(0), new GridLength(18.2, GridUnitType.Star))),
                new ColumnDefinition(OnIdiom(GridLength.Star, new GridLength(66, GridUnitType.Star))),
                new ColumnDefinition(OnIdiom(new GridLength(0), new GridLength(18.2, GridUnitType.Star)))
            },
            RowDefinitions =
            {
                new RowDefinition(new GridLength(60)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Auto)
            }
        };

        var stepsContainer = new StepsContainer { BackgroundColor = Resource<Color>("white") };
        stepsContainer.SetBinding(BindingContextProperty, "VMStepsContainer");
        Grid.SetColumnSpan(stepsContainer, 1);
        rootGrid.Add(stepsContainer, 1, 1);

        var fadeBand = new ContentView
        {
            Margin = new Thickness(0, -10, 0, 0),
            Content = new HorizontalStackLayout
            {
                HeightRequest = 35,
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                Spacing = 0,
                Background = new LinearGradientBrush
                {
                    EndPoint = new Point(1, 0),
                    GradientStops =
                    {
                        new GradientStop(Colors.White, 0.1f),
                        new GradientStop(Color.FromRgba(255, 255, 255, 13), 1f)
                    }
                }
            }
        };
        rootGrid.Add(fadeBand, 1, 2);

        var titleBar = new TitleBar();
        titleBar.SetBinding(BindingContextProperty, "VMTitleBar");
        rootGrid.Add(titleBar, 1, 0);

        var scrollView = new ScrollView
        {
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Padding = new Thickness(0, 5, 0, 0),
            BackgroundColor = Resource<Color>("white")
        };
        Grid.SetRowSpan(scrollView, 3);

        var scrollStack = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            VerticalOptions = LayoutOptions.Fill
        };

        var speechBubbleRow = new RowDefinition();
        speechBubbleRow.SetBinding(RowDefinition.HeightProperty, "SpeechBubbleHeight");

        var contentGrid = new Grid
        {
            ColumnSpacing = 0,
            RowSpacing = 0,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand,
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(15, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(345, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(15, GridUnitType.Star))
            },
            RowDefinitions =
            {
                new RowDefinition(new GridLength(15)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(5)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(45)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(34)),
                new RowDefinition(new GridLength(70)),
                new RowDefinition(new GridLength(15)),
                speechBubbleRow,
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(39))
            }
        };

        contentGrid.Add(new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        }, 1, 1);

        var headingLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontFamily = "AllRoundGothicBold",
            TextColor = Colors.Black,
            FontSize = 20,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            HorizontalTextAlignment = TextAlignment.Start
        };
        headingLabel.SetBinding(Label.TextProperty, "Translations[CashAdvanceStep1_Label_HeadingV2]");
        contentGrid.Add(headingLabel, 1, 3);

        var amountGrid = new Grid
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(new GridLength(150))
            }
        };

        var amountDesiredLabel = new Label
        {
            HorizontalOptions = LayoutOptions.Start,
            FontSize = 18,
            TextColor = Resource<Color>("grey110"),
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(0, 0, 0, 3)
        };
        amountDesiredLabel.SetBinding(Label.TextProperty, "Translations[CashAdvanceStep1_Label_AmountDesired]");
        amountGrid.Add(amountDesiredLabel, 0, 0);

        var amountFrame = new Frame
        {
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.FillAndExpand,
            CornerRadius = 5,
            IsClippedToBounds = true,
            BorderColor = Resource<Color>("grey70"),
            BackgroundColor = Resource<Color>("grey30"),
            Padding = new Thickness(10),
            WidthRequest = 150,
            HeightRequest = 50,
            HasShadow = false
        };
        DesiredAmountPickerTG = new TapGestureRecognizer();
        DesiredAmountPickerTG.Tapped += DesiredAmountPickerTG_Tapped;
        amountFrame.GestureRecognizers.Add(DesiredAmountPickerTG);

        var amountFrameGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)
            }
        };

        var amountValueLabel = new Label
        {
            FontSize = 20,
            TextColor = Resource<Color>("grey110"),
            FontAttributes = FontAttributes.Bold,
            VerticalOptions = LayoutOptions.End,
            VerticalTextAlignment = TextAlignment.End
        };
        amountValueLabel.SetBinding(Label.TextProperty, "AmountDesiredValue");
        amountFrameGrid.Add(amountValueLabel, 0, 0);

        var currencyLabel = new Label
        {
            FontSize = 16,
            TextColor = Resource<Color>("grey110"),
            FontAttributes = FontAttributes.Bold,
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center,
            HorizontalTextAlignment = TextAlignment.End,
            HorizontalOptions = LayoutOptions.End
        };
        currencyLabel.SetBinding(Label.TextProperty, "CurrencySymbol");
        amountFrameGrid.Add(currencyLabel, 2, 0);

        amountFrame.Content = amountFrameGrid;
        amountGrid.Add(amountFrame, 2, 0);

        DesiredAmountPicker = new Picker { Opacity = 0 };
        DesiredAmountPicker.SetBinding(Picker.ItemsSourceProperty, "AmountDesiredValues");
        DesiredAmountPicker.SetBinding(Picker.SelectedItemProperty, "AmountPickerValue");
        var pickerBehavior = new EventToCommandBehavior();
        pickerBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "SelectedIndexChanged");
        pickerBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "PickerAmountChanged");
        DesiredAmountPicker.Behaviors.Add(pickerBehavior);
        amountGrid.Add(DesiredAmountPicker);

        contentGrid.Add(amountGrid, 1, 5);

        var sliderGrid = new Grid
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Padding = new Thickness(0),
            ColumnSpacing = 0,
            BackgroundColor = Colors.Transparent,
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(24)),
                new ColumnDefinition(new GridLength(10)),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(new GridLength(10)),
                new ColumnDefinition(new GridLength(24))
            },
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            }
        };

        var minusImage = new Image
        {
            Source = ImageSource.FromFile("picto_btn_minuscircle.png"),
            WidthRequest = 24,
            HeightRequest = 24,
            Margin = new Thickness(0, -15, 0, 0)
        };
        var minusTap = new TapGestureRecognizer { CommandParameter = "decrement" };
        minusTap.SetBinding(TapGestureRecognizer.CommandProperty, "AmountChangedFromButtonsCommand");
        minusImage.GestureRecognizers.Add(minusTap);
        sliderGrid.Add(minusImage, 0, 0);

        var sliderStack = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Spacing = 0,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.Center,
            BackgroundColor = Colors.White
        };

        AmountSlider = new Slider
        {
            MinimumTrackColor = Resource<Color>("green100"),
            BackgroundColor = Colors.White,
            ThumbImageSource = ImageSource.FromFile("picto_slider_thumb.png")
        };
        Grid.SetRow(AmountSlider, 0);
        Grid.SetColumn(AmountSlider, 2);
        AmountSlider.SetBinding(Slider.MaximumProperty, "MaximumPossible");
        AmountSlider.SetBinding(Slider.MinimumProperty, "MinimumPossible");
        AmountSlider.SetBinding(Slider.ValueProperty, "AmountDesiredValueSlider");
        AmountSlider.Margin = new Thickness(0, 0, 0, 15);
        var sliderBehavior = new ThrottledEventToCommandBehavior();
        sliderBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "ValueChanged");
        sliderBehavior.SetValue(ThrottledEventToCommandBehavior.ThrottleProperty, 300);
        sliderBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "AmountSliderChanged");
        AmountSlider.Behaviors.Add(sliderBehavior);
        sliderStack.Add(AmountSlider);
        sliderGrid.Add(sliderStack, 2, 0);

        var plusImage = new Image
        {
            Source = ImageSource.FromFile("picto_btn_pluscircle.png"),
            WidthRequest = 24,
            HeightRequest = 24,
            Margin = new Thickness(0, -15, 0, 0)
        };
        var plusTap = new TapGestureRecognizer { CommandParameter = "increment" };
        plusTap.SetBinding(TapGestureRecognizer.CommandProperty, "AmountChangedFromButtonsCommand");
        plusImage.GestureRecognizers.Add(plusTap);
        sliderGrid.Add(plusImage, 4, 0);

        var boundsStack = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 0,
            Margin = new Thickness(0, -10, 0, 0),
            HeightRequest = 17
        };

        var minimumStack = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.Start,
            Spacing = 0
        };
        var minimumLabel = new Label
        {
            TextColor = Resource<Color>("grey110"),
            FontAttributes = FontAttributes.Bold,
            FontSize = 16,
            VerticalOptions = LayoutOptions.EndAndExpand,
            VerticalTextAlignment = TextAlignment.End
        };
        minimumLabel.SetBinding(Label.TextProperty, "MinimumPossibleLabel");
        minimumStack.Add(minimumLabel);
        boundsStack.Add(minimumStack);

        var maximumStack = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            Spacing = 0
        };
        var maximumLabel = new Label
        {
            TextColor = Resource<Color>("grey110"),
            FontAttributes = FontAttributes.Bold,
            FontSize = 16,
            VerticalOptions = LayoutOptions.EndAndExpand,
            VerticalTextAlignment = TextAlignment.End
        };
        maximumLabel.SetBinding(Label.TextProperty, "MaximumPossibleLabel");
        maximumStack.Add(maximumLabel);
        boundsStack.Add(maximumStack);

        sliderGrid.Add(boundsStack, 2, 1);
        contentGrid.Add(sliderGrid, 1, 7);

        var speechBubbleArrow = new Polygon
        {
            Points = new PointCollection { new Point(270, 20), new Point(290, 0), new Point(290, 20) },
            Stroke = Resource<Color>("blue10"),
            Fill = Resource<Color>("blue10"),
            StrokeThickness = 1
        };
        speechBubbleArrow.SetBinding(IsVisibleProperty, "IsSpeechBubbleVisible");
        contentGrid.Add(speechBubbleArrow, 1, 8);

        var speechBubbleFrame = new Frame
        {
            CornerRadius = 5,
            Padding = new Thickness(15, 10),
            HasShadow = false,
            BackgroundColor = Resource<Color>("blue10"),
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        speechBubbleFrame.SetBinding(IsVisibleProperty, "IsSpeechBubbleVisible");
        speechBubbleFrame.Margin = new Thickness(36, 0);

        var speechBubbleLayout = new FlexLayout
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            Direction = FlexDirection.Row
        };

        var moreAvailableLabel = new Label
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Resource<Color>("grey110"),
            TextType = TextType.Html,
            VerticalTextAlignment = TextAlignment.Start,
            HorizontalTextAlignment = TextAlignment.Start,
            FontSize = 14,
            FontAttributes = FontAttributes.Bold,
            Margin = new Thickness(0, 0, 20, 7)
        };
        moreAvailableLabel.SetBinding(Label.TextProperty, "MoreAvailableLabel");
        speechBubbleLayout.Add(moreAvailableLabel);

        var requestMoreButton = new Button
        {
            CornerRadius = 50,
            BackgroundColor = Resource<Color>("blue10"),
            BorderWidth = 1,
            BorderColor = Resource<Color>("grey110"),
            Padding = new Thickness(10, 6, 15, 6),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            ImageSource = ImageSource.FromFile("picto_blk_chevron_right"),
            ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 15),
            TextColor = Resource<Color>("grey110")
        };
        requestMoreButton.SetBinding(Button.TextProperty, "RequestMoreLabel");
        requestMoreButton.SetBinding(Button.CommandProperty, "SpeechBubbleMaxAmountCommand");
        speechBubbleLayout.Add(requestMoreButton);

        speechBubbleFrame.Content = speechBubbleLayout;
        contentGrid.Add(speechBubbleFrame, 1, 9);

        var simulationLoader = new SKLottieView
        {
            Source = new SKFileLottieImageSource { File = "loader.json" },
            RepeatCount = -1,
            HeightRequest = 70,
            WidthRequest = 70
        };
        simulationLoader.SetBinding(IsVisibleProperty, "IsSimulationLoaderVisible");
        contentGrid.Add(simulationLoader, 1, 8);

        var infoFrame = new Frame
        {
            CornerRadius = 5,
            Padding = new Thickness(16, 15, 16, 20),
            HasShadow = false,
            BackgroundColor = Resource<Color>("blue10"),
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        infoFrame.SetBinding(View.MarginProperty, "BottomFrameMargin");

        var infoLabel = new Label
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Resource<Color>("grey110"),
            VerticalTextAlignment = TextAlignment.Start,
            HorizontalTextAlignment = TextAlignment.Start,
            FontSize = 14,
            Margin = new Thickness(0, 0, 30, 0)
        };
        infoLabel.SetBinding(Label.FormattedTextProperty, "InfoLabel");
        infoFrame.Content = infoLabel;
        contentGrid.Add(infoFrame, 1, 10);

        scrollStack.Add(contentGrid);
        scrollView.Content = scrollStack;
        rootGrid.Add(scrollView, 1, 2);

        var footerGrid = new Grid
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.End,
            RowDefinitions =
            {
                new RowDefinition(new GridLength(2)),
                new RowDefinition(new GridLength(15)),
                new RowDefinition(new GridLength(48)),
                new RowDefinition(new GridLength(20)),
                new RowDefinition(new GridLength(20)),
                new RowDefinition(new GridLength(20))
            }
        };

        var separator = new BoxView
        {
            HeightRequest = 1,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.EndAndExpand,
            Color = Resource<Color>("pinkishGrey")
        };
        footerGrid.Add(separator, 0, 0);

        var continueButton = new Button
        {
            CornerRadius = 50,
            BackgroundColor = Resource<Color>("brightOlive"),
            TextColor = Resource<Color>("grey110"),
            Padding = new Thickness(15, 0),
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Margin = new Thickness(15, 0),
            ImageSource = ImageSource.FromFile("picto_blk_chevron_right"),
            ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 15)
        };
        continueButton.SetBinding(Button.TextProperty, "Translations[CashAdvanceStep1_Button_Continue]");
        continueButton.SetBinding(Button.CommandProperty, "ContinueCommand");
        footerGrid.Add(continueButton, 0, 2);

        var legalMentionsStack = new StackLayout();
        var legalMentionsTap = new TapGestureRecognizer();
        legalMentionsTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowLegalMentionsCommand");
        legalMentionsStack.GestureRecognizers.Add(legalMentionsTap);

        var legalMentionsLabel = new Label
        {
            FontSize = 12,
            FontAttributes = FontAttributes.Bold,
            TextColor = Resource<Color>("grey110"),
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        legalMentionsLabel.SetBinding(Label.TextProperty, "Translations[CashAdvanceStep1_Button_LegalMentions]");
        legalMentionsStack.Add(legalMentionsLabel);
        footerGrid.Add(legalMentionsStack, 0, 4);

        rootGrid.Add(footerGrid, 1, 3);

        Content = rootGrid;
    }

    /// <summary>
    /// Phones get zero-width side columns; tablets center the content at 66 of 100.4 star units.
    /// </summary>
    private static GridLength OnIdiom(GridLength phone, GridLength tablet) =>
        DeviceInfo.Idiom == DeviceIdiom.Tablet ? tablet : phone;

    /// <summary>
    /// Throws when the key is missing from application resources.
    /// </summary>
    private static T Resource<T>(string key) => (T)Application.Current.Resources[key];
}
