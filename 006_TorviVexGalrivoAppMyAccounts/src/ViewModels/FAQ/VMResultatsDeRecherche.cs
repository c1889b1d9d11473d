/*
 * Runs an FAQ text search and holds its results for a search-results page. The constructor stores
 * the query and shows it in guillemets, sets up the search command and tagging, and hooks
 * Appearing. On appearing it loads the placeholder, the results-count template and the HTML answer
 * wrappers, then posts the query to the FAQ service. Results fill the heading from the template
 * and build a child VMQuestions; no results show the no-results state instead. SearchCommand swaps
 * in a new non-empty query and runs the same load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Web.FAQ;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FAQ
{
    public class VMResultatsDeRecherche : PageViewModel
    {
        //Services
        private ITranslationService mTranslationService;

        //Privates
        private string mQuery;
        private EventHandler mAppearing;
        /// <summary>
        /// Template containing [RESULTSCOUNT] and [SEARCHTEXT], filled in LoadSearchResults; it
        /// stays null until the translations load.
        /// </summary>
        private string mSearchResultsInfo;
        private string mHtmlOpen;
        private string mHtmlClose;
        private bool mNoSearchResultsVisible;

        private string mSearchPlaceholder;
        private string mSearchedString;

        /// <summary>
        /// Child view model for the current results, replaced by a new instance on each search that
        /// returns contents.
        /// </summary>
        private VMQuestions mQuestions;

        private string mSearch;

        //Constructors
        public VMResultatsDeRecherche(INavigation navigation, Page page, string searchedstring) : base(navigation, page)
        {
            
            //Services
            mTranslationService =
                DependencyService.Get<ITranslationService>();
            
            // Example: searchedstring "tax" gives « tax », which is shown until the first search
            // result replaces it.
            SearchedString = "« " + searchedstring + " »";
            mQuery = searchedstring;

            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }

       

        //Private Methods
        private void SetTags()
        {
            Analytics.TrackEvent(this.GetType().FullName);
            SetPageTagging(ATInternetTags.FAQ_RÉSULTAT_DE_RECHERCHE);
            // This handler is never removed, so the event is logged on every appearance, unlike
            // the load handler.
            Page.Appearing += (sender, e) => {
                DependencyService.Get<IFollowAnalytics>().LogEvent("SubScreen_FAQ_ResultatRecherche");
            };
        }

        private void SetCommands()
        {
            SearchCommand = new Command(async search =>
            {
                await ExecuteSearchAsync((string)search);
            });
        }

        private async Task ExecuteSearchAsync(string search)
        {
            // A null or empty query is ignored and the current results stay. Otherwise the box is
            // cleared and the new query is searched.
            if (!string.IsNullOrEmpty(search))
            {
                mQuery = search;
                Search = "";
                await LoadSearchResults();
            }
        }

        private void SetEventHandlers(Page page)
        {
            mAppearing = async (sender, e) =>
                await OnAppearingAsync();
            Page.Appearing += mAppearing;
            // Disappearing clears the search box and unhooks the load handler.
            page.Disappearing += (sender, e) => OnDisappearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
            // Translations load first: LoadSearchResults calls Replace on the template and passes
            // the wrappers to VMQuestions, so both must be set.
            await LoadSearchResults();
        }   

        private void OnDisappearingAsync()
        {
            Search = "";
            // With the load handler removed, returning from an answer page doesn't run the search
            // again.
            Page.Appearing -= mAppearing;
        }


        private async Task LoadTranslationsAsync()
        {
            string pageModel = "ResultatsDeRecherche";
            var translations = await mTranslationService.GetPageTranslationsAsync(pageModel);
            SearchPlaceholder = 
                translations.First(t => t.LabelName == "ResultatsDeRecherche_Placeholder_Search").Text;
            mSearchResultsInfo =
                translations.First(t => t.LabelName == "ResultatsDeRecherche_Label_ResultsInfo").Text;

            // A second page key supplies the same wrappers VMQuestions uses, so search answers are
            // wrapped like category answers.
            List<Translation> translations1 = await mTranslationService.GetPageTranslationsAsync("FAQResponse");
            this.mHtmlOpen = translations1.First(t => t.LabelName == "FAQResonse_HTML_Open").Text;
            this.mHtmlClose = translations1.First(t => t.LabelName == "FAQResonse_HTML_Close").Text;
        }

        private async Task LoadSearchResults()
        {
            await ShowLoaderAsync();
            PostSearchResponse response =
                await DependencyService
                    .Get<IFAQService>()
                    .PostSearchAsync(new PostSearchRequest() {Query = mQuery});
            await HideLoaderAsync();
            // A null response, null contents and an empty list all count as no results, and the
            // heading falls back to the quoted query.
            if ((response == null) || (response.Contents == null) || (response.Contents.Count == 0)) {
                NoSearchResultsVisible = true;
                SearchedString = "« " + mQuery + " »";
            } else {
                NoSearchResultsVisible = false;
                // Example: with the template "[RESULTSCOUNT] results for [SEARCHTEXT]", three
                // contents and the query "tax", the heading becomes "3 results for tax".
                SearchedString = mSearchResultsInfo
                    .Replace("[RESULTSCOUNT]", response.Contents?.Count.ToString())
                    .Replace("[SEARCHTEXT]", mQuery);

                // The heading is passed on as the child's SearchResultsInfo. With exactly one
                // result, the child's constructor selects it and pushes its answer page at once.
                Questions = new VMQuestions(Navigation, Page, SearchedString, response.Contents, this.mHtmlOpen, this.mHtmlClose);
            }
        }

        //Properties
        public string SearchPlaceholder
        {
            get
            {
                return mSearchPlaceholder;
            }
            set
            {
                SetProperty(ref mSearchPlaceholder, value);
            }
        }

        public string Search
        {
            get
            {
                return mSearch;
            }
            set
            {
                SetProperty(ref mSearch, value);
            }
        }

        public string SearchedString
        {
            get
            {
                return mSearchedString;
            }
            set
            {
                SetProperty(ref mSearchedString, value);
            }
        }

        public bool NoSearchResultsVisible
        {
            get
            {
                return mNoSearchResultsVisible;
            }
            set
            {
                SetProperty(ref mNoSearchResultsVisible, value);
            }
        }

        public VMQuestions Questions
        {
            get
            {
                return mQuestions;
            }
            set
            {
                SetProperty(ref mQuestions, value);
            }
        }


        //Commands
        public ICommand SearchCommand { get; set; }
    }
}
