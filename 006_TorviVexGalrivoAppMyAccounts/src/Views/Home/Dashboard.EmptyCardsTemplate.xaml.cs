/*
 * Builds the dashboard's content in code as a single-column, six-row grid and returns it
 * unparented so the caller can host it. The grid holds a heading, a framed notice with a
 * full-width tap button, and two blocks that each pair a question, an answer and a tappable link.
 * Nearly every text, colour-independent visibility, margin, row height and tap command is bound
 * with the page itself as Source and a path through its BindingContext, so the page's view model
 * supplies the content. The framed notice and the last block both take their visibility from
 * IsEggCustomerInfoSectionVisible, the last block through a NegateBooleanConverter. Inside each
 * stack, the order of the Add calls sets the top-to-bottom order on screen.
 */
using TorviVex.Galrivo.App.MyAccounts.Converters;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Grid = Microsoft.Maui.Controls.Grid;
using Image = Microsoft.Maui.Controls.Image;
using Label = Microsoft.Maui.Controls.Label;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home;

public partial class Dashboard
{
    /// <summary>
    /// Builds a new tree on every call and caches nothing, so each call returns a fresh root grid.
    /// The return type is object, and the caller decides where the grid goes.
    /// </summary>
    private object LoadDataTemplate()
    {
        // The page instance is the Source of nearly every binding below. Paths that start with
        // BindingContext. therefore read from the page's current view model, whatever
        // BindingContext each element inherits.
        var dashboard = this;
        
        Grid dashboardGrid = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
        };
        // These attached values only take effect inside a parent Grid. They put the returned root
        // in that grid's first row and column.
        Grid.SetRow(dashboardGrid, 0);
        Grid.SetColumn(dashboardGrid, 0);
        var bindingMargin = new Binding("BindingContext.PageMargin", source: dashboard);
        dashboardGrid.SetBinding(Grid.MarginProperty, bindingMargin);
        // The whole tree is visible only while the view model's IsLoadingDone is true.
        var bindingVisibility = new Binding("BindingContext.IsLoadingDone",source: dashboard);
        dashboardGrid.SetBinding(IsVisibleProperty, bindingVisibility);

        dashboardGrid.ColumnDefinitions.Add(
            new ColumnDefinition
            {
                Width = GridLength.Star
            }
        );

        // Rows are indexed 0 to 5 in the order they are added. Row 0 is a fixed 30-unit gap with
        // no child, row 1 is the heading, row 2 is an empty spacer, row 3 is the framed notice,
        // and rows 4 and 5 are the two question blocks. Every Grid.SetRow call below depends on
        // this order.
        dashboardGrid.RowDefinitions.Add(
            new RowDefinition
            {
                Height = new GridLength(30, GridUnitType.Absolute)
            }
        );

        dashboardGrid.RowDefinitions.Add(
            new RowDefinition
            {
                Height = GridLength.Auto
            }
        );

        dashboardGrid.RowDefinitions.Add(
            new RowDefinition
            {
                Height = GridLength.Auto
            }
        );
        
        // Row 2 holds no child, so its height is only the gap under the heading. This binding
        // replaces the Auto height given above with the view model's HeadingBottomMargin.
        var bindingHeight = new Binding("BindingContext.HeadingBottomMargin", source: dashboard);
        // Index 2 is the third row added. Inserting or removing a row before it would make this
        // binding size the wrong row.
        var heightDefinition = dashboardGrid.RowDefinitions[2];
        heightDefinition.SetBinding(RowDefinition.HeightProperty, bindingHeight);
        
        dashboardGrid.RowDefinitions.Add(
            new RowDefinition
            {
                Height = GridLength.Auto
            }
        );

        dashboardGrid.RowDefinitions.Add(
            new RowDefinition
            {
                Height = GridLength.Auto
            }
        );

        dashboardGrid.RowDefinitions.Add(
            new RowDefinition
            {
                Height = GridLength.Auto
            }
        );

        var NoContractsHeadingLabel = new Label
        {
            FontSize = 22,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
            FontAttributes = FontAttributes.Bold
        };
        Grid.SetColumn(NoContractsHeadingLabel, 0);
        Grid.SetRow(NoContractsHeadingLabel, 1);
        var bindingNoContractsHeadingLabelText = new Binding("BindingContext.NoContractsHeading",source: dashboard);
        NoContractsHeadingLabel.SetBinding(Label.TextProperty, bindingNoContractsHeadingLabelText);
        // Colours are looked up by key in the application-wide resource dictionary. A missing key
        // makes the indexer throw, and a value that is not a Color makes the cast throw; both
        // happen while the tree is being built.
        NoContractsHeadingLabel.TextColor = (Color)Application.Current.Resources["black"];
        // A 39-unit margin on the left and right narrows the heading within the single star
        // column.
        NoContractsHeadingLabel.Margin = new Thickness(39, 0);
        dashboardGrid.Children.Add(NoContractsHeadingLabel);

