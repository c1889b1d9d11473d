/*
 * Lets the user pick a card, then fetches and shows its PIN. On each appearance it loads the cards
 * for the given guids and the page translations. Tapping a card enables Continue. Continue makes a
 * new key pair and sends its public key with the encrypted-PIN request. When the server answers
 * with a Flow, the flow is stored in the session, a one-shot Appearing handler is attached and
 * strong authentication starts. When the page shows again, that handler either requests, decrypts
 * and displays the PIN, or refuses the pending transaction if the user backed out. A shared busy
 * flag blocks overlapping runs of Continue and that handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Card;
using TorviVex.Galrivo.App.MyAccounts.Views.Num.DisplayPin;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.DisplayPin
{
	public class VMCardChoice : PageViewModel
	{
		private EventHandler mAppearing;
		private EventHandler mAppearingAfterSuccess;
		/// <summary>
		/// Sent as-is in the step-one request that returns the cards to list.
		/// </summary>
		private List<string> mCardGuids;
		private Page mPage;

		private Dictionary<string, string> mTranslations;
		private Color mContinueButtonBackground;
		/// <summary>
		/// The bound wrappers built from mCards, in the same order. Each load replaces the whole
		/// collection.
		/// </summary>
		private ObservableRangeCollection<VMCard> mBankCards;

		#region Bound Properties
		/// <summary>
		/// Holds the model card, not the VMCard wrapper. Its Guid is what the PIN requests send.
		/// </summary>
		private Model.Cards.Card mSelectedCard;
		public ObservableRangeCollection<VMCard> BankCards
		{
			get { return mBankCards; }
			set { SetPropertyValue(ref mBankCards, value); }
		}

		public Model.Cards.Card SelectedCard
		{
			get { return mSelectedCard; }
			set { SetProperty(ref mSelectedCard, value); }
		}

		public Dictionary<string, string> Translations
		{
			get => mTranslations;
			set => SetProperty(ref mTranslations, value);
		}

		public Color ContinueButtonBackground
		{
			get { return mContinueButtonBackground; }
			set { SetProperty(ref mContinueButtonBackground, value); }
		}

		private bool mContinueEnabled;

		public bool ContinueEnabled
		{
			get { return mContinueEnabled; }
			set { SetProperty(ref mContinueEnabled, value); }
		}

		public ICommand ContinueCommand { get; set; }

		public ICommand CardSelectedCommand { get; set; }

		#endregion

		/// <summary>
		/// Kept so a tapped VMCard can be mapped back to its model card by PanId.
		/// </summary>
		private List<Model.Cards.Card> mCards;
		/// <summary>
		/// Passed through unchanged into every encrypted-PIN request.
		/// </summary>
		private Dictionary<string, List<Model.Common.Link>> mCardOperations;

		public VMCardChoice(INavigation navigation, Page page, List<string> cardGuids, 
			Dictionary<string, List<Model.Common.Link>> cardOperations, TitleBarDTO titleBarInfo) 
			: base(navigation, page, titleBarInfo)
		{
			mPage = page;
			mCardGuids = cardGuids;
			mCardOperations = cardOperations;
			SetCommands();
			SetTags();
			SetEventHandlers(page);
			// Continue starts grey and turns brightOlive once a card is tapped.
			ContinueButtonBackground = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
		}

		private void SetTags()
		{
			Analytics.TrackEvent(GetType().FullName);
			SetPageTagging(ATInternetTags.NUM_DISPLAYPIN_CARD_CHOICE_TAG);
		}

		private void SetCards(List<Model.Cards.Card> cards)
		{

			BankCards = new ObservableRangeCollection<VMCard>();
			mCards = cards;
			// IsLastItem is set by reference comparison with this element, so only the final list
			// entry is flagged.
			var lastCard = cards?.LastOrDefault();
			foreach (var card in cards)
			{
				var cardName = CardsHelper.GetLabel(card.CategoryCode);
				var cardImage = CardsHelper.GetImage(card.CategoryCode);

				BankCards.Add(new VMCard
				{
					CardName = cardName,
					Guid = card.Guid,
					PanId = card.PanId,
					CardImage = cardImage,
					HolderLabel = card.HolderLabel,
					PublicRepresentation = card.PublicRepresentation,
					IsLastItem = card == lastCard
				});
			}
			// Preselects the first card, or null for an empty list. ContinueEnabled stays false
			// until a tap, so Continue still does nothing.
			SelectedCard = cards.FirstOrDefault();
		}

		private void SetCommands()
		{
			ContinueCommand = new Command(async () =>
			{
				await ExecuteContinueAsync();
			});

			CardSelectedCommand = new Command<object>((object card) =>
			{
				ExecuteCardSelected((VMCard)card);
			});
		}

		/// <summary>
		/// Clears the selection, then marks only the wrapper equal to the tapped one as active.
		/// SelectedCard becomes the first model card with a matching PanId. If the tapped object is
		/// not in BankCards, SelectedCard stays null.
		/// </summary>
		private void ExecuteCardSelected(VMCard card)
		{
			SelectedCard = null;

			foreach (var bankCard in BankCards)
			{

				if (bankCard == card)
				{
					SelectedCard = mCards.Where(crd => crd.PanId == bankCard.PanId).FirstOrDefault();
					bankCard.IsActive = true;
					ContinueEnabled = true;
					ContinueButtonBackground = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
				}
				else
				{
					bankCard.IsActive = false;
				}
			}
		}

		/// <summary>
		/// Shared by ExecuteContinueAsync and OnAppearingAfterSuccessAsync, so a double tap or a
		/// quick reappearance cannot start a second request while one is running.
		/// </summary>
		private bool mIsBusy;

		private async Task ExecuteContinueAsync()
		{
			if (ContinueEnabled && !mIsBusy)
			{
				mIsBusy = true;
				Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
				App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.NUM_DISPLAYPIN_CARD_CHOICE_SHOWPIN_CLICK, GestureAction.Navigate, "continuer");


				await ShowLoaderAsync();
				var mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
				var firstname = mSessionService.CurrentUser.Customer.FirstName;

				var mCredentialService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();


				// The key pair must exist before the request is built, because GetPublicKey is
				// read into EncryptionKey just below.
				await EncryptionHelper.CreateEncryption2048KeysAsync();

				var cardPinDisplayRequest = new GetEncryptedPinRequest()
				{
					CardOperations = mCardOperations,
					Guid = SelectedCard.Guid,
					FirstName = firstname,
					DeviceProxyId = mSessionService.DeviceDNAEncoded,
					EncryptionKey = EncryptionHelper.GetPublicKey(),
					ExternalReference = mSessionService.CurrentContract.ExternalReference,
					Username = mCredentialService.UserName
				};

				var res = await ((ICardPinDisplayService)App.CurrentApp.Handler.MauiContext.Services.GetService(typeof(ICardPinDisplayService)))
					.GetEncryptedPinAsync(cardPinDisplayRequest);

				if (res != null)
				{
					if (res.Header?.IsSuccess == true)
					{
						// A non-null Flow means strong authentication comes next. The flow is put
						// in the session before GoToNextStep uses it.
						if (res.Flow != null)
						{
							App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow = res.Flow;
							// Subscribed before navigating away so the handler fires when the user
							// returns. It unsubscribes itself when it runs.
							mAppearingAfterSuccess = async (object sender, EventArgs e) =>
							{

								await OnAppearingAfterSuccessAsync();

							};
							this.mPage.Appearing += mAppearingAfterSuccess;
							await StrongAuthHelper.GoToNextStep(Navigation, false, "displayPin");
						}
						else
						{
							// A null response, a failed header and a missing Flow all go to the
							// same PIN error handling.
							await GoToError(res);
						}
					}
					else
					{
						await GoToError(res);
					}
				}
				else
				{
					await GoToError(res);
				}

				// Runs only after the navigation or the error handling has been awaited, and then
				// frees the busy flag.
				await HideLoaderAsync();
				mIsBusy = false;
			}
		}

		/// <summary>
		/// Runs once when the page reappears after the first encrypted-PIN request led into strong
		/// authentication. A fresh key pair is made and the PIN requested again, so the key used
		/// for decryption matches the one just sent.
		/// </summary>
		private async Task OnAppearingAfterSuccessAsync()
		{
			if (!mIsBusy)
			{
				mIsBusy = true;
				// This flag tells whether strong authentication finished or the user backed out of
				// it.
				if (!StrongAuthHelper.IsStrongAuthBackClicked)
				{
					Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "display pin" } });
					App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.NUM_DASHBOARD_OPTIONS_DISPLAYPIN_CLICK, GestureAction.Navigate, "display pin");
					// Detached first so any later appearance does not repeat the request.
					mPage.Appearing -= mAppearingAfterSuccess;

					await ShowLoaderAsync();

					var mCredentialService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();

					var mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();

					var firstname = mSessionService.CurrentUser.Customer.FirstName;

					await EncryptionHelper.CreateEncryption2048KeysAsync();

					var cardPinDisplayRequest = new GetEncryptedPinRequest()
					{
						CardOperations = mCardOperations,
						Guid = SelectedCard.Guid,
						FirstName = firstname,
						DeviceProxyId = mSessionService.DeviceDNAEncoded,
						EncryptionKey = EncryptionHelper.GetPublicKey(),
						ExternalReference = mSessionService.CurrentContract.ExternalReference,
						Username = mCredentialService.UserName
					};

					var cardResponses = await ((ICardPinDisplayService)App.CurrentApp.Handler.MauiContext.Services.GetService(typeof(ICardPinDisplayService)))
						.GetEncryptedPinAsync(cardPinDisplayRequest);

					// The loader is hidden before any result branch, so the PIN page or the error
					// appears without it.
					await HideLoaderAsync();

					if (cardResponses != null)
					{
						if (cardResponses.Header?.IsSuccess == true)
						{
							// Decrypts with the private half of the pair made above. A null or
							// empty result is treated as an error.
							var response = EncryptionHelper.DecryptPin(cardResponses.Code);

							if (!string.IsNullOrEmpty(response))
							{
								// PinDisplayTime is passed on to the PIN page with the card and
								// the clear PIN.
								await Navigation.PushAsync(new Views.Num.DisplayPin.DisplayPin(SelectedCard, response, cardResponses.PinDisplayTime));
							}
							else
							{
								await GoToError(cardResponses);
							}
						}
						else
						{
							await GoToError(cardResponses);
						}
					}
					else
					{
						await GoToError(cardResponses);
					}
				}
				else
				{
					// Back-out path: read the pending transaction, cancel it and clear pending
					// notifications. If an id can be parsed from its message, report it as
					// REFUSED.
					await ShowLoaderAsync();
					mPage.Appearing -= mAppearingAfterSuccess;
					
					// Despite its name, this variable holds the transaction id parsed below.
					var firstname = "";

					var transaction = await App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Security.Authentication.ICAAuthentication>().GetTransaction();
					await App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Security.Authentication.ICAAuthentication>().CancelTransaction();
					App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Security.Notifications.INotificationService>().ClearPendingNotifications();

					if (transaction.TransactionMessage != "")
					{
						firstname = Utilities.StringOperations.ParseTransactionId(transaction.TransactionMessage);
					}

					if (!string.IsNullOrEmpty(firstname))
					{
						await App.CurrentApp.Handler.MauiContext.Services.GetService<Web.Security.IStrongAuthenticatonService>().ResultPush(new Model.Web.Security.ResultPushRequest
						{
							StatusPush = "REFUSED",
							TransactionId = firstname,
							Value = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserName
						});
					}
					await HideLoaderAsync();
				}
				// Cleared on both paths so Continue works again.
				mIsBusy = false;
			}
		}


		private void SetEventHandlers(Page page)
		{
			mAppearing = async (object sender, EventArgs e) => await OnAppearingAsync();
			page.Appearing += this.mAppearing;
			// This lambda is not stored, so it stays attached for the page's lifetime.
			page.Disappearing += (object sender, EventArgs e) => OnDisappearingAsync();
		}

		private async Task OnAppearingAsync()
		{
			await ShowLoaderAsync();
			// Cards load before translations, one after the other, under a single loader.
			await LoadCardsAsync();
			await LoadTranslationsAsync();
			await HideLoaderAsync();
		}

		private async Task LoadCardsAsync()
		{
			var cardsRequest = new GetCardPinDisplayStep1Request
			{
				Guids = mCardGuids
			};
			var cardResponses = await ((ICardPinDisplayService)App.CurrentApp.Handler.MauiContext.Services.GetService(typeof(ICardPinDisplayService))).GetCardPinDisplayStep1(cardsRequest);
			// The response is always passed to the shared handler. Cards are set only when the
			// header reports success.
			await Helpers.ResponseHelper.ProcessResponseAsync(cardResponses, Navigation, string.Empty, string.Empty);

			if (cardResponses?.Header != null && cardResponses.Header.IsSuccess == true)
			{
				SetCards(cardResponses.Cards);

			}
		}

		private async Task LoadTranslationsAsync()
		{
			Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("DisplayPin_CardChoice");
		}

		private void OnDisappearingAsync()
		{
			// Removes the card-loading handler from Page at the first disappearance. Later
			// appearances, such as returning from strong authentication, do not reload the list,
			// and only mAppearingAfterSuccess reacts if it is attached.
			Page.Appearing -= mAppearing;
		}

		private async Task GoToError(GetEncryptedPinResponse res)
		{
			// Also receives null responses and leaves their handling to CardsHelper.GoToPinError.
			await CardsHelper.GoToPinError(Navigation, res, GetType().FullName);
		}
	}
}
