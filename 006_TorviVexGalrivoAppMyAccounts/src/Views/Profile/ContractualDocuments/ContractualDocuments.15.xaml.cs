using TorviVex.Galrivo.App.MyAccounts.Services;
using TorviVex.Galrivo.App.MyAccounts.ViewModels;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Communication;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;

using Newtonsoft.Json;
using TabbedMenu = TorviVex.Galrivo.App.MyAccounts.Views.Shared.TabbedMainMenu;

#if ANDROID
using Android.Content;
using Android.Net;
using Android.Webkit;
#endif

#if IOS
#endif

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments
{
    /// <summary>
    /// Represents a contractual documents content page.
    /// </summary>
    public partial class ContractualDocuments : ContentPage
    {
        #region Constructor

        /// <summary>
        /// Initialize a new instance of <see cref="ContractualDocuments"/> class.
        /// </summary>
        public ContractualDocuments()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize a new instance of <see cref="ContractualDocuments"/> class.
        /// </summary>
        public ContractualDocuments(List<ContractDocument> contractDocuments)
        {
            InitializeComponent();
            BindingContext = new ContractualDocumentsViewModel(contractDocuments);
        }

        #endregion Constructor

        #region Templates

        /// <summary>
        /// Creates the template showing that the information is unavailable.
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

                var icon = new Image
                {
                    Source = ImageSource.FromFile("picto_gry_info_rect"),
                    WidthRequest = 30,
                    HeightRequest = 26,
                    VerticalOptions = LayoutOptions.Start
                };
                Grid.SetColumn(icon, 0);
                Grid.SetRow(icon, 0);
                grid.Children.Add(icon);

                var label = new Label
                {
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    HorizontalTextAlignment = TextAlignment.Start
                };
                Grid.SetColumn(label, 1);
                Grid.SetRow(label, 0);
                label.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[ContractDocuments_Label_InfoUnavailable]", source: this));
                label.FontSize = 13;
                label.FontAttributes = FontAttributes.Italic;
                label.TextColor = (Color)FindStaticResource("warmGrey");
                grid.Children.Add(label);

                return grid;
            });
        }

        /// <summary>
        /// Looks up a resource in the page resources, then in the application resources.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }

        #endregion Templates
    }
}
