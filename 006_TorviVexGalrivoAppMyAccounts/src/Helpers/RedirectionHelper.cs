/*
 * Decides which page opens after a successful login, and opens the card-opposition flow.
 * RedirectAfterLogin reads the redirect target and deep-link flag from the session service. It may
 * first replace the root with a Dashboard, and it loads the app menu when the session has none
 * yet. It then either opens the stop-card flow, resolves a deep-link target by loading contracts
 * and their revolving accounts until one qualifies, or just creates the requested page type. A
 * qualifying deep-link target gets the matched contract's account detail slipped beneath it;
 * otherwise a Dashboard shows an ineligibility message.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus;
using TorviVex.Galrivo.App.MyAccounts.Views.Activities.BankStatements;
using TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit;
using TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.AppCenter.Analytics;
using MesComptes.Model.Web.Menu;
using MesComptes.Web.Menu;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Globalization;
using Microsoft.Maui.Devices;
using System.Linq;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Helpers
{
	/// <summary>
	/// Stateless apart from mPageToPushBefore, which carries a page from the contract loop of
	/// RedirectAfterLogin to the push step that follows it.
	/// </summary>
	internal static class RedirectionHelper
	{
		/// <summary>
		/// Page inserted just beneath the deep-link target once that target is pushed. Reset to
		/// null at the start of every RedirectAfterLogin call, then set to the account detail of
		/// each contract that has a revolving-account link.
		/// </summary>
		private static Page mPageToPushBefore;

		/// <summary>
		/// Redirects to the stop card page
		/// </summary>
		/// <param name="navigation"></param>
		/// <returns></returns>
		public static async Task RedirectToStopCardAsync(INavigation navigation)
		{
			// Resolves the opposition service from the app's MAUI service container and asks for
			// step 1 with an empty request.
			var cardsRes = await ((App)Application.Current).Handler.MauiContext.Services.GetService<IOppositionService>().GetStep1Async(new GetOppositionStep1Request());
			// Runs the shared failure handling first; whatever it does, exactly one page is still
			// pushed below.
			await ResponseHelper.ProcessUnsuccessfulResponseAsync(cardsRes, navigation);

			// A missing header counts as a failure and leads to ErrorNoCards, the same as an
			// unsuccessful one.
			if (cardsRes.Header != null && cardsRes.Header.IsSuccess)
			{
				// A null Cards list and an empty one both open ErrorNoCards; only a non-empty list
				// opens Step1 with the cards.
				if (cardsRes.Cards?.Count > 0) await navigation.PushAsync(new Views.FaireOpposition.Step1(cardsRes.Cards));
				else await navigation.PushAsync(new ErrorNoCards());
			}
			else await navigation.PushAsync(new ErrorNoCards());
		}

		/// <summary>
		/// Redirects pages when login successful
		/// </summary>
		/// <param name="navigation"></param>
		/// <returns></returns>
		public static async Task RedirectAfterLogin(INavigation navigation)
		{
			// Both services are resolved once here; the translation service is used only for the
			// ineligibility dialog texts near the end.
			var sessionService = ((App)Application.Current).Handler.MauiContext.Services.GetService<Model.Common.ISessionService>();
			var translationService = ((App)Application.Current).Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>();

			// delete mPageToPushBefore if we come from another page than TIP (which puts mPageToPushBefore)
			mPageToPushBefore = null;

			// For a deep link with a logged-in user, the whole stack is replaced by a fresh
			// Dashboard root. The navigation parameter is switched to the new root's navigation so
			// every later push lands on top of that Dashboard, not on the old stack.
			if (sessionService.CurrentUser != null && sessionService.IsComingFromDeepLink)
			{
				Application.Current.MainPage = new NavigationPage(new Dashboard());
				navigation = Application.Current.MainPage.Navigation;
			}
			// With no target set, the method ends by pushing a plain Dashboard.
			if (sessionService.RedirectAfterLogin != null)
			{
				// Get the AppMenu => data required to properly display dashboard's modules
				if (sessionService.ConnectedMenuResponse is null)
				{
					// Idiom and platform are sent as fixed strings: any non-tablet counts as
					// "SMARTPHONE" and any non-Android as "IOS". A failed response leaves
					// ConnectedMenuResponse null, so the next call asks again.
					var menuRes = await ((App)Application.Current).Handler.MauiContext.Services.GetService<IAppMenuService>().GetAppMenu(new GetAppMenuRequest()
					{
						DeviceIdiom = DeviceInfo.Idiom == DeviceIdiom.Tablet ? "TABLET" : "SMARTPHONE",
						DevicePlatform = DeviceInfo.Platform == DevicePlatform.Android ? "ANDROID" : "IOS",
						IgnoreNewUnpaid = ShouldIgnoreNewUnpaid(),
						TokenExpiry = ((App)Application.Current).Handler.MauiContext.Services.GetService<ISessionService>().Token.Expiry,
						Token = ((App)Application.Current).Handler.MauiContext.Services.GetService<ISessionService>().Token.Token
					});

					// Updated the connected menu response
					if (menuRes.Header.IsSuccess) sessionService.ConnectedMenuResponse = menuRes;
				}

				// The stop-card target skips all deep-link handling and reuses
				// RedirectToStopCardAsync, whether or not the login came from a deep link.
				if (sessionService.RedirectAfterLogin == typeof(Views.FaireOpposition.Step1)) // Fin de droit card opposition
				{
					await RedirectToStopCardAsync(navigation);
				}
				else if (sessionService.IsComingFromDeepLink)
				{
					// Stays null unless a branch below finds the user eligible. Null leads to the
					// Dashboard with an ineligibility message.
					Page redirectionPage = null;
					GetContractsResponse contractRes = null;

					// The web view target needs neither contracts nor a logged-in user. It is
					// built from a personal-loan URL request and the translated menu title.
					if (sessionService.RedirectAfterLogin == typeof(WebViewPage))
					{
						var revolvingAccountUrlTitle = ((App)Application.Current).Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("Menu", "MenuOnline_OurSolutions_PersonalLoan");
						redirectionPage = (Page)Activator.CreateInstance(typeof(WebViewPage),
							new GetWebsiteUrlRequest()
							{
								ProductTypeCode = "PERSONAL_LOAN",
								Device = DeviceInfo.Idiom == DeviceIdiom.Tablet ? "TABLET" : "SMARTPHONE",
								OS = DeviceInfo.Platform == DevicePlatform.Android ? "ANDROID" : "IOS",
							}, revolvingAccountUrlTitle);
					}
					else if ((sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Advantages)
						|| sessionService.RedirectAfterLogin == typeof(StepOffer)
						|| sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Presentation)
						|| sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Advantages)
						|| sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Step1)
						|| sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Advantages)
						|| sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Step1)
						|| sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable.Step1DoubleChoice)
						|| sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Activities.BankStatements.BankStatements)
						|| sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance.Advantages)
						|| sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General.IntroView)
						|| sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit.Step1)
						|| sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay.Advantages))
						&& sessionService.CurrentUser != null)
					{
						// Reached only for the listed targets and only with a logged-in user. Any
						// other target type, or a missing CurrentUser, leaves redirectionPage
						// null.
						contractRes = await ((App)Application.Current).Handler.MauiContext.Services.GetService<Web.Contracts.IContractsService>().GetContractsAsync(new GetContractsRequest());
						await ResponseHelper.ProcessResponseAsync(contractRes, navigation);
						// A null response or an unsuccessful header leaves redirectionPage null,
						// so the ineligibility Dashboard follows.
						if (contractRes != null && contractRes.Header.IsSuccess)
						{
							// Security assurance is decided from the eligibilities list alone,
							// with no per-contract lookup.
							if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance.Advantages))
							{
								// Eligible when at least one guarantee subscription activity,
								// internal or external, has status "POSSIBLE"; with Eligibilities
								// null, the count is taken as 0 and isFeasible is
								// false.
								var isFeasible = (contractRes.Eligibilities?.Where(e => (e.ActivityCode == "PAYMENT_MEAN_GUARANTEE_SUBSCRIPTION" || e.ActivityCode == "EXTERNAL_PAYMENT_MEAN_GUARANTEE_SUBSCRIPTION") && e.StatusCode == "POSSIBLE").ToList().Count ?? 0) != 0;
								// Created through the two-argument constructor, with null first
								// and the eligibilities second; when not feasible, the page stays
								// null.
								if (isFeasible) redirectionPage = (Page)Activator.CreateInstance(sessionService.RedirectAfterLogin, null, contractRes.Eligibilities);
							}
							else
							{
								// Contracts are visited in order, and the first one that satisfies
								// the target's branch wins through break. Contracts without a
								// "revolving_account" link are skipped for every target, even bank
								// statements, deferred debit, LyfPay and need money, whose
								// branches do not read the revolving account.
								foreach (var contract in contractRes.Contracts)
								{
									IRevolvingAccountService _revolvingAccountService = ((App)Application.Current).Handler.MauiContext.Services.GetService<IRevolvingAccountService>();
									// A null Links list counts as no link.
									var revolvingAccountLink = contract.Links?.Where(l => l.Rel == "revolving_account").FirstOrDefault();
									if (revolvingAccountLink != null)
									{
										var revolvingAccountResponse = await _revolvingAccountService.GetRevolvingAccountAsync(new GetRevolvingAccountRequest()
										{
											Guid = revolvingAccountLink.Guid,
											Href = revolvingAccountLink.Href,
										});

										await ResponseHelper.ProcessUnsuccessfulResponseAsync(revolvingAccountResponse, navigation);
										// Set before the account is checked, so it follows the
										// current contract even when that contract is then
										// rejected and the loop moves on.
										mPageToPushBefore = new Views.Account.AccountDetail.Detail(contract);

										// A null response or a missing account skips this contract
										// without stopping the loop.
										if (revolvingAccountResponse?.RevolvingAccount != null)
										{
											var revolvingAccount = revolvingAccountResponse.RevolvingAccount;
											// These two targets open as asked, but only when the
											// account shows the simulation button; otherwise the
											// next contract is tried.
											if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Advantages)
												|| sessionService.RedirectAfterLogin == typeof(StepOffer)
												)
											{
												if (revolvingAccount.ShowSimulationVirementPlusButton)
												{
													((App)Application.Current).Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract = contract;
													redirectionPage = (Page)Activator.CreateInstance(sessionService.RedirectAfterLogin, contract, revolvingAccount);
													break;
												}
											}
											else if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Presentation))
											{
												((App)Application.Current).Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract = contract;
												// For Presentation the page actually opened depends
												// on the account rather than on the target type.
												if (revolvingAccount != null && revolvingAccount.ShowSimulationVirementPlusButton)
												{

													Analytics.TrackEvent("Presentation Redirection Page", new Dictionary<string, string>
													{
														{ "ACTION" , "Navigate"},
														{ "BUTTON", "demande-virement-+"},
														{ "TypeCode", contract.TypeCode }
													});
													((App)Application.Current).Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_PRESENTATION_TAG_EVENT, GestureAction.Navigate, "demande-virement-+");

													// Example: an outstanding amount of 120 opens
													// StepOffer; 0 opens Advantages.
													if (revolvingAccount.RevolvingOutstanding.Amount > 0)
													{
														redirectionPage = (Page)Activator.CreateInstance(typeof(StepOffer), contract, revolvingAccount);
													}
													else
													{
														redirectionPage = (Page)Activator.CreateInstance(typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Advantages), contract, revolvingAccount);
													}
												}
												// Breaks even when no page was made, so Presentation
												// only ever considers the first contract with a
												// readable revolving account, already stored as
												// CurrentContract.
												break;
											}
											else if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Advantages)
												|| sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Step1))
											{
												// Cash advance needs an offer on the account;
												// without one, the next contract is tried.
												if (revolvingAccount.AvanceArgentOffer != null)
												{
													((App)Application.Current).Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract = contract;

													if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Advantages))
													{
														// Advantages is created with the revolving-account
														// link Guid, while Step1 below receives the offer
														// and the rate scale code.
														redirectionPage = (Page)Activator.CreateInstance(sessionService.RedirectAfterLogin, revolvingAccountLink.Guid);
													}
													else if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Step1))
													{
														redirectionPage = (Page)Activator.CreateInstance(sessionService.RedirectAfterLogin, revolvingAccount.AvanceArgentOffer, revolvingAccount.RateScaleCode);
													}
													break;
												}
											}
											else if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Advantages)
												|| sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Step1))
											{
												if (revolvingAccount.TransfertComptantCreditOffer != null)
												{
													((App)Application.Current).Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract = contract;
													// Both pages receive the offer. The second argument
													// is the link Guid for Advantages and the rate scale
													// code for Step1.
													redirectionPage = (Page)Activator.CreateInstance(sessionService.RedirectAfterLogin, revolvingAccount.TransfertComptantCreditOffer, sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Advantages) ? revolvingAccountLink.Guid : revolvingAccount.RateScaleCode);
													break;
												}
											}
											else if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable.Step1DoubleChoice))
											{
												// Unlike the other branches, this one does not set
												// CurrentContract.
												if (revolvingAccount.TransfertDisponibleOffer != null)
												{
													TransferAvailableOffer transferAvOffer = revolvingAccount.TransfertDisponibleOffer;
													// Example: both maximum amounts present opens
													// Step1DoubleChoice; only PcmToViPlus opens
													// Step1Increment; only ViPlusToPcm opens
													// Step1Decrement. With neither present, no page is
													// made, yet the break below still ends the loop.
													if (transferAvOffer.PcmToViPlusMaximumPossibleAmount != null
														&& transferAvOffer.ViPlusToPcmMaximumPossibleAmount != null)
													{
														redirectionPage = (Page)Activator.CreateInstance(typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable.Step1DoubleChoice), revolvingAccount, false);
													}
													else if (transferAvOffer.PcmToViPlusMaximumPossibleAmount != null)
													{
														redirectionPage = (Page)Activator.CreateInstance(typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable.Step1Increment), revolvingAccount, false, revolvingAccount.RateScaleCode);
													}
													else if (transferAvOffer.ViPlusToPcmMaximumPossibleAmount != null)
													{
														redirectionPage = (Page)Activator.CreateInstance(typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable.Step1Decrement), revolvingAccount, false, revolvingAccount.RateScaleCode);
													}
													break;
												}
											}
											else if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Activities.BankStatements.BankStatements))
											{
												// Bank statements refresh the customer, but the page
												// opens whether or not that call succeeds.
												var getCustomerRes = await ((App)Application.Current).Handler.MauiContext.Services.GetService<ICustomersService>().GetCustomerAsync(new GetCustomerRequest());
												await ResponseHelper.ProcessResponseAsync(getCustomerRes, navigation);
												// The session customer and stored first name are
												// updated only on success. The name is lower-cased,
												// then title-cased with the invariant culture, so
												// "MARIE" becomes "Marie".
												if (getCustomerRes.Header.IsSuccess)
												{
													((App)Application.Current).Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser.Customer = getCustomerRes.Customer;
													((App)Application.Current).Handler.MauiContext.Services.GetService<Services.Data.ICredentialsService>().UpdateFirstName(CultureInfo.InvariantCulture.TextInfo.ToTitleCase(getCustomerRes.Customer.FirstName.ToLower()));
												}
												// Created with no arguments. Because of the break,
												// the first contract with a readable revolving
												// account becomes the detail page beneath it.
												redirectionPage = (Page)Activator.CreateInstance(typeof(BankStatements));
												break;
											}
											else if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit.Step1))
											{
												// Deferred debit only looks at contracts of type
												// "RCP"; all other contracts are passed over.
												if (contract.TypeCode == "RCP")
												{
													var cashAccountLink = contract.Links.Where(l => l.Rel == "cash_account").FirstOrDefault();
													var cashAccountResponse = await ((App)Application.Current).Handler.MauiContext.Services.GetService<ICashAccountService>().GetCashAccountAsync(new GetCashAccountRequest()
													{
														Guid = cashAccountLink.Guid,
														Href = cashAccountLink.Href,
													});

													if (cashAccountResponse != null && cashAccountResponse.Header != null && cashAccountResponse.Header.IsSuccess)
													{
														// check if the DD card is activated
														bool isDebitMode;
														// A null DebitMode or Links makes the lifted
														// comparison with 0 false, so isDebitMode is true
														// only when at least one debit-mode link exists.
														if (cashAccountResponse != null && cashAccountResponse.Header.IsSuccess) isDebitMode = cashAccountResponse.CashAccount.DebitMode?.Links?.Count > 0;
														else isDebitMode = false;

														var selfLink = contract.Links.Where(l => l.Rel == "self").FirstOrDefault();
														GetCardOptionsResponse getCardOptionsResponse = null;
														// Card options are fetched only when the self link
														// has a Guid; otherwise the response stays null and
														// the check below fails.
														if (selfLink.Guid != null) getCardOptionsResponse = await ((App)Application.Current).Handler.MauiContext.Services.GetService<ICardOptionsService>().GetCardOptionsAsync(new GetCardOptionsRequest()
														{
															Guid = selfLink.Guid,
															ExternalReference = contract.ExternalReference,
															PersonNumber = sessionService.CurrentUser.PersonNumber,
															CheckStopOrderLink = true
														});

														// Both conditions must hold: debit mode is on and a
														// card option of type "Debit" exists; the page is
														// then created with the cash account.
														if (isDebitMode
																&& getCardOptionsResponse?.CardOptions.FirstOrDefault(x => x.Type.Equals("Debit")) != null)
														{
															((App)Application.Current).Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract = contract;
															redirectionPage = (Page)Activator.CreateInstance(sessionService.RedirectAfterLogin, cashAccountResponse.CashAccount);
															break;
														}
													}
												}
											}
											else if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay.Advantages))
											{
												// The contract's card options, as the deferred debit asks
												// them: a LyfPay option gives the page its cards, as the
												// contract's options open it.
												var selfLink = contract.Links.Where(l => l.Rel == "self").FirstOrDefault();
												var getCardOptionsResponse = await ((App)Application.Current).Handler.MauiContext.Services.GetService<ICardOptionsService>().GetCardOptionsAsync(new GetCardOptionsRequest()
												{
													Guid = selfLink.Guid,
													ExternalReference = contract.ExternalReference,
													PersonNumber = sessionService.CurrentUser.PersonNumber,
													CheckStopOrderLink = true
												});
												// Takes the first card option whose Type is exactly
												// "LyfPay"; a null response gives null, and the next
												// contract is tried.
												var lyfPayOption = getCardOptionsResponse?.CardOptions.FirstOrDefault(x => x.Type.Equals("LyfPay"));
												if (lyfPayOption != null)
												{
													((App)Application.Current).Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract = contract;
													// The page is created with that option's Guids.
													redirectionPage = (Page)Activator.CreateInstance(sessionService.RedirectAfterLogin, lyfPayOption.Guids);
													break;
												}
											}
											else if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General.IntroView))
											{
												// The dashboard need-money call only gates this
												// branch; its content is not passed on.
												var getNeedMoneyResponse = await ((App)Application.Current).Handler.MauiContext.Services.GetService<IDashboardService>().GetDashboardNeedMoneyAsync(new GetDashboardNeedMoneyRequest());
												if (getNeedMoneyResponse != null && getNeedMoneyResponse.Header != null && getNeedMoneyResponse.Header.IsSuccess)
												{
													((App)Application.Current).Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract = contract;
													// Created with the need-money answer, as the account detail opens it.
													var needMoney = await ((App)Application.Current).Handler.MauiContext.Services.GetService<Web.Products.Process.IINeedMoneyService>().GetINeedMoneyAsync(new GetINeedMoneyRequest());
													// The second argument is true only when the
													// need-money answer has a successful header and
													// ProcessType "tcc". A null answer still creates the
													// page, with null and false.
													redirectionPage = (Page)Activator.CreateInstance(sessionService.RedirectAfterLogin, needMoney, needMoney?.Header != null && needMoney.Header.IsSuccess && needMoney.ProcessType.Equals("tcc"));
													break;
												}
											}
										}
									}
								}
							}
						}
					}

					// Both the contract-based branches and the web view target reach this push;
					// the flag below is set only when a page was found.
					if (redirectionPage != null)
					{
						((App)Application.Current).Handler.MauiContext.Services.GetService<ISessionService>().IsRedirecting = true;

						await navigation.PushAsync(redirectionPage);

						if (mPageToPushBefore != null)
						{
							// After the push, the target is on top of the stack at index Count -
							// 1. With a stack of Dashboard plus target, count is 1, and the detail
							// page lands between them.
							var count = navigation.NavigationStack.Count - 1; // retrieve the last page of the stack
							navigation.InsertPageBefore(mPageToPushBefore, navigation.NavigationStack[count]);
						}
					}
					else
					{
						string message = string.Empty;
						// Translations are read synchronously through Result; the button text is
						// shared by every message below.
						string buttonText = translationService.GetTranslationAsync("UneligibleDialog", "UneligibleDialog_Button_OK").Result;

						// Message chosen by target type; any target without its own key, including
						// web view and bank statements, falls to the last branch.
						if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Advantages) ||
							sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Step1))
						{
							message = translationService.GetTranslationAsync("UneligibleDialog", "TCCNotEligible_Label_KO").Result;
						}
						else if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Presentation) ||
							sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Advantages) ||
							sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Step1))
						{
							message = translationService.GetTranslationAsync("UneligibleDialog", "VirementPlusNotEligible_Label_KO").Result;
						}
						else if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance.Advantages))
						{
							message = translationService.GetTranslationAsync("UneligibleDialog", "SecurityAssuranceNotEligible_Label_KO").Result;
						}
						else if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Advantages) ||
							sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Step1))
						{
							message = translationService.GetTranslationAsync("UneligibleDialog", "AANotEligible_Label_KO").Result;
						}
						else if (sessionService.RedirectAfterLogin == typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable.Step1DoubleChoice))
						{
							message = translationService.GetTranslationAsync("UneligibleDialog", "TDINotEligible_Label_KO").Result;
						}
						else
						{
							message = translationService.GetTranslationAsync("UneligibleDialog", "TDINotEligible_Label_KO").Result;
						}
						// Dashboard is created through its two-string constructor with the message
						// and the button text.
						redirectionPage = (Page)Activator.CreateInstance(typeof(Dashboard), message, buttonText);

						await navigation.PushAsync(redirectionPage);
					}
					// Cleared only on this deep-link path; the stop-card and plain paths leave the
					// flag as it was.
					sessionService.IsComingFromDeepLink = false;
				}
				else
				{
					// Outside deep links, the target is created through its parameterless
					// constructor and pushed with no eligibility checks.
					var redirectionPage = (Page)Activator.CreateInstance(sessionService.RedirectAfterLogin);
					await navigation.PushAsync(redirectionPage);
				}

				// Cleared after every path that used it, so a later call without a new target
				// pushes the default Dashboard.
				sessionService.RedirectAfterLogin = null;
			}
			else await navigation.PushAsync(new Dashboard());
		}

		/// <summary>
		/// Returns true only on iOS versions up to 15.4, and feeds IgnoreNewUnpaid in the app menu
		/// request. Examples: "15.4.1" gives major 15 and minor 4, so true; "15.5" gives false;
		/// "14" has no minor part, which is taken as 0, so true. Every non-iOS platform returns
		/// false.
		/// </summary>
		public static bool ShouldIgnoreNewUnpaid()
		{
			if (DeviceInfo.Platform == DevicePlatform.iOS)
			{
				string[] version = DeviceInfo.VersionString.Split('.');

				// Convert.ToInt32 throws a FormatException when a version part is not a plain
				// number.
				int major = Convert.ToInt32(version[0]);
				int minor = 0;
				if (version.Length >= 2) minor = Convert.ToInt32(version[1]);

				if (major < 15 || (major == 15 && minor <= 4)) return true;
			}

			return false;
		}
	}
}
