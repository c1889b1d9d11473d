/*
 * Draws an installment progress bar in code each time the binding context changes, using two
 * grids: one for paid installments and one for remaining ones. The counts and colours come from a
 * VMAvanceArgent taken from BindingContext and from application resources. Each installment gets
 * its own star-width column, so the cells in a grid share its width equally. Both grids are
 * cleared and rebuilt on every change, so only the current counts are shown.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Shared;

public partial class AvanceArgent : StackLayout
{
	/// <summary>
	/// Keeps the last non-null view model, so a null BindingContext rebuilds both grids from the
	/// previous model instead of emptying them.
	/// </summary>
	VMAvanceArgent vmAvanceArgent;

	public AvanceArgent()
	{
		InitializeComponent();
        // The number of columns depends on the view model's counts, so the grids are built on each
        // context change rather than declared in XAML.
        BindingContextChanged += AvanceArgent_BindingContextChanged;
	}

    void AvanceArgent_BindingContextChanged(object sender, EventArgs e)
    {
		if(BindingContext is not null)
			vmAvanceArgent = (VMAvanceArgent)BindingContext;

		// With no current or earlier view model, neither grid is touched.
		if (vmAvanceArgent is not null) 
        {
			// The column set is replaced rather than appended to, and cells added earlier are
			// removed, so a rebind does not keep stale star columns or cells.
			InstallmentsPaidGrid.Clear();
			InstallmentsPaidGrid.ColumnDefinitions = new();
			// Spacing is only needed when there are columns to separate.
			InstallmentsPaidGrid.ColumnSpacing = vmAvanceArgent.InstallmentsPaid > 0 ? 4 : 0;
            for (int i = 0; i < vmAvanceArgent.InstallmentsPaid; i++) 
            {
				// Star widths divide the grid evenly: with 4 paid installments, each column gets a
				// quarter of the width left after three 4-unit gaps.
				InstallmentsPaidGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                // Each paid cell is a horizontal strip. A 4-wide white bar appears on every cell
                // except the last one, and a 20-wide azure bar appears only on the last cell, and
                // only while installments remain. The azure bar's -1 right margin pushes it one
                // unit past the cell edge.
                InstallmentsPaidGrid.Add(
                    new StackLayout 
                    { 
						Spacing = 0,
						Margin = new Thickness(0, 0, 0, 0),
						Padding = new Thickness(0, 0, 0, 0),
						VerticalOptions = LayoutOptions.FillAndExpand,
						HorizontalOptions = LayoutOptions.FillAndExpand,
                        BackgroundColor = Colors.Transparent,
						HeightRequest = 30,
                        Orientation = StackOrientation.Horizontal,
                        Children = {
                            new BoxView 
                            { 
                                IsVisible = i + 1 < vmAvanceArgent.InstallmentsPaid ? true : false,
                                WidthRequest = 4, 
                                Color = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"],
                                VerticalOptions = LayoutOptions.FillAndExpand, 
                                HorizontalOptions = LayoutOptions.EndAndExpand 
                            },
						    new BoxView
						    {
						    	IsVisible = (i + 1 < vmAvanceArgent.InstallmentsPaid || vmAvanceArgent.InstallmentsRemaining <= 0) ? false : true,
						    	WidthRequest = 20,
						    	Color = (Color)Microsoft.Maui.Controls.Application.Current.Resources["azure"],
						    	VerticalOptions = LayoutOptions.FillAndExpand, 
						    	HorizontalOptions = LayoutOptions.EndAndExpand,
						    	Margin = new Thickness(0, 0, -1, 0),
						    },
						}
                    }, column: i);
				// The check image is added to the same column after the strip, so it is drawn on
				// top of it.
				InstallmentsPaidGrid.Add(new Image() { WidthRequest = 22, HeightRequest = 19, VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand, Source = "picto_wht_valid.png" }, column: i);

				string date;
				if (vmAvanceArgent.InstallmentsRemaining > 0)
				{
					var dateOffset = vmAvanceArgent.InstallmentsPaid - i;
					date = vmAvanceArgent.DepriciableAccount.Installments[0].InstallmentDate.Date.AddMonths(-dateOffset).ToString("dd/MM/yyyy");
				}
				else
				{
					date = vmAvanceArgent.DepriciableAccount.OpeningDate.Value.AddMonths(i+1).ToString("dd/MM/yyyy");
				}
			}
		}

		// The remaining-installments grid is rebuilt separately, after the paid grid.
		if (vmAvanceArgent is not null)
		{
			InstallmentsRemainingGrid.Clear();
			InstallmentsRemainingGrid.ColumnDefinitions = new();
			InstallmentsRemainingGrid.ColumnSpacing = vmAvanceArgent.InstallmentsRemaining > 0 ? 4 : 0;

			for (int i = 0; i < vmAvanceArgent.InstallmentsRemaining; i++)
			{
				InstallmentsRemainingGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                var dotSource = "";
                // The dots image goes only in the first remaining cell, and only when nothing has
                // been paid yet.
                if (vmAvanceArgent.InstallmentsPaid == 0 && i == 0)
                {
                    dotSource = "picto_wht_dots.png";
                }

				// A light-blue 20-wide bar at the start of each remaining cell shows whenever at
				// least one installment is paid. A white bar at the end separates every cell but
				// the last: with 3 remaining, cells 0 and 1 get it.
				InstallmentsRemainingGrid.Add(
                    new StackLayout
                    {
						Spacing = 0,
						Margin = new Thickness(0, 0, 0, 0),
						Padding = new Thickness(0, 0, 0, 0),
						VerticalOptions = LayoutOptions.FillAndExpand,
						HorizontalOptions = LayoutOptions.FillAndExpand,
                        BackgroundColor = Colors.Transparent,
						HeightRequest = 30,
                        Orientation = StackOrientation.Horizontal,
                        Children = {
							new BoxView 
                            { 
                                IsVisible = vmAvanceArgent.InstallmentsPaid > 0 ? true : false,
                                WidthRequest = 20, 
                                Color = (Color)Microsoft.Maui.Controls.Application.Current.Resources["lightBlue"],
                                VerticalOptions = LayoutOptions.FillAndExpand, 
                                HorizontalOptions = LayoutOptions.StartAndExpand ,
                                Margin = new Thickness(0, 0, 0, 0),
                            },
                            new BoxView 
                            { 
                                IsVisible = i + 1 < vmAvanceArgent.InstallmentsRemaining ? true : false,
                                WidthRequest = 4, 
                                Color = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"],
                                VerticalOptions = LayoutOptions.FillAndExpand, 
                                HorizontalOptions = LayoutOptions.EndAndExpand 
                            }
                        }
                    }, column: i);

                // This image is also added after the strip, so it sits on top of it in the same
                // column.
                InstallmentsRemainingGrid.Add(
                    new Image()
                    {
						WidthRequest = 28, 
						HeightRequest = 6, 
						VerticalOptions = LayoutOptions.CenterAndExpand, 
						HorizontalOptions = LayoutOptions.CenterAndExpand, 
						Source = dotSource
					}, column: i);

			}
		}
    }
}
