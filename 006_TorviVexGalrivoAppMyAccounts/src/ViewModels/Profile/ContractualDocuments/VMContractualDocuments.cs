/*
 * Builds the profile screen that lists a customer's contractual documents, grouped into sections
 * that the view binds to as collections and visibility flags. Each time the page appears, it shows
 * a loader, loads the tabbed menu translations, then the page translations, then fetches the
 * document lists from the contractual documents service, and finally hides the loader. Five
 * sections come from the service response and hold blocks opened by downloading a PDF by Guid. The
 * visa, insurance, CCA and card sections are read from JSON arrays stored in translation entries
 * and open a repository URL in the system launcher. Translations must be loaded before the
 * documents, because every section reads keys from that dictionary.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.ContractualDocuments;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login;
using MesComptes.ViewModels.Shared.TabbedMenus;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.ContractualDocuments
{
    /// <summary>
    /// Page view model that owns the section collections and flags; it fills them all in one pass
    /// per Appearing event.
    /// </summary>
    public class VMContractualDocuments : PageViewModel
    {
        #region atributos

        /// <summary>
        /// Kept from the constructor argument; used for response error handling and for pushing the
        /// error page.
        /// </summary>
        INavigation _navigation;
        private readonly ITranslationService mTranslationService;

        /// <summary>
        /// Page translations for "ContractDocuments", keyed by label id; also holds the JSON arrays
        /// that describe the URL-based sections.
        /// </summary>
        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// Sections built from the service response; each is replaced by a new collection on every
        /// load rather than cleared and refilled.
        /// </summary>
        private ObservableCollection<VMContractualDocumentBlock> mOutstandingCapitalList;
        private ObservableCollection<VMContractualDocumentBlock> mSolvabilityList;
        private ObservableCollection<VMContractualDocumentBlock> mElectronicDocuments;
        private ObservableCollection<VMContractualDocumentBlock> mRenewalDocuments;
        private ObservableCollection<VMContractualDocumentBlock> mFeeDocuments;
        /// <summary>
        /// Sections built from translation JSON; CCA and card are only rebuilt when the response
        /// reports such contracts.
        /// </summary>
        private ObservableCollection<VMContractualDocumentBlock> mVisaDocuments;
        private ObservableCollection<VMContractualDocumentBlock> mInsuranceDocuments;
        private ObservableCollection<VMContractualDocumentBlock> mCCADocuments;
        private ObservableCollection<VMContractualDocumentBlock> mCardDocuments;
        /// <summary>
        /// Section flags: the five response-based ones are only ever set to true in this class,
        /// while card and CCA are copied from the response on each load.
        /// </summary>
        private bool mIsCardVisible;
        private bool mIsCCAVisible;
        private bool mIsOutstandingCapitalVisible;
        private bool mIsSolvabilityVisible;
        private bool mIsElectronicVisible;
        private bool mIsRenewalVisible;
        private bool mIsFeeVisible;
        /// <summary>
        /// Never assigned in this class; it must be set from outside before loading finishes,
        /// because a row is added to it at the end.
        /// </summary>
        private Grid mGridContent;
        /// <summary>
        /// Becomes true once a load pass ends, whether or not the response succeeded.
        /// </summary>
        private bool mCompletedLoading;
        private string mCardLabel;
        /// <summary>
        /// Translations for "TabbedMainMenu", passed to the menu view model when it is created.
        /// </summary>
        private Dictionary<string, string> mTabbedMainMenuTranslations;
        private VMTabbedMainMenu mVMTabbedMainMenu;
        
        /// <summary>
        /// Flags and labels below raise change notifications through SetProperty so bindings update
        /// when a load pass assigns them.
        /// </summary>
        public bool CompletedLoading
        {
            get => mCompletedLoading;
            set => SetProperty(ref mCompletedLoading, value);
        }

        public bool IsCardVisible
        {
            get => mIsCardVisible;
            set => SetProperty(ref mIsCardVisible, value);
        }

        public bool IsCCAVisible
        {
            get => mIsCCAVisible;
            set => SetProperty(ref mIsCCAVisible, value);
        }

        public bool IsOutstandingCapitalVisible
        {
            get => mIsOutstandingCapitalVisible;
            set => SetProperty(ref mIsOutstandingCapitalVisible, value);
        }

        public bool IsSolvabilityVisible
        {
            get => mIsSolvabilityVisible;
            set => SetProperty(ref mIsSolvabilityVisible, value);
        }

        public string CardLabel
        {
            get => mCardLabel;
            set => SetProperty(ref mCardLabel, value);
        }

        public bool IsElectronicVisible
        {
            get => mIsElectronicVisible;
            set => SetProperty(ref mIsElectronicVisible, value);
        }

        public bool IsRenewalVisible
        {
            get => mIsRenewalVisible;
            set => SetProperty(ref mIsRenewalVisible, value);
        }

        public bool IsFeeVisible
        {
            get => mIsFeeVisible;
            set => SetProperty(ref mIsFeeVisible, value);
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        /// <summary>
        /// Collections use SetPropertyValue; each load assigns a fresh instance, so bindings see a
        /// property change rather than item-level changes.
        /// </summary>
        public ObservableCollection<VMContractualDocumentBlock> OutstandingCapitalList
        {
            get => mOutstandingCapitalList;
            set => SetPropertyValue(ref mOutstandingCapitalList, value);
        }

        public ObservableCollection<VMContractualDocumentBlock> SolvabilityList
        {
            get => mSolvabilityList;
            set => SetPropertyValue(ref mSolvabilityList, value);
        }

        public ObservableCollection<VMContractualDocumentBlock> ElectronicDocuments
        {
            get => mElectronicDocuments;
            set => SetPropertyValue(ref mElectronicDocuments, value);
        }

        public ObservableCollection<VMContractualDocumentBlock> RenewalDocuments
        {
            get => mRenewalDocuments;
            set => SetPropertyValue(ref mRenewalDocuments, value);
        }

        public ObservableCollection<VMContractualDocumentBlock> FeeDocuments
        {
            get => mFeeDocuments;
            set => SetPropertyValue(ref mFeeDocuments, value);
        }

        public ObservableCollection<VMContractualDocumentBlock> VisaDocuments
        {
            get => mVisaDocuments;
            set => SetPropertyValue(ref mVisaDocuments, value);
        }

        public ObservableCollection<VMContractualDocumentBlock> InsuranceDocuments
        {
            get => mInsuranceDocuments;
            set => SetPropertyValue(ref mInsuranceDocuments, value);
        }

        public ObservableCollection<VMContractualDocumentBlock> CCADocuments
        {
            get => mCCADocuments;
            set => SetPropertyValue(ref mCCADocuments, value);
        }

        public ObservableCollection<VMContractualDocumentBlock> CardDocuments
        {
            get => mCardDocuments;
            set => SetPropertyValue(ref mCardDocuments, value);
        }

        public Grid GridContent
        {
            get => mGridContent;
            set => SetProperty(ref mGridContent, value);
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
        #endregion

        #region constructores

        /// <summary>
        /// Resolves the translation service from the running app's service provider, so the app's
        /// handler must already exist when the page is built.
        /// </summary>
        public VMContractualDocuments(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            _navigation = navigation;
            IMauiContext mauiContext = ((Element)App.CurrentApp).Handler.MauiContext;
            // GetService returns null when ITranslationService is not registered; nothing here
            // checks for that.
            mTranslationService = mauiContext.Services.GetService<ITranslationService>();
            // All loading is deferred to the page's Appearing event; the constructor fetches no
            // data.
            SetEventHandlers(page);
        }

        #endregion

        #region metodos

        private void SetEventHandlers(Page page)
        {
            // Subscribed once per instance, so every reappearance of the page (for example after
            // returning from a PDF or the error page) reruns the full load.
            page.Appearing += async (sender, args) => await OnAppearingAsync();
        }

        /// <summary>
        /// The order matters: the menu first, then translations, then documents, which read the
        /// translations. The loader is hidden only after all three finish.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTabbedMainMenu();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        /// <summary>
        /// Builds a new tabbed menu view model on each appearance, marked as the Other menu type,
        /// using the base Navigation.
        /// </summary>
        private async Task LoadTabbedMainMenu()
        {
            TabbedMainMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("TabbedMainMenu");
            VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
        }

        private async Task LoadTranslationsAsync()
        {
            // Must finish before documents load; a missing key causes the dictionary indexer in
            // the loader to throw KeyNotFoundException.
            Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("ContractDocuments");
            await LoadContractualDocuments();
        }

        /// <summary>
        /// Resolves the service on each call, sends an empty request, and fills each section from
        /// the matching response list.
        /// </summary>
        private async Task LoadContractualDocuments()
        {
            IContractualDocumentsService documentsService = ((Element)App.CurrentApp).Handler.MauiContext.Services.GetService<IContractualDocumentsService>();
            GetContractDocumentsResponse documentsRes = await documentsService.GetContractDocuments(new GetContractDocumentsRequest());

            // The response is handed to the shared helper with the navigation before any check, so
            // unsuccessful responses get that common handling here.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(documentsRes, _navigation);

            // Sections are filled only when a response exists and its header reports success;
            // otherwise nothing is assigned and loading still completes below.
            if (documentsRes != null && documentsRes.Header.IsSuccess)
            {
                if (documentsRes.OutstandingCapitalDocuments != null)
                {
                    ObservableCollection<VMContractualDocumentBlock> listOutstandingCapital = new ObservableCollection<VMContractualDocumentBlock>();

                    // Stops at the first document whose IsSuccess is false but keeps the blocks
                    // added before it. For example, [ok, ok, failed, ok] yields two blocks, and
                    // the section is still made visible.
                    foreach (ContractualDocument docs in documentsRes.OutstandingCapitalDocuments)
                    {
                        // A failure shows the section even when no block was added, so [failed,
                        // ok] gives an empty visible list.
                        if (!docs.IsSuccess)
                        {
                            IsOutstandingCapitalVisible = true;
                            break;
                        }

                        // The translated title template receives the document name as argument
                        // {0}; only this section formats its names, while the others use the raw
                        // Name.
                        var docOutstandingCapital = new VMContractualDocumentBlock
                        {
                            DocumentName = string.Format(Translations["ContractDocuments_Label_OutstandingCapitalDocument_Title"], docs.Name),
                            DocumentGuid = docs.Links[0].Guid
                        };

                        // The command captures this block, so the tap later downloads this
                        // document's PDF by its Guid and name.
                        docOutstandingCapital.OpenContractualDocumentDetailsCommand = new Command(async () => await OpenDocumentPDF(docOutstandingCapital));
                        listOutstandingCapital.Add(docOutstandingCapital);
                    }

                    // An empty list with no failures leaves the flag unchanged; only the last
                    // block of a non-empty list gets IsLastItem set.
                    if (listOutstandingCapital.Count > 0)
                    {
                        listOutstandingCapital.Last().IsLastItem = true;
                        IsOutstandingCapitalVisible = true;
                    }

                    // Assigned even when empty, replacing any list from an earlier appearance.
                    OutstandingCapitalList = listOutstandingCapital;
                }

                // Same pattern as the outstanding capital section, except names are used as
                // received.
                if (documentsRes.SolvencyDocuments != null)
                {
                    ObservableCollection<VMContractualDocumentBlock> listSolv = new ObservableCollection<VMContractualDocumentBlock>();

                    foreach (ContractualDocument docs in documentsRes.SolvencyDocuments)
                    {
                        if (!docs.IsSuccess)
                        {
                            IsSolvabilityVisible = true;
                            break;
                        }

                        var docSolv = new VMContractualDocumentBlock
                        {
                            DocumentName = docs.Name,
                            DocumentGuid = docs.Links[0].Guid
                        };

                        docSolv.OpenContractualDocumentDetailsCommand = new Command(async () => await OpenDocumentPDF(docSolv));
                        listSolv.Add(docSolv);
                    }

                    if (listSolv.Count > 0)
                    {
                        listSolv.Last().IsLastItem = true;
                        IsSolvabilityVisible = true;
                    }

                    SolvabilityList = listSolv;
                }

                // Electronic, renewal and charges sections repeat the same stop-at-failure and
                // last-item rules.
                if (documentsRes.ElectronicDocuments != null)
                {
                    ObservableCollection<VMContractualDocumentBlock> listElec = new ObservableCollection<VMContractualDocumentBlock>();

                    foreach (ContractualDocument docs in documentsRes.ElectronicDocuments)
                    {
                        if (!docs.IsSuccess)
                        {
                            IsElectronicVisible = true;
                            break;
                        }

                        var docElec = new VMContractualDocumentBlock
                        {
                            DocumentName = docs.Name,
                            DocumentGuid = docs.Links[0].Guid
                        };

                        docElec.OpenContractualDocumentDetailsCommand = new Command(async () => await OpenDocumentPDF(docElec));
                        listElec.Add(docElec);
                    }

                    if (listElec.Count > 0)
                    {
                        IsElectronicVisible = true;
                        listElec.Last().IsLastItem = true;
                    }

                    ElectronicDocuments = listElec;
                }

                if (documentsRes.RenewalFormDocuments != null)
                {
                    ObservableCollection<VMContractualDocumentBlock> listRenew = new ObservableCollection<VMContractualDocumentBlock>();

                    foreach (ContractualDocument docs in documentsRes.RenewalFormDocuments)
                    {
                        if (!docs.IsSuccess)
                        {
                            IsRenewalVisible = true;
                            break;
                        }

                        var docRenew = new VMContractualDocumentBlock
                        {
                            DocumentName = docs.Name,
                            DocumentGuid = docs.Links[0].Guid
                        };

                        docRenew.OpenContractualDocumentDetailsCommand = new Command(async () => await OpenDocumentPDF(docRenew));
                        listRenew.Add(docRenew);
                    }

                    if (listRenew.Count > 0)
                    {
                        IsRenewalVisible = true;
                        listRenew.Last().IsLastItem = true;
                    }

                    RenewalDocuments = listRenew;
                }

                // The response's charges list feeds the Fee section and its IsFeeVisible flag.
                if (documentsRes.ChargesDocuments != null)
                {
                    ObservableCollection<VMContractualDocumentBlock> listFee = new ObservableCollection<VMContractualDocumentBlock>();

                    foreach (ContractualDocument docs in documentsRes.ChargesDocuments)
                    {
                        if (!docs.IsSuccess)
                        {
                            IsFeeVisible = true;
                            break;
                        }

                        var doc = new VMContractualDocumentBlock
                        {
                            DocumentName = docs.Name,
                            DocumentGuid = docs.Links[0].Guid
                        };
                        doc.OpenContractualDocumentDetailsCommand = new Command(async () => await OpenDocumentPDF(doc));
                        listFee.Add(doc);
                    }

                    if (listFee.Count > 0)
                    {
                        IsFeeVisible = true;
                        listFee.Last().IsLastItem = true;
                    }

                    FeeDocuments = listFee;
                }

                // The visa list is not taken from the service: it is a JSON array of
                // AdditionalDocument entries stored in the translation value and deserialized by
                // Newtonsoft.
                List<AdditionalDocument> listVisa = JsonConvert.DeserializeObject<List<AdditionalDocument>>(Translations["ContractDocuments_List_VisaDocuments"]);
                var listVisaContract = new ObservableCollection<VMContractualDocumentBlock>();
                // Entries have no success flag, so every item becomes a block that opens its URL
                // rather than downloading a PDF.
                foreach (AdditionalDocument docs in listVisa)
                {
                    var doc = new VMContractualDocumentBlock
                    {
                        DocumentName = docs.Name,
                        DocumentURL = docs.Url
                    };

                    doc.OpenContractualDocumentDetailsCommand = new Command(async () => await OpenDocumentURL(doc));
                    listVisaContract.Add(doc);
                }

                // No visibility flag is set for the visa and insurance sections in this class.
                if (listVisaContract.Count > 0)
                {
                    listVisaContract.Last().IsLastItem = true;
                }

                VisaDocuments = listVisaContract;

                // Same handling as the visa list, read from the insurance translation entry.
                List<AdditionalDocument> listIns = JsonConvert.DeserializeObject<List<AdditionalDocument>>(Translations["ContractDocuments_List_InsuranceDocuments"]);
                var listInsContract = new ObservableCollection<VMContractualDocumentBlock>();
                foreach (AdditionalDocument docs in listIns)
                {
                    var doc = new VMContractualDocumentBlock
                    {
                        DocumentName = docs.Name,
                        DocumentURL = docs.Url
                    };

                    doc.OpenContractualDocumentDetailsCommand = new Command(async () => await OpenDocumentURL(doc));
                    listInsContract.Add(doc);
                }

                if (listInsContract.Count > 0)
                {
                    listInsContract.Last().IsLastItem = true;
                }

                InsuranceDocuments = listInsContract;

                // CCA visibility mirrors the response flag; when it is false, CCADocuments keeps
                // whatever an earlier load assigned.
                IsCCAVisible = documentsRes.HasCcaContracts;
                if (IsCCAVisible)
                {
                    // Only deserialized when the response reports CCA contracts.
                    List<AdditionalDocument> listcca = JsonConvert.DeserializeObject<List<AdditionalDocument>>(Translations["ContractDocuments_List_CCADocuments"]);
                    var listCCAContract = new ObservableCollection<VMContractualDocumentBlock>();
                    foreach (AdditionalDocument docs in listcca)
                    {
                        var doc = new VMContractualDocumentBlock
                        {
                            DocumentName = docs.Name,
                            DocumentURL = docs.Url
                        };

                        doc.OpenContractualDocumentDetailsCommand = new Command(async () => await OpenDocumentURL(doc));
                        listCCAContract.Add(doc);
                    }

                    if (listCCAContract.Count > 0)
                    {
                        listCCAContract.Last().IsLastItem = true;
                    }

                    CCADocuments = listCCAContract;
                }

                // Card visibility mirrors the response flag in the same way as CCA.
                IsCardVisible = documentsRes.HasCardContracts;
                if (IsCardVisible)
                {
                    // The section label formats the response's CardTypes into the translated
                    // template as {0}.
                    CardLabel = string.Format(Translations["ContractDocuments_Label_CardDocuments"], documentsRes.CardTypes);
                    // Each entry name in this JSON is itself treated as a format string and
                    // receives CardTypes. For example, the name "Terms {0}" with CardTypes
                    // "Premium" becomes "Terms Premium".
                    List<AdditionalDocument> listCard = JsonConvert.DeserializeObject<List<AdditionalDocument>>(Translations["ContractDocuments_List_CardDocuments"]);
                    var listCardContract = new ObservableCollection<VMContractualDocumentBlock>();
                    foreach (AdditionalDocument docs in listCard)
                    {
                        var doc = new VMContractualDocumentBlock
                        {
                            DocumentName = string.Format(docs.Name, documentsRes.CardTypes),
                            DocumentURL = docs.Url
                        };

                        doc.OpenContractualDocumentDetailsCommand = new Command(async () => await OpenDocumentURL(doc));
                        listCardContract.Add(doc);
                    }

                    if (listCardContract.Count > 0)
                    {
                        listCardContract.Last().IsLastItem = true;
                    }

                    CardDocuments = listCardContract;
                }
            }

            // Set after the success branch, so the page reports completion even when the response
            // was null or unsuccessful.
            CompletedLoading = true;
            // Adds a 10-unit row to the bound grid on every load pass, so repeated appearances
            // keep appending rows.
            GridContent.RowDefinitions.Add(new RowDefinition(10));
        }


        /// <summary>
        /// Builds an absolute address by prefixing the configured repository path to the block's
        /// relative URL and opens it with the system launcher.
        /// </summary>
        private async Task OpenDocumentURL(VMContractualDocumentBlock doc)
        {
            IConfigurationService configurationService = ((Element)App.CurrentApp).Handler.MauiContext.Services.GetService<IConfigurationService>();
            // Plain string concatenation: the path must end with, or the URL begin with, whatever
            // separator the repository expects.
            var url = configurationService.Configuration.APIs.RepositoryPath + doc.DocumentURL;
            // Only spaces are escaped. For example, "docs/Visa Terms.pdf" becomes
            // "docs/Visa%20Terms.pdf", and any other characters are passed through unchanged.
            await Launcher.OpenAsync(url.Replace(" ", "%20"));
        }

        /// <summary>
        /// Downloads one document by name and Guid, writes it to the app cache, and asks the
        /// platform to open the file.
        /// </summary>
        private async Task OpenDocumentPDF(VMContractualDocumentBlock doc)
        {
            // Shown before the service lookup; both the success path and the catch path hide it
            // again.
            await ShowLoaderAsync();
            IContractualDocumentsService documentsService = ((Element)App.CurrentApp).Handler.MauiContext.Services.GetService<IContractualDocumentsService>();

            try
            {
                // A null response or null content throws inside the try, so it ends on the generic
                // error page instead of opening a file.
                byte[] pdfData = (await documentsService.GetSingleContractDocument(new GetSingleContractDocumentRequest { FileName = doc.DocumentName, Guid = doc.DocumentGuid })).PdfContent;

                // The file name comes from the display name, with spaces turned into underscores
                // and slashes removed. For example, "Fees 2/3" gives "Fees_23.pdf"; documents with
                // the same resulting name overwrite each other in the cache.
                string filePath = Path.Combine(FileSystem.CacheDirectory, $"{doc.DocumentName.Replace(" ", "_").Replace("/", "")}.pdf");

                // Written synchronously, replacing any earlier file at that path.
                File.WriteAllBytes(filePath, pdfData);
                // Hidden before launching, so the loader is gone while the external viewer is
                // open.
                await HideLoaderAsync();

                // Hands the cached file to the platform's file opener; a failure here also lands
                // in the catch below.
                await Launcher.OpenAsync(new OpenFileRequest
                {
                    File = new ReadOnlyFile(filePath)
                });

            }
            catch (Exception)
            {
                // Download, write or launch failures push a generic error page whose command pops it
                // off the stack again. The loader is hidden afterwards in this path too.
                await _navigation.PushAsync(
                    new GenericError(
                        new Command(async () => await Navigation.PopAsync())));
                // Hidden only after the error page has been pushed.
                await HideLoaderAsync();
            }
        }

        #endregion
    }
}
