/*
 * Code-behind for a contractual documents page that uses the shared view model instance as its
 * binding context. On appearing it records a screen view and starts a document load unless one is
 * already running. The download button either asks the view model for a document or, when offline,
 * records a network error and goes to the error page. Four string-valued bindable properties hold
 * theme colour hex strings or keys; each change handler converts the string through StyleHelper,
 * applies it to named controls and writes the string back. The constructor ties these properties
 * to dynamic resources so that theme changes re-run the handlers.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.Services;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Communication;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Plugin.DownloadManager;
using Plugin.DownloadManager.Abstractions;
using Grid = Microsoft.Maui.Controls.Grid;
using Thickness = Microsoft.Maui.Thickness;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

public partial class ContractualDocuments : ContentPage
{
    /// <summary>
    /// Null whenever the binding context is not a ContractualDocumentsViewModel.
    /// </summary>
    private ContractualDocumentsViewModel viewModel => BindingContext as ContractualDocumentsViewModel;

    /// <summary>
    /// The same StyleHelper string is the default value here and the resource key passed to
    /// SetDynamicResource in the constructor.
    /// </summary>
    public static BindableProperty PrimaryTextColorProperty =
        BindableProperty.CreateAttached(nameof(PrimaryTextColor), typeof(string), typeof(ContractualDocuments),
            StyleHelper.CurrentStyle.PrimaryTextColor,
            propertyChanged: OnPrimaryTextColorChanged);

    /// <summary>
    /// The text colour drives PrimaryMessageColor and both the text and border of the download
    /// button, so the button is drawn as an outline in this colour.
    /// </summary>
    public static void OnPrimaryTextColorChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        string colorString = (string)newvalue;

        var color = StyleHelper.GetColorFromHexorKey(colorString);

        ((ContractualDocuments)bindable).PrimaryMessageColor = StyleHelper.GetColorFromHexorKey(colorString);
        ((ContractualDocuments)bindable).DownloadButton.TextColor = color;
        ((ContractualDocuments)bindable).DownloadButton.BorderColor = color;

        // The value written back equals the current one, so this does not raise the change handler
        // again.
        bindable.SetValue(PrimaryTextColorProperty, colorString);
    }

    public static BindableProperty PrimaryBackgroundColorProperty =
        BindableProperty.CreateAttached(nameof(PrimaryBackgroundColor), typeof(string), typeof(ContractualDocuments),
            StyleHelper.CurrentStyle.PrimaryBackgroundColor,
            propertyChanged: OnPrimaryBackgroundColorChanged);

    public static void OnPrimaryBackgroundColorChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        string colorString = (string)newvalue;

        var color = StyleHelper.GetColorFromHexorKey(colorString);

        ((ContractualDocuments)bindable).PrimaryBackgroundColor = color;
        ((ContractualDocuments)bindable).DownloadButton.BackgroundColor = color;

        // The string is written back here, as in the primary text handler, so the property still
        // holds a string after this runs.
        bindable.SetValue(PrimaryBackgroundColorProperty, colorString);
    }

    public static BindableProperty SecondaryTextColorProperty =
        BindableProperty.CreateAttached(nameof(SecondaryTextColor), typeof(string), typeof(ContractualDocuments),
            StyleHelper.CurrentStyle.SecondaryTextColor,
            propertyChanged: OnSecondaryTextColorChanged);

    /// <summary>
    /// Only the message label follows the secondary text colour.
    /// </summary>
    public static void OnSecondaryTextColorChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        string colorString = (string)newvalue;
        var color = StyleHelper.GetColorFromHexorKey(colorString);
        ((ContractualDocuments)bindable).MessageLabel.TextColor = color;

        bindable.SetValue(SecondaryTextColorProperty, colorString);
    }

    public static BindableProperty SecondaryBackgroundColorProperty =
        BindableProperty.CreateAttached(nameof(SecondaryBackgroundColor), typeof(string),
            typeof(ContractualDocuments),
            StyleHelper.CurrentStyle.SecondaryBackgroundColor,
            propertyChanged: OnSecondaryBackgroundColorChanged);

    /// <summary>
    /// This handler also sets the download button's text colour, as the primary text handler does,
    /// so when both run the later one decides the button's text colour.
    /// </summary>
    public static void OnSecondaryBackgroundColorChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        string colorString = (string)newvalue;
        var color = StyleHelper.GetColorFromHexorKey(colorString);
        ((ContractualDocuments)bindable).SecondaryBackgroundColor = color;
        ((ContractualDocuments)bindable).DownloadButton.TextColor = color;
        bindable.SetValue(SecondaryBackgroundColorProperty, colorString);
    }

    public ContractualDocuments()
    {
        InitializeComponent();
        BindingContext = ContractualDocumentsViewModel.Instance;

        // The XAML text colour becomes the border, and the XAML background colour becomes the
        // text, before any theme handler runs.
        DownloadButton.BorderColor = DownloadButton.TextColor;
        DownloadButton.TextColor = DownloadButton.BackgroundColor;

        // Each resource key comes from the current style, and the matching handler runs when that
        // resource is found or changes.
        SetDynamicResource(PrimaryTextColorProperty, StyleHelper.CurrentStyle.PrimaryTextColor);
        SetDynamicResource(PrimaryBackgroundColorProperty, StyleHelper.CurrentStyle.PrimaryBackgroundColor);
        SetDynamicResource(SecondaryTextColorProperty, StyleHelper.CurrentStyle.SecondaryTextColor);
        SetDynamicResource(SecondaryBackgroundColorProperty, StyleHelper.CurrentStyle.SecondaryBackgroundColor);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        DependencyService.Get<ITrackingService>()
            .TrackAppScreen(EventApp.Screen.contractualDocuments, EventApp.AllScreen[EventApp.Screen.contractualDocuments]);
        // The pattern also handles a null view model, and the busy check keeps a second load from
        // starting while one is still in progress.
        if (viewModel is { IsBusy: false }) viewModel.LoadContractualDocumentsCommand.Execute(null);
    }

    private void DownloadButton_OnClicked(object sender, EventArgs e)
    {
        // This code is passed unchanged to LoadDocument.
        var contentTypeCode = 3;

        if (DependencyService.Get<INetworkService>().IsConnected)
        {
            viewModel.LoadDocument(contentTypeCode);
        }
        else
        {
            PageViewModel.NetworkError = TorviVexGalrivoServiceException.Exn_NetworkError;
            // Navigation is by route name and is not awaited, so the handler returns before the
            // error page is shown.
            Shell.Current.GoToAsync(nameof(ErrorPage));
        }
    }

    /// <summary>
    /// The factory builds a new grid, image and label each time the template is inflated.
    /// </summary>
    private DataTemplate CreateInfoUnavailableTemplate()
    {
        return new DataTemplate(() =>
        {
            var grid = new Grid
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(20, 0, 20, 20),
                Padding = new Thickness(0),
                ColumnSpacing = 10,
                ColumnDefinitions =
                {
                    new ColumnDefinition(new GridLength(30)),
                    new ColumnDefinition(GridLength.Star)
                },
                RowDefinitions =
                {
                    new RowDefinition(GridLength.Auto)
                }
            };

            var infoImage = new Image
            {
                Source = ImageSource.FromFile("picto_gry_info_rect"),
                WidthRequest = 30,
                HeightRequest = 26,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(infoImage, 0);
            Grid.SetRow(infoImage, 0);
            grid.Children.Add(infoImage);

            var infoLabel = new Label
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = 13,
                FontAttributes = FontAttributes.Italic
            };
            Grid.SetColumn(infoLabel, 1);
            Grid.SetRow(infoLabel, 0);
            // The binding's source is the page, so the text follows the translation entry of
            // whatever view model is the current binding context.
            infoLabel.SetBinding(Label.TextProperty,
                new Binding("BindingContext.Translations[ContractDocuments_Label_InfoUnavailable]", source: this));
            // The colour is looked up once, when the template is inflated, and does not follow
            // later resource changes.
            infoLabel.TextColor = GetResourceColor("warmGrey");
            grid.Children.Add(infoLabel);

            return grid;
        });
    }

    /// <summary>
    /// Page resources take precedence over application resources. The ResourceDictionary indexer
    /// throws KeyNotFoundException when the key is missing at both levels, and the cast expects the
    /// entry to be a Color.
    /// </summary>
    private Color GetResourceColor(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return (Color)value;
        return (Color)Application.Current.Resources[key];
    }
}
