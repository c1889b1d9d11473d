/*
 * Code-behind for a StackLayout whose content comes entirely from its compiled XAML markup.
 */
using Newtonsoft.Json;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MesComptes.Model;
using TorviVex.Galrivo.App.MyAccounts.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options.Shared
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LyfPay : StackLayout
    {
		/// <summary>
		/// InitializeComponent builds the children declared in XAML; without it the layout stays
		/// empty.
		/// </summary>
		public LyfPay () { 
			InitializeComponent ();
		}
    }
}
