/*
 * Drives an FAQ screen that shows a list of questions or, when only one content item is present,
 * goes straight to that item's answer page. One constructor serves a category or the popular list.
 * On each appearing it loads the HTML wrapper translations, then either fetches popular contents
 * (when there is no content id) or uses the response handed in, and parses it. The other
 * constructor serves search results: the wrappers and contents come from the caller and are parsed
 * at once, with no appearing load. Parsing wraps each answer in the HTML prefix and suffix, and
 * picking a question through SelectedQuestion pushes its answer page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.FAQ;
using TorviVex.Galrivo.App.MyAccounts.Model.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.FAQ;
using TorviVex.Galrivo.App.MyAccounts.Web.FAQ;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Command = System.Windows.Input.ICommand;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FAQ
{
    public class VMQuestions : PageViewModel
    {
        //Services
        private ITranslationService mTranslationService;

        //Eventhandlers
        private EventHandler mAppearing;

        //Privates
        private int? mContentyId;
        /// <summary>
        /// Category title sent with the category analytics event; it stays null in search mode.
        /// </summary>
        private string mCatTitle;
        /// <summary>
        /// HTML prefix and suffix that GetAnswer puts around each answer; they come from
        /// translations on appearing, or from the search caller.
        /// </summary>
        private string mHtmlOpen;
        private string mHtmlClose;

        /// <summary>
        /// Response handed in for a category; LoadFAQ uses it instead of a service call whenever a
        /// content id is present.
        /// </summary>
        private GetContentsResponse mResponse;

        private ObservableRangeCollection<VMQuestionAnswer> mCategories;
        private VMQuestionAnswer mSelectedQuestion;
        private bool mIsAnswerVisible;

        private string mSearchResultsInfo;

        //Constructors
        public VMQuestions(
            INavigation navigation,
            Page page,
            bool isChildPage,
            int? contentId,
            GetContentsResponse response,
            string catTitle
        ) : base(navigation, page, isChildPage)
        {
            // A null content id selects the popular-contents fetch in LoadFAQ and also turns off
            // the analytics calls in ParseContents.
            mContentyId = contentId;
            mCatTitle = catTitle;
            mResponse = response;

            mTranslationService =
                DependencyService.Get<ITranslationService>();

            // Passing true hooks Appearing so contents load when the page shows, until the first
            // Disappearing unhooks it.
            SetEventHandlers(page, true);
        }

        public VMQuestions(
            INavigation navigation,
            Page page,
            string searchString,
            List<Content> searchResults,
            string htmlOpen,
            string htmlClose
        ) : base(navigation, page)
        {
            mHtmlOpen = htmlOpen;
            mHtmlClose = htmlClose;

            // The wrappers must be stored before this call because GetAnswer reads them while
            // building each answer. A single result sets SelectedQuestion here and so pushes its
            // answer page straight away.
            ParseContents(searchResults);
            // False means no Appearing load, since the contents are already parsed; only the
            // selection reset on Disappearing is hooked.
            SetEventHandlers(page, false);
            SearchInfoVisible = true;
            SearchResultsInfo = searchString;
            
        }


        //Private Methods
        private void SetEventHandlers(Page page, bool SetOnAppering)
        {
            if (SetOnAppering) {
                // The delegate is kept in a field so OnDisappearing can remove this exact handler.
                mAppearing = async (sender, e) => await OnAppearingAsync();
                page.Appearing += mAppearing;
            }

            page.Disappearing += (sender, e) => OnDisappearing();
        }

        private async Task OnAppearingAsync()
        {
            // Translations come first because ParseContents builds answers with the HTML wrappers
            // they set.
            await LoadTranslationsAsync();
            await LoadFAQ();
        }

        private void OnDisappearing()
        {
            // Clearing the selection lets the same question be picked again after coming back,
            // since the setter ignores an unchanged value.
            SelectedQuestion = null;
            
            if (mAppearing != null) {
                // After this the page no longer reloads on Appearing, so returning from an answer
                // page keeps the parsed list.
                Page.Appearing -= mAppearing;
            }
        }

        private async Task LoadTranslationsAsync()
        {
            List<Translation> translations = await mTranslationService.GetPageTranslationsAsync("FAQResponse");
            // First throws if either label is missing from the returned translations.
            this.mHtmlOpen = translations.First(t => t.LabelName == "FAQResonse_HTML_Open").Text;
            this.mHtmlClose = translations.First(t => t.LabelName == "FAQResonse_HTML_Close").Text;
        }

        private async Task LoadFAQ()
        {
            await ShowLoaderAsync();

            GetContentsResponse resContents;
            if (mContentyId == null) {
                resContents = await DependencyService
                    .Get<IFAQService>()
                    .GetPopularContentsAsync(new GetContentsRequest());
            } else {
                resContents = this.mResponse;
            }

            await HideLoaderAsync();
            
            await ResponseHelper.ProcessResponseAsync(
                resContents,
                Navigation
            );

            // Null or empty contents leave Questions unchanged; the check also keeps ParseContents
            // from calling First on an empty list.
            if ((resContents?.Contents != null) && (resContents.Contents.Count > 0)) {
                ParseContents(resContents.Contents);
            }
        }


        private void ParseContents(List<Content> contents)
        {
            if (contents != null) {
                // Two or more items fill the list. Exactly one item skips the list, marks the
                // answer visible and selects it, and the SelectedQuestion setter then pushes the
                // answer page.
                if (contents.Count > 1) {
                    Questions = new ObservableRangeCollection<VMQuestionAnswer>(
                        contents.Select(c => new VMQuestionAnswer()
                        {
                            QuestionTitle = c.Title,
                            QuestionId = c.Id,
                            Answer = GetAnswer(c.Answer)
                        })
                    );
                } else {
                    IsAnswerVisible = true;
                    SelectedQuestion = contents.Select(c => new VMQuestionAnswer()
                    {
                        QuestionTitle = c.Title,
                        QuestionId = c.Id,
                        Answer = GetAnswer(c.Answer)
                    }).First();
                }
            }

            // Tracking runs only for a category, where the content id is set; the search
            // constructor leaves the id null, so nothing is sent there. IsAnswerVisible, set
            // above, picks the list or response tags.
            if (mContentyId != null && IsAnswerVisible == false)
            {
                Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>
                {
                    { "View", "QuestionsList" }
                });
                DependencyService.Get<IATInternetTracker>().SendViewTag(ATInternetTags.FAQ_LISTE_DES_QUESTIONS);
                DependencyService.Get<IFollowAnalytics>().LogEvent("SubScreen_FAQ_Categorie", mCatTitle);
            } else if (mContentyId != null && IsAnswerVisible == true)
            {
                Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>
                {
                    { "View", "Response" }
                });
                DependencyService.Get<IATInternetTracker>().SendViewTag(ATInternetTags.FAQ_RÉPONSE);
            }
        }

        /// <summary>
        /// This is plain concatenation: with prefix "A", answer "x" and suffix "B" the result is
        /// "AxB". A null wrapper adds nothing, so an answer built before the translations load is
        /// left unwrapped.
        /// </summary>
        private String GetAnswer(string answer)
        {
           return mHtmlOpen + answer + mHtmlClose;
        }

        //Vues
        private async Task ExecQuestionSelectedAsync(VMQuestionAnswer question)
        {
            // A null question, as set by OnDisappearing, leads to no navigation.
            if (question != null)
                await Navigation.PushAsync(new AnswerPage(question));
        }
        
        //Properties
        public ObservableRangeCollection<VMQuestionAnswer> Questions
        {
            get
            {
                return mCategories;
            }
            set
            {
                SetPropertyValue(ref mCategories, value);
            }
        }

        public VMQuestionAnswer SelectedQuestion
        {
            get
            {
                return mSelectedQuestion;
            }
            set
            {
                // Only a changed value is stored and acted on.
                if (value != mSelectedQuestion)
                {
                    SetProperty(ref mSelectedQuestion, value);
                    if (value != null)
                    {
                        // The push starts without being awaited, so the setter returns at once
                        // while navigation carries on.
                        Task a = ExecQuestionSelectedAsync(value);
                    }
                }
            }
        }


        public bool IsAnswerVisible
        {
            get
            {
                return mIsAnswerVisible;
            }
            set
            {
                SetProperty(ref mIsAnswerVisible, value);
            }
        }

        public bool SearchInfoVisible { get; set; }

        public string SearchResultsInfo
        {
            get
            {
                return mSearchResultsInfo;
            }
            set
            {
                SetProperty(ref mSearchResultsInfo, value);
            }
        }
    }
}
