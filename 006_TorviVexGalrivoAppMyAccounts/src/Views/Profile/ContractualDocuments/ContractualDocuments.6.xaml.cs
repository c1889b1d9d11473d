/*
 * Builds a template grid with an info icon beside an italic 13-point label whose text comes from a
 * translation on the page's binding context. The label's binding source and its "warmGrey" text
 * colour are both looked up in parentValues.
 */
#nullable disable
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

public partial class ContractualDocuments : ContentPage
{
 private sealed partial class lz
 {
  internal object LoadDataTemplate()
  {
   var grid = new Grid
   {
    VerticalOptions = LayoutOptions.StartAndExpand,
    Margin = new Thickness(20.0, 0.0, 20.0, 20.0),
    Padding = new Thickness(0.0),
    ColumnSpacing = 10.0
   };
   // Column 0 is fixed at 30 to hold the 30-wide icon; the star column gives the label the rest of
   // the width.
   grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30.0) });
   grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
   grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

   var infoImage = new Image
   {
    Source = ImageSource.FromFile("picto_gry_info_rect"),
    WidthRequest = 30.0,
    HeightRequest = 26.0,
    VerticalOptions = LayoutOptions.Start
   };
   Grid.SetColumn(infoImage, 0);
   Grid.SetRow(infoImage, 0);
   grid.Children.Add(infoImage);

   var labelInfoDocs = new Label
   {
    VerticalOptions = LayoutOptions.StartAndExpand,
    HorizontalTextAlignment = TextAlignment.Start
   };
   Grid.SetColumn(labelInfoDocs, 1);
   Grid.SetRow(labelInfoDocs, 0);
   // FirstOrDefault yields null when no ContractualDocuments is among parentValues, leaving the
   // binding without an explicit source.
   var page = parentValues.OfType<ContractualDocuments>().FirstOrDefault();
   // Binding to the page and indexing its context's Translations by key makes the label follow the
   // page's context rather than the template's item.
   labelInfoDocs.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[ContractDocuments_Label_InfoUnavailable]", source: page));
   labelInfoDocs.FontSize = 13.0;
   labelInfoDocs.FontAttributes = FontAttributes.Italic;

   object warmGrey = null;
   // The first element in parentValues order defining warmGrey wins; application resources are
   // consulted only when none does.
   foreach (var element in parentValues.OfType<VisualElement>())
   {
    if (element.Resources.TryGetValue("warmGrey", out warmGrey))
     break;
   }
   if (warmGrey == null)
    Application.Current?.Resources.TryGetValue("warmGrey", out warmGrey);
   // A missing or non-Color value leaves TextColor null.
   labelInfoDocs.TextColor = warmGrey as Color;
   grid.Children.Add(labelInfoDocs);
   return grid;
  }
 }

 private sealed partial class ma
 {
  internal object[] parentValues;

  internal ContractualDocuments root;

  public ma()
  {
  }
 }
}
