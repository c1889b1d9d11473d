using System;
#if ANDROID
using Android.Runtime;
#endif
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.FaireOpposition;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition {
	public partial class Step2 : global::Microsoft.Maui.Controls.ContentPage {
		/// <summary>
		/// Second page of the card-blocking flow for the card chosen earlier; the view model
		/// receives this page's navigation and the CustomDate field so it can read the entered
		/// birth date.
		/// </summary>
		public Step2(Card selectedCard) {
			InitializeComponent();
			PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO {
				HasBackButton = true,
				HasCloseButton = false,
				PageTranslation = ((Element)App.CurrentApp).Handler.MauiContext.Services
					.GetService<ITranslationService>()
					.GetTranslation("FaireOppositionStep2", "FaireOppositionStep2_Title")
			};
			// CustomDate exists only after InitializeComponent, so this must stay after that call.
			BindingContext = new VMStep2(Navigation, this, selectedCard, CustomDate, titleBar);
		}

		/// <summary>
		/// Tapping the left padding beside the date field does nothing.
		/// </summary>
		private void DatePicker_Tapped(object sender, EventArgs e) {
		}
	}
}