        // This frame sits in row 3 and is shown only while IsEggCustomerInfoSectionVisible is
        // true. Its 30-unit bottom margin separates it from the question block in row 4.
        var borderNoContracts = new Frame
        {
            HasShadow = true,
            CornerRadius = 0,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Padding = new Thickness(15, 20, 15, 20),
            Margin = new Thickness(0, 0, 0, 30)
        };
        Grid.SetColumn(borderNoContracts, 0);
        Grid.SetRow(borderNoContracts, 3);
        var bindingEggCustomerInfoSectionNoContractsFrame = new Binding("BindingContext.IsEggCustomerInfoSectionVisible",source: dashboard);
        borderNoContracts.SetBinding(IsVisibleProperty, bindingEggCustomerInfoSectionNoContractsFrame);
        // Vertical stack inside the frame, 20 units apart: the picture-and-notice row, then the
        // visit text, then the button grid.
        StackLayout borderStackInternalLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Spacing = 20,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.FillAndExpand,
            
        };
        // Horizontal row with the picture on the left and the bold notice text to its right.
        var eggNoContractsImageLabelStackInternalLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 0,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.FillAndExpand,
        };
        
        var noContractsImage = new Image
        {
            Source = ImageSource.FromFile("picto_grn_info_rect"),
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };
        eggNoContractsImageLabelStackInternalLayout.Children.Add(noContractsImage);
    
        // MaximumWidthRequest of 230 caps the text width, so longer translations wrap beside the
        // picture instead of widening the row.
        var eggNotAllowedLabel = new Label
        {
            FontSize = 16,
            FontAttributes = FontAttributes.Bold,
            HorizontalTextAlignment = TextAlignment.Start,
            MaximumWidthRequest = 230,
            VerticalOptions = LayoutOptions.StartAndExpand
        };
        // In this indexer path the key between the brackets is passed to Translations as a plain
        // string. The label shows whatever the view model's Translations returns for that key.
        var bindingEggNotAllowedLabelText = new Binding("BindingContext.Translations[Dashboard_Label_Egg_NotAllowed]",source: dashboard);
        eggNotAllowedLabel.SetBinding(Label.TextProperty, bindingEggNotAllowedLabelText);
        eggNotAllowedLabel.TextColor = (Color)Application.Current.Resources["brightOlive"];
        // The 15-unit left margin is the only space between the picture and the text, because the
        // row's Spacing is 0.
        eggNotAllowedLabel.Margin = new Thickness(15, 0, 0, 0);
        
        eggNoContractsImageLabelStackInternalLayout.Children.Add(eggNotAllowedLabel);
        
        borderStackInternalLayout.Children.Add(eggNoContractsImageLabelStackInternalLayout);

        var noContractsVisitGalrivoLabel = new Label
        {
            FontSize = 15,
            HorizontalTextAlignment = TextAlignment.Center
        };
        var bindingNoContractsVisitGalrivoLabelText = new Binding("BindingContext.Translations[Dashboard_Label_Egg_Visit]",source: dashboard);
        noContractsVisitGalrivoLabel.SetBinding(Label.TextProperty, bindingNoContractsVisitGalrivoLabelText);
        noContractsVisitGalrivoLabel.TextColor = (Color)Application.Current.Resources["black"];
        
        borderStackInternalLayout.Children.Add(noContractsVisitGalrivoLabel);

        // Three columns: zero-width on each side and a star column between them, so the button in
        // column 1 takes all the width the grid gets. For example, with 300 units available the
        // columns come out as 0, 300 and 0.
        var eggVisitButtonGrid = new Grid
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        eggVisitButtonGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        eggVisitButtonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0) });
        eggVisitButtonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        eggVisitButtonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0) });

        // AutomationId gives UI tests a stable handle on this button.
        var eggVisitButtonLayout = new StackLayout
        {
            AutomationId = "home_button_egg"
        };
        Grid.SetColumn(eggVisitButtonLayout, 1);
        Grid.SetRow(eggVisitButtonLayout, 0);
        eggVisitButtonLayout.BackgroundColor = (Color)Application.Current.Resources["brightOlive"];

        // The button is a plain StackLayout, so taps reach the view model only through this
        // recognizer. Its command is bound to VisitGalrivoFrCommand and is sent no parameter.
        var gestureRecognizerEggVisit = new TapGestureRecognizer();
        var bindingEggVisitCommand = new Binding("BindingContext.VisitGalrivoFrCommand",source: dashboard);
        gestureRecognizerEggVisit.SetBinding(TapGestureRecognizer.CommandProperty, bindingEggVisitCommand);
        eggVisitButtonLayout.GestureRecognizers.Add(gestureRecognizerEggVisit);

        // The 12-unit top and bottom margins give the coloured strip its height around the text.
        // CenterAndExpand centres the text horizontally.
        var eggVisitButtonLabel = new Label
        {
            FontSize = 15,
            FontAttributes = FontAttributes.Bold,
            Margin = new Thickness(0, 12, 0, 12),
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        var bindingEggVisitButtonLabelText = new Binding("BindingContext.Translations[Dashboard_Button_Egg_Visit]",source: dashboard);
        eggVisitButtonLabel.SetBinding(Label.TextProperty, bindingEggVisitButtonLabelText);
        eggVisitButtonLabel.TextColor = (Color)Application.Current.Resources["white"];

        eggVisitButtonLayout.Children.Add(eggVisitButtonLabel);
        eggVisitButtonGrid.Children.Add(eggVisitButtonLayout);
        borderStackInternalLayout.Children.Add(eggVisitButtonGrid);
        
        borderNoContracts.Content = borderStackInternalLayout;
       
        dashboardGrid.Children.Add(borderNoContracts);
        // Question block for row 4. It has no visibility binding of its own, so it shows whenever
        // the root grid does. From top to bottom it holds the question, the bold answer and the
        // tappable link.
        StackLayout dashboardNoContractsLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            Spacing = 0
        };
        Grid.SetColumn(dashboardNoContractsLayout, 0);
        Grid.SetRow(dashboardNoContractsLayout, 4);
        var noContractsHereLabel = new Label
        {
            FontSize = 15,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
            Margin = new Thickness(0, 0, 0, 6)
        };
        var bindingNoContractsHereLabelText = new Binding("BindingContext.Translations[Dashboard_NoContracts_Label_Question1]",source: dashboard);
        noContractsHereLabel.SetBinding(Label.TextProperty, bindingNoContractsHereLabelText);
        noContractsHereLabel.TextColor = (Color)Application.Current.Resources["black"];
        dashboardNoContractsLayout.Children.Add(noContractsHereLabel);
        Label learningNoContractsLabel = new Label
        {
            FontSize = 15,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
            FontAttributes = FontAttributes.Bold,
            Margin = new Thickness(0, 0, 0, 17)
        };
        var bindingLearningNoContractsLabelText = new Binding("BindingContext.Translations[Dashboard_NoContracts_Label_Answer1]",source: dashboard);
        learningNoContractsLabel.SetBinding(Label.TextProperty, bindingLearningNoContractsLabelText);
        learningNoContractsLabel.TextColor = (Color)Application.Current.Resources["black"];
        dashboardNoContractsLayout.Children.Add(learningNoContractsLabel);

        // Both link recognizers bind the same AnswerCommand. The string parameter, "1" here and
        // "2" for the row 5 link, is all that tells the command which link was tapped.
        var gestureRecognizerNoContractsTutorial = new TapGestureRecognizer();
        var bindingNoContractsTutorialCommand = new Binding("BindingContext.AnswerCommand",source: dashboard);
        gestureRecognizerNoContractsTutorial.SetBinding(TapGestureRecognizer.CommandProperty, bindingNoContractsTutorialCommand);
        gestureRecognizerNoContractsTutorial.CommandParameter = "1";
        
        var viewCardNoContractsLabel = new Label
        {
            FontSize = 15,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
        };
        var bindingViewCardNoContractsLabelText = new Binding("BindingContext.Translations[Dashboard_NoContracts_Label_LinkText1]",source: dashboard);
        viewCardNoContractsLabel.SetBinding(Label.TextProperty, bindingViewCardNoContractsLabelText);
        viewCardNoContractsLabel.TextColor = (Color)Application.Current.Resources["brightOlive"];
        
        // The recognizer is attached to this wrapper layout rather than to the label, so a tap
        // anywhere within the wrapper's bounds fires the command.
        var noContractsLearningLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            HorizontalOptions = LayoutOptions.Fill,
            Spacing = 0
        };
        noContractsLearningLayout.GestureRecognizers.Add(gestureRecognizerNoContractsTutorial);
        
        noContractsLearningLayout.Children.Add(viewCardNoContractsLabel);
        dashboardNoContractsLayout.Children.Add(noContractsLearningLayout);

        dashboardGrid.Children.Add(dashboardNoContractsLayout);

        // A single converter instance serves all three bindings below that read
        // IsEggCustomerInfoSectionVisible.
        var negateBooleanConverter = new NegateBooleanConverter();

        // Block for row 5, with a 40-unit top gap. Its visibility comes from the same flag as the
        // frame in row 3, passed through the converter.
        var noContractsEggInternalLayoutHasContract = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Spacing = 0,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            Margin = new Thickness(0,40,0,0)
            
        };
        Grid.SetColumn(noContractsEggInternalLayoutHasContract, 0);
        Grid.SetRow(noContractsEggInternalLayoutHasContract, 5);
        var bindingIsEggVisitSectionCstVisible = new Binding("BindingContext.IsEggCustomerInfoSectionVisible", converter: negateBooleanConverter, source: dashboard);
        noContractsEggInternalLayoutHasContract.SetBinding(IsVisibleProperty, bindingIsEggVisitSectionCstVisible);
        
        var noContractsEggAnswer2Label = new Label
        {
            FontSize = 15,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        var bindingNoContractsEggAnswer2LabelText = new Binding("BindingContext.Translations[Dashboard_NoContracts_Label_Question2]",source: dashboard);
        noContractsEggAnswer2Label.SetBinding(Label.TextProperty, bindingNoContractsEggAnswer2LabelText);
        noContractsEggAnswer2Label.TextColor = (Color)Application.Current.Resources["black"];

        // Unlike the other bindings, this one has no Source and no BindingContext. prefix. It
        // therefore resolves IsEggCustomerInfoSectionVisible against the label's own inherited
        // BindingContext rather than through the page.
        var bindingIsEggVisitSectionCst = new Binding("IsEggCustomerInfoSectionVisible", converter: negateBooleanConverter);
        noContractsEggAnswer2Label.SetBinding(IsVisibleProperty, bindingIsEggVisitSectionCst);
        noContractsEggAnswer2Label.Margin = new Thickness(0, 0, 0, 7);
        
        noContractsEggInternalLayoutHasContract.Children.Add(noContractsEggAnswer2Label);

        var noContractsQuestion2Answer1Label = new Label
        {
            FontSize = 15,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
            FontAttributes = FontAttributes.Bold
        };
        var bindingNoContractsQuestion2Answer1LabelText = new Binding("BindingContext.Translations[Dashboard_NoContracts_Label_Answer2]",source: dashboard);
        noContractsQuestion2Answer1Label.SetBinding(Label.TextProperty, bindingNoContractsQuestion2Answer1LabelText);
        noContractsQuestion2Answer1Label.TextColor = (Color)Application.Current.Resources["black"];

        // Same form as the earlier label-level visibility binding: it is resolved against this
        // label's inherited BindingContext, not the page's.
        var IsEggVisitSectionCstVisible = new Binding("IsEggCustomerInfoSectionVisible", converter: negateBooleanConverter);
        noContractsQuestion2Answer1Label.SetBinding(IsVisibleProperty, IsEggVisitSectionCstVisible);
        noContractsQuestion2Answer1Label.Margin = new Thickness(0, 0, 0, 15);
        
        noContractsEggInternalLayoutHasContract.Children.Add(noContractsQuestion2Answer1Label);
 
        var noContractsQuestion2Answer5Label = new Label
        {
            FontSize = 15,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
        };
        var bindingNoContractsQuestion2Answer5LabelText = new Binding("BindingContext.Translations[Dashboard_NoContracts_Label_LinkText2]",source: dashboard);
        noContractsQuestion2Answer5Label.SetBinding(Label.TextProperty, bindingNoContractsQuestion2Answer5LabelText);
        noContractsQuestion2Answer5Label.TextColor = (Color)Application.Current.Resources["brightOlive"];
        var gestureRecognizerNoContractQuestion2Asnwer5 = new TapGestureRecognizer();
        var bindingAnswerCommandq2a5 = new Binding("BindingContext.AnswerCommand",source: dashboard);
        gestureRecognizerNoContractQuestion2Asnwer5.SetBinding(TapGestureRecognizer.CommandProperty, bindingAnswerCommandq2a5);
        // Taps on this link reach AnswerCommand with "2", which tells them apart from the "1" sent
        // by the row 4 link.
        gestureRecognizerNoContractQuestion2Asnwer5.CommandParameter = "2";

        var noContractsQuestion2LinkLayout = new StackLayout();
        noContractsQuestion2LinkLayout.GestureRecognizers.Add(gestureRecognizerNoContractQuestion2Asnwer5);
        noContractsQuestion2LinkLayout.Children.Add(noContractsQuestion2Answer5Label);
        
        noContractsEggInternalLayoutHasContract.Children.Add(noContractsQuestion2LinkLayout);

        // Rows 1, 3, 4 and 5 each hold exactly one child, so the order of the Children.Add calls
        // on the root grid does not change the layout; the row numbers do.
        dashboardGrid.Children.Add(noContractsEggInternalLayoutHasContract);
        // The grid is returned without a parent, and the caller must place it in its own layout.
        return dashboardGrid;
    }
}
