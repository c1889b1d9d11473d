/*
 * Page view model that loads installment plan cards per contract, lets the user narrow them by
 * contract and opens a plan's detail page or PDF. On the first appearance it loads the tab menu,
 * then the page translations, then the plans, because building the cards indexes those
 * translations. The constructor sets IsBusy so that card taps are ignored until loading clears it.
 * Loaded cards stay in a full list, and the picker selection swaps InstallmentPlansBlocks between
 * that list and filtered copies. Opening a card either fetches the single plan and pushes a detail
 * page, or requests a PDF endpoint and pushes a viewer page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Net;
using System.Net.Http;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.InstallmentPlan;
using TorviVex.Galrivo.App.MyAccounts.Web.Activities.InstallmentPlans;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using MesComptes.ViewModels.Shared.TabbedMenus;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.ObjectModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.InstallmentPlans;

public class VMInstallmentPlans : PageViewModel
{
	/// <summary>
	/// Kept in a field so that the same delegate instance can later be detached from Appearing.
	/// </summary>
	private EventHandler mAppearing = null!;
	private GetAllInstallmentPlansResponse mInstallmentPlansRetrieved = null!;
	/// <summary>
	/// Unfiltered cards from the last load; both branches of FilterContract derive the visible list
	/// from it, so filtering never drops cards for good.
	/// </summary>
	private ObservableCollection<VMInstallmentPlansBlock> mListOfInstallmentPlansFull = null!;
	private Picker ContractsPicker = null!;
	private INavigation mNavigation = null!;
	private Dictionary<string, string> mTranslations = null!;
	/// <summary>
	/// Maps each contract key to its short display label; FilterContract searches it by label to
	/// recover the key.
	/// </summary>
	private Dictionary<string, string> mContractList = null!;
	private ObservableCollection<VMInstallmentPlansBlock>? mInstallmentPlansBlocks = null!;
	private bool mIsMultiContract;
	private bool mHasNoContracts;
	private ObservableCollection<string>? mContractNames = null!;
	private string mSelectedContract = null!;
	private Dictionary<string, string> mTabbedMainMenuTranslations = null!;
	private VMTabbedMainMenu? mVMTabbedMainMenu = null!;


	/// <summary>
	/// IsBusy starts true so that the card commands, which return early while busy, do nothing
	/// until GetInstallmentPlans clears it.
	/// </summary>
	public VMInstallmentPlans(INavigation navigation, Page page, Picker pickerControl, TitleBarDTO titleBarInfo) :
		base(navigation, page, titleBarInfo)
	{
		IsBusy = true;

		mNavigation = navigation;
		ContractsPicker = pickerControl;
		SetEventHandlers(page);
		SetCommands();
	}

	public void OnSelectedContractChanged()
	{
		FilterContract();
	}

	public void showPickerControl()
	{
		ContractsPicker.Unfocus();
		ContractsPicker.Focus();
	}

	public void FilterContract()
	{
		// A null or empty selection leaves the visible list unchanged.
		if (!string.IsNullOrEmpty(SelectedContract))
		{
			// The all-products entry is recognised by comparing text with its translation, so
			// Translations must already be loaded; the full list instance itself is shown again,
			// not a copy.
			if (SelectedContract.Equals(Translations["InstallmentPlans_PickerOption_AllProducts"]))
			{
				InstallmentPlansBlocks = mListOfInstallmentPlansFull;
				HasNoContracts = InstallmentPlansBlocks.Count == 0;
			}
			else
			{
				// If two contracts share a label, the first match in enumeration order wins; if
				// none matches, the default pair has a null Key, no card equals it, and the list
				// becomes empty with HasNoContracts set.
				var contractGuid = ContractList.FirstOrDefault(x => x.Value.Equals(SelectedContract));
				InstallmentPlansBlocks = new ObservableCollection<VMInstallmentPlansBlock>(mListOfInstallmentPlansFull
				.Where(x => x.ContractGuid.Equals(contractGuid.Key)));

				HasNoContracts = InstallmentPlansBlocks.Count == 0;
			}
		}
	}

	private async Task GetInstallmentPlans()
	{
		var installmentPlanService = App.CurrentApp.Handler.MauiContext.Services
			.GetService<IInstallmentPlansService>();
		var installmentPlansResponse = await installmentPlanService.GetAllInstallmentPlans(new GetAllInstallmentPlansRequest());
		await ResponseHelper.ProcessResponseAsync(installmentPlansResponse, Navigation, "", "");

		// The lists are reset before the response is checked, so a failed reload clears what was
		// shown; the picker always starts with the all-products entry.
		ContractList = new Dictionary<string, string>();
		ContractNames = new ObservableCollection<string>();
		ContractNames.Add(Translations["InstallmentPlans_PickerOption_AllProducts"]);
		InstallmentPlansBlocks = new ObservableCollection<VMInstallmentPlansBlock>();
		// At this point the full list and the visible list are the same instance, so cards added
		// below land in both.
		mListOfInstallmentPlansFull = InstallmentPlansBlocks;

		

		mInstallmentPlansRetrieved = installmentPlansResponse;

		// A missing response, a missing or failed header, or an empty contract set all end loading
		// in the empty state.
		if (installmentPlansResponse == null || installmentPlansResponse.Header == null ||
			!installmentPlansResponse.Header.IsSuccess || installmentPlansResponse.Contracts == null ||
			installmentPlansResponse.Contracts.Count == 0)
		{
			HasNoContracts = true;
			IsBusy = false;
			return;
		}

		IsMultiContracts = installmentPlansResponse.Contracts.Count > 1;


		foreach (KeyValuePair<string, Contract> contract in installmentPlansResponse.Contracts)
		{
			// Dictionary.Add throws on a duplicate key; the label is null when the contract value
			// is null.
			ContractList.Add(contract.Key, contract.Value?.DisplayableShortLabel);
			ContractNames.Add(contract.Value?.DisplayableShortLabel);
		}


		if (installmentPlansResponse.DepreciableAccounts != null)
		{
			foreach (DepriciableAccount DA in installmentPlansResponse.DepreciableAccounts)
			{
				// An account yields a card only when it is non-null, has at least one installment,
				// has an opening date and its Guid equals a contract key; any other account is
				// skipped without notice.
				if (DA != null && DA.Installments != null && DA.Installments.Count != 0)
				{	
					if (DA.OpeningDate != null)
					{
						var VMIP = new VMInstallmentPlansBlock(Translations);
						// The contract is found by key equal to the account Guid, so the card's
						// ContractGuid is that contract key, which is what FilterContract compares
						// against.
						var OC = installmentPlansResponse.Contracts.FirstOrDefault(x => x.Key.Equals(DA.Guid)).Value;

						if (OC != null)
						{
							VMIP.ContractGuid = DA.Guid;
							VMIP.DisplayableLabel = OC.DisplayableShortLabel;
							// With UpdatedInstallments null the lifted comparison null >= 1 is
							// false, so a missing list means no updated installment.
							VMIP.HasUpdatedInstallment = DA.UpdatedInstallments?.Count >= 1;

							if(VMIP.HasUpdatedInstallment)
							{
								// The updated entry reuses the initial-installment template,
								// filled with today's date as day/month/year.
								VMIP.UpdatedInstallmentDateString = string.Format(Translations["InstallmentPlans_Value_InitialInstallment"], DateTime.Today.ToString("dd/MM/yyyy"));
								// Opens the detail page with the initial view left enabled and the
								// updated installments selected.
								VMIP.OpenUpdatedInstallmentCommand = new Command(async () => {await ShowInitialInstallmentPageFP(DA, false, true);});
							}

							if (DA.OpeningDate != null)
							{
								VMIP.InitialDate = DA.OpeningDate.Value;
								VMIP.InitialDateString = string.Format(Translations["InstallmentPlans_Value_InitialInstallment"], DA.OpeningDate.Value.ToString("dd/MM/yyyy"));
							}

							// Image, size and commands depend on the contract type code; FP and
							// FIN cards are 24 by 24 and get no today entry, the other types do.
							switch (OC.TypeCode)
							{
								case "FP":
									// The image name ends with the initial duration, e.g. an FP
									// account with duration 12 gives "picto_grn_prod_fp_12".
									VMIP.CardImage = "picto_grn_prod_fp_"+DA.InitialDuration;
									VMIP.HasTodayDate = false;
									// The initial view is disabled when the account says its
									// initial installments are not to be displayed.
									VMIP.OpenInitialDateCommand = new Command(async () => { await ShowInitialInstallmentPageFP(DA, !DA.DisplayInitialInstallments); });
									VMIP.CardHeight = 24;
									VMIP.CardWidth = 24;
									break;
								case "FIN":
									VMIP.CardImage = "picto_grn_prod_fin_" + DA.InitialDuration;
									VMIP.HasTodayDate = false;
									VMIP.OpenInitialDateCommand = new Command(async () => { await ShowInitialInstallmentPageFP(DA, !DA.DisplayInitialInstallments); });
									VMIP.CardHeight = 24;
									VMIP.CardWidth = 24;
									break;
								case "DEPRECIABLE_FINANCING":
									VMIP.CardImage = "picto_grn_card";
									VMIP.HasTodayDate = true;
									VMIP.TodayDate = DateTime.Today;
									VMIP.TodayDateString = string.Format(Translations["InstallmentPlans_Value_TodayInstallment"], DateTime.Today.ToString("dd/MM/yyyy"));
									VMIP.CardHeight = 17;
									VMIP.CardWidth = 29;
									// Both entries fetch a PDF and differ only in the plan type
									// requested.
									VMIP.OpenInitialDateCommand = new Command(async () => { await ShowInitialInstallmentPagePDF(DA, "INITIAL"); });
									VMIP.OpenTodayDateCommand = new Command(async () => { await ShowInitialInstallmentPagePDF(DA, "UP_TO_DATE");});
									break;
								default:
									// The image name comes from the lower-cased code, e.g. "PP"
									// gives "picto_grn_prod_pp"; PP cards are 15 wide by 19 high,
									// every other default type 29 by 17.
									VMIP.CardImage = "picto_grn_prod_" + OC.TypeCode.ToLower();
									VMIP.HasTodayDate = true;
									VMIP.TodayDate = DateTime.Today;
									VMIP.TodayDateString = string.Format(Translations["InstallmentPlans_Value_TodayInstallment"], DateTime.Today.ToString("dd/MM/yyyy"));
                                    VMIP.CardHeight = OC.TypeCode.Equals("PP") ? 19 : 17;
                                    VMIP.CardWidth = OC.TypeCode.Equals("PP") ? 15 : 29;
									VMIP.OpenInitialDateCommand = new Command(async () => { await ShowInitialInstallmentPagePDF(DA, "INITIAL"); });
									VMIP.OpenTodayDateCommand = new Command(async () => { await ShowInitialInstallmentPagePDF(DA, "UP_TO_DATE"); });
									break;

							}

							InstallmentPlansBlocks.Add(VMIP);
						}
					}
				}
			}
		}

		// Contracts exist but none had a usable account, so the empty state is shown.
		if(InstallmentPlansBlocks.Count == 0)
		{
			HasNoContracts = true;
			IsBusy = false;
			return;
		}

		mListOfInstallmentPlansFull = InstallmentPlansBlocks;
		// Puts the picker on the all-products entry, matching the unfiltered list already shown.
		SelectedContract = Translations["InstallmentPlans_PickerOption_AllProducts"];
		IsBusy = false;

	}

	private void SetEventHandlers(Page page)
	{
		mAppearing = async (_, _) => { await OnAppearingAsync(); };
		page.Appearing += mAppearing;
		// This handler is not stored and stays attached after the page disappears.
		page.Disappearing += (_, _) =>
		{
			OnDisappearingAsync();
		};
	}

	/// <summary>
	/// Once Appearing is detached the plans load only on the first appearance; when the page
	/// reappears after a pushed page is popped, nothing reloads.
	/// </summary>
	private void OnDisappearingAsync()
	{
		Page.Appearing -= mAppearing;
   }

	/// <summary>
	/// The order matters: GetInstallmentPlans indexes Translations, so translations must be loaded
	/// before it runs.
	/// </summary>
	private async Task OnAppearingAsync()
	{
		await ShowLoaderAsync();
		await LoadTabbedMainMenu();
		await LoadTranslationsAsync();
		await GetInstallmentPlans();
		await HideLoaderAsync();
	}

	private async Task LoadTabbedMainMenu()
	{
		// Menu texts come from the translation page keyed "TabbedMainMenu" and are handed to a new
		// menu view model on each load.
		TabbedMainMenuTranslations = await App.CurrentApp.Handler.MauiContext.Services
			.GetService<ITranslationService>()
			.GetPageTranslationsDictionaryAsync("TabbedMainMenu");
		VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
	}

	private void SetCommands()
	{
		// Reruns the contract filter whenever the picker reports a new selection.
		ContractPickerCommand = new Command(() =>
		{
			OnSelectedContractChanged();
		});
		PickerControlCommand = new Command(() =>
		{
			// Unfocus then Focus re-applies focus even when the picker already holds it.
			showPickerControl();
		});

	}

	/// <summary>
	/// The check-then-set on IsBusy turns a second tap into a no-op while a request is running.
	/// </summary>
	private async Task ShowInitialInstallmentPageFP(DepriciableAccount DA, bool disableInitialInstallment = false, bool useUpdatedInstallment = false)
	{
		if (!IsBusy)
			IsBusy = true;
		else
			return;

		await ShowLoaderAsync();

		var recoverInstallmentPlanService = App.CurrentApp.Handler.MauiContext.Services.GetService<IInstallmentPlansService>();
		// Fetches the single plan by the account Guid through the GetAllInstallmentPlans overload
		// that takes this request type.
		var installmentPlanResponse = await recoverInstallmentPlanService.GetAllInstallmentPlans(new GetInstallmentPlanRequest() {Guid = DA.Guid});
		await ResponseHelper.ProcessResponseAsync(installmentPlanResponse, Navigation, "", "");

		var sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
		// The session contract is overwritten before success is checked, so after a failed call it
		// may be null.
		sessionService.CurrentContract = installmentPlanResponse?.Contract;

		if (installmentPlanResponse?.Header != null && installmentPlanResponse.Header.IsSuccess)
		{
			await mNavigation.PushAsync(new FPInstallmentPlan(DA, disableInitialInstallment, useUpdatedInstallment));
			await HideLoaderAsync();
		}
		else
		{
			await ResponseHelper.ProcessUnsuccessfulResponseAsync(installmentPlanResponse, mNavigation, "", "");
			await HideLoaderAsync();
		}
		// Cleared on both the success and failure paths so later taps work again.
		IsBusy = false;
	}


	private async Task ShowInitialInstallmentPagePDF(DepriciableAccount DA, string InstallmentType)
	{
		if (!IsBusy)
			IsBusy = true;
		else
			return;

		await ShowLoaderAsync();
		// Uses the first link whose Rel is "installment_plan"; without one the method only shows
		// and hides the loader.
		var Installment = DA.Links?.Where(l => l.Rel == "installment_plan")?.FirstOrDefault();
		if (Installment != null)
		{
			var req = new Model.Web.Activities.GetDepriciableAccountInstallmentPlanRequest() { 
				Guid = Installment.Guid , 
				InstallmentPlanType = InstallmentType,
				Href = Installment.Href
			};
			var basePath = App.CurrentApp.Handler.MauiContext.Services
				.GetService<IConfigurationService>().Configuration.APIs.BasePath;

			// FormUrlEncodedContent URL-encodes the pairs into a query string of the form
			// key=value&key=value, which is appended to the endpoint path.
			var formContent = new FormUrlEncodedContent(req.ToKeyValue());
			var endpoint = await formContent.ReadAsStringAsync();
			string uri = $"{basePath}" + $"/contracts/depriciableaccount/InsatallmentPlan?{endpoint}";

			try
			{
				// The request carries the session bearer token, a value read from the registry and
				// fixed user-type, language and country headers.
				var AuthorizationTokenValueRequest = await App.CurrentApp.Handler.MauiContext
					   .Services
					   .GetService<IRegistryService>()
					   .GetString(new GetRegistryValueRequest() { Key = "GalrivoAPI_Authorization", DefaultValue = false });
				string AuthToken = App.CurrentApp.Handler.MauiContext.Services
					   .GetService<ISessionService>().Token.Token;
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
				request.ContentType = "application/json";
				request.Method = "GET";
				request.Headers.Add("Authorization", "bearer " + AuthToken);
				request.Headers.Add("X-Galrivo-User-Type", "customer");
				request.Headers.Add("X-Galrivo-Authorization", AuthorizationTokenValueRequest.Value);
				request.Headers.Add("X-Galrivo-Language-Code", "fr");
				request.Headers.Add("X-Galrivo-Partner-Country-Code", "FR");
				// GetResponse blocks until the server answers and throws WebException for error
				// status codes, which the catch below handles like a non-PDF reply.
				HttpWebResponse response = (HttpWebResponse)request.GetResponse();
				// Only a PDF content type counts as success; the viewer page receives the same
				// uri, not the downloaded body.
				if (response.ContentType.Contains("application/pdf"))
				{
					var Translation = await App.CurrentApp.Handler.MauiContext.Services
						.GetService<ITranslationService>()
						.GetPageTranslationsDictionaryAsync("InstallmentTimeline");
					VMTitleBar TB;
					// INITIAL gets the initial title with no subtitle; any other type gets the
					// current-plan title with a subtitle holding the current date.
					if(InstallmentType == "INITIAL")
					{
                        TB = new VMTitleBar(mNavigation, Translation["InstallmentTimeline_Title_Initial"], "",
                        true);
                    }
					else
					{
                        TB = new VMTitleBar(mNavigation, Translation["InstallmentTimeline_Title_Actual"],
						string.Format(Translation["InstallmentTimeline_SubTitle_Actual"], DateTime.Now.ToString("dd/MM/yyyy")),
                        true);
                    }

					await mNavigation.PushAsync(new InstallmentPlanPDF(uri, TB));
				}
				else
				{
					await ResponseHelper.ProcessUnsuccessfulResponseAsync(null, mNavigation, "", "");
					await HideLoaderAsync();

				}
			}
			catch (Exception e)
			{
				await ResponseHelper.ProcessUnsuccessfulResponseAsync(null, mNavigation, "", "");
				await HideLoaderAsync();

			}

		}

		// The loader is hidden here on every path, even when a failure branch already hid it.
		IsBusy = false;
		await HideLoaderAsync();
	}

	private async Task LoadTranslationsAsync()
	{
		// Loaded from the translation page keyed "InstallmentPlans"; both the filter and the card
		// labels index this dictionary.
		Translations= await App.CurrentApp.Handler.MauiContext.Services
				.GetService<ITranslationService>()
				.GetPageTranslationsDictionaryAsync("InstallmentPlans");
	}

	public ObservableCollection<string>? ContractNames
	{
		get => mContractNames;
		set => SetProperty(ref mContractNames, value);
	}

	public string SelectedContract
	{
		get => mSelectedContract;
		set => SetProperty(ref mSelectedContract, value);
	}

	public Dictionary<string, string> Translations
	{
		get => mTranslations;
		set => SetProperty(ref mTranslations, value);
	}

	public Dictionary<string, string> ContractList
	{
		get => mContractList;
		set => SetProperty(ref mContractList, value);
	}

	public ObservableCollection<VMInstallmentPlansBlock>? InstallmentPlansBlocks
	{
		get => mInstallmentPlansBlocks;
		set => SetPropertyValue(ref mInstallmentPlansBlocks, value);
	}

	public bool HasNoContracts
	{
		get => mHasNoContracts;
		set => SetProperty(ref mHasNoContracts, value);
	}

	public bool IsMultiContracts
	{
		get => mIsMultiContract;
		set => SetProperty(ref mIsMultiContract, value);
	}

	public Dictionary<string, string> TabbedMainMenuTranslations
	{
		get => mTabbedMainMenuTranslations;
		set => SetProperty(ref mTabbedMainMenuTranslations, value);
	}
	public VMTabbedMainMenu VMTabbedMainMenu
	{
		get => mVMTabbedMainMenu;
		set => SetProperty(ref mVMTabbedMainMenu, value);
	}

	public ICommand ContractPickerCommand { get; set; }
	public ICommand PickerControlCommand { get; set; }

	
}
