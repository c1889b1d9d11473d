/*
 * Shows a page listing contractual documents. The constructor loads the XAML layout and gives the
 * page a new view model to bind against. A private factory builds, in code, the template for each
 * document row: a tappable name with a chevron, then a one-unit separator line. Colors and the
 * converter are looked up in the page's own resources first, then in the application's.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.ContractualDocuments;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
//======================================================================================================================
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;
[XamlFilePath("Views/Profile/ContractualDocuments/ContractualDocuments.xaml")]
public partial class ContractualDocuments : ContentPage
{
  public ContractualDocuments() : base()
  {
    this.InitializeComponent();
    // Set after InitializeComponent, so the XAML-declared elements already exist when the binding
    // context is assigned.
    this.BindingContext = new ContractualDocumentsViewModel();
  }

  private DataTemplate CreateDocumentItemTemplate()
  {
    // The lambda runs for every row the list creates, so each row gets its own layout, gesture and
    // bindings.
    return new DataTemplate(() =>
    {
      StackLayout objItemLayout = new StackLayout
      {
        Margin = new Thickness(0),
        HorizontalOptions = LayoutOptions.Fill,
        Spacing = 0,
        Padding = new Thickness(0)
      };

      TapGestureRecognizer objTapGesture = new TapGestureRecognizer();
      // The command path is resolved against each row's own binding context.
      objTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "OpenContractualDocumentDetailsCommand");
      objItemLayout.GestureRecognizers.Add(objTapGesture);

      Grid objGrid = new Grid
      {
        Margin = new Thickness(10, 20, 15, 19),
        Padding = new Thickness(0)
      };
      objGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
      // The fixed 10-unit column matches the chevron's WidthRequest of 10, and the star column
      // gives the name all remaining width.
      objGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
      objGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

      Label lblDocumentName = new Label();
      Grid.SetColumn(lblDocumentName, 0);
      Grid.SetRow(lblDocumentName, 0);
      lblDocumentName.SetBinding(Label.TextProperty, "DocumentName");
      lblDocumentName.TextColor = (Color)this.FindResource("slateGrey");
      lblDocumentName.FontAttributes = FontAttributes.Bold;
      lblDocumentName.FontSize = 13;
      objGrid.Children.Add(lblDocumentName);

      Image imgChevron = new Image();
      Grid.SetColumn(imgChevron, 1);
      Grid.SetRow(imgChevron, 0);
      imgChevron.Source = ImageSource.FromFile("picto_gry_chevronright");
      imgChevron.HorizontalOptions = LayoutOptions.End;
      imgChevron.WidthRequest = 10;
      imgChevron.HeightRequest = 16;
      objGrid.Children.Add(imgChevron);

      objItemLayout.Children.Add(objGrid);

      BoxView objSeparator = new BoxView
      {
        HorizontalOptions = LayoutOptions.Fill,
        HeightRequest = 1
      };
      objSeparator.Color = (Color)this.FindResource("pinkishGrey");
      // The separator's visibility comes from the item's IsLastItem value passed through the
      // negateBooleanConverter resource.
      objSeparator.SetBinding(VisualElement.IsVisibleProperty,
        new Binding("IsLastItem", converter: (IValueConverter)this.FindResource("negateBooleanConverter")));
      objItemLayout.Children.Add(objSeparator);

      return objItemLayout;
    });
  }

  private object FindResource(string strKey)
  {
    // Page resources are checked first, so a key defined here takes precedence over the
    // application-wide one.
    if (this.Resources != null && this.Resources.TryGetValue(strKey, out object objValue))
      return objValue;
    // With no current application, this returns null.
    return Application.Current?.Resources[strKey];
  }
}
//======================================================================================================================
