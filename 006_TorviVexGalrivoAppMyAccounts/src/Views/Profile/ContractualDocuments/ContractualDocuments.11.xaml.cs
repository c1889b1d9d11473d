#nullable disable
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

public partial class ContractualDocuments : ContentPage
{
	public ContractualDocuments()
	{
		try
		{
            InitializeComponent();
#if ANDROID
			TitleView.IsBuyButtonVisible = false;
#endif
		}
		catch (Exception E)
		{
			OnExceptionAsync(E);
		}
	}

	private DataTemplate CreateInfoUnavailableTemplate()
	{
		return new DataTemplate(() =>
		{
			var grid = new Grid
			{
				VerticalOptions = LayoutOptions.StartAndExpand,
				Margin = new Thickness(20, 0, 20, 20),
				Padding = new Thickness(0),
				ColumnSpacing = 10
			};
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			var image = new Image
			{
				Source = ImageSource.FromFile("picto_gry_info_rect"),
				WidthRequest = 30,
				HeightRequest = 26,
				VerticalOptions = LayoutOptions.Start
			};
			Grid.SetColumn(image, 0);
			Grid.SetRow(image, 0);
			grid.Children.Add(image);

			var label = new Label
			{
				VerticalOptions = LayoutOptions.StartAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				FontSize = 13,
				FontAttributes = FontAttributes.Italic
			};
			Grid.SetColumn(label, 1);
			Grid.SetRow(label, 0);
			label.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[ContractDocuments_Label_InfoUnavailable]", source: contractualDocuments));
			if (Resources.TryGetValue("warmGrey", out var warmGrey) || Application.Current.Resources.TryGetValue("warmGrey", out warmGrey))
			{
				label.TextColor = (Color)warmGrey;
			}
			grid.Children.Add(label);

			return grid;
		});
	}
}
