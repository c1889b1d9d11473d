/*
 * Backs an FAQ category page. Each time the page appears, it asks the FAQ service for the
 * categories under mCategoryId and fills Categories. Selecting an item either pushes a new
 * category page or loads that category's contents, and an empty category list falls back to
 * loading the parent's contents. One content result goes straight to an answer page wrapped in
 * translated HTML fragments, and several go to a question list. The id "0" skips analytics tagging
 * and the loader and requests no subcategories.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model;
using TorviVex.Galrivo.App.MyAccounts.Model.FAQ;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.FAQ;
using TorviVex.Galrivo.App.MyAccounts.Web.FAQ;
using Microsoft.AppCenter.Analytics;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FAQ
{
    public class VMCategories : PageViewModel
    {
        #region Attributs

        /// <summary>
        /// Gives the title for the appearing analytics event and the category whose contents load
        /// when the list comes back empty.
        /// </summary>
        private VMCategory mParentCategory;

        private String mCategoryId;

        /// <summary>
        /// Kept as a field so the exact same delegate can be detached from Page.Appearing on
        /// disappearing.
        /// </summary>
        private EventHandler mAppearing;

        /// <summary>
        /// Both fragments are filled from translations just before GetAnswer uses them, so they
        /// stay null until a single-content result has been handled.
        /// </summary>
        private String mHtmlOpen;
        private String mHtmlClose;
        #endregion

        #region Propriétés
        private ObservableCollection<VMCategory> mCategories;
        public ObservableCollection<VMCategory> Categories
        {
            get => mCategories;
            set => SetPropertyValue(ref mCategories, value);
        }

        private VMCategory mSelectedCategory;
        public VMCategory SelectedCategory
        {
            get => mSelectedCategory;
            set
            {
                // Equal values are ignored, so clearing the selection on disappearing is what lets
                // the same row be tapped again after returning.
                if (value != mSelectedCategory)
                {
                    SetProperty(ref mSelectedCategory, value);
                    if (value != null)
                    {
                        // Starts navigation without awaiting it, so the setter returns before the
                        // push or content load completes.
                        ExecCategorySelectedAsync(value);
                    }
                }
            }
        }
        #endregion

        #region Constructeur

        /// <summary>
        /// parentCategory is dereferenced at once, so it must not be null; the fields are set
        /// before SetTags because SetTags reads mCategoryId.
        /// </summary>
        public VMCategories(INavigation navigation, Page page, bool isChildPage, VMCategory parentCategory) : base(navigation, page, isChildPage)
        {
            mCategoryId = parentCategory.CategoryId;
            mParentCategory = parentCategory;

            SetTags();
            SetEventHandlers(page);
        }

        /// <summary>
        /// The placeholder category carries only the id, so the analytics title and any fallback
        /// content load use a category with no title.
        /// </summary>
        public VMCategories(INavigation navigation, Page page, bool isChildPage, string parentCategoryId) : this(navigation, page, isChildPage, new VMCategory { CategoryId = parentCategoryId })
        {
        }

        private void SetTags()
        {
            if (mCategoryId != "0")
            {
                Analytics.TrackEvent(GetType().FullName);
                this.SetPageTagging(ATInternetTags.FAQ_LISTE_DES_CATÉGORIES);

                // Registered separately from mAppearing, so this event handler stays attached
                // after disappearing and logs on every appearance.
                Page.Appearing += (sender, e) =>
                {
                    DependencyService.Get<IFollowAnalytics>().LogEvent("SubScreen_FAQ_Categorie", mParentCategory?.CategoryTitle);
                };
            }
        }

        private void SetEventHandlers(Page page)
        {
            mAppearing = async (sender, e) => { await OnAppearingAsync(); };
            page.Appearing += mAppearing;

            page.Disappearing += (sender, e) => { OnDisappearingAsync(); };
        }

        private async Task OnAppearingAsync()
        {
            await LoadFAQCategories();
        }

        private void OnDisappearingAsync()
        {
            SelectedCategory = null;
            // After the first disappearance, including pushing a child page, later appearances no
            // longer reload the list.
            Page.Appearing -= mAppearing;
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Charge les catégories via la page selectionnée via le menu
        /// </summary>
        private async Task LoadFAQCategories()
        {
            if (mCategoryId != "0")
                await ShowLoaderAsync();

            // Subcategories are requested for every id except "0".
            GetCategoriesResponse response = await DependencyService.Get<IFAQService>().GetCategoriesAsync(new GetCategoriesRequest
            {
                CategoryId = mCategoryId,
                GetAllSubcategories = mCategoryId != "0"
            });

            await ResponseHelper.ProcessResponseAsync(response, Navigation, "", "");

            if (mCategoryId != "0")
                await HideLoaderAsync();

            // A new collection is assigned on each load rather than cleared, so bindings receive a
            // fresh Categories instance.
            Categories = new ObservableCollection<VMCategory>();

            if (response?.Categories != null && response?.Categories.Count() > 0)
            {
                // IsLastItem is set by comparing each item with this last element, so only the
                // final row is marked.
                Category lastCategory = response?.Categories?.LastOrDefault();

                foreach (Category category in response?.Categories)
                {
                    Categories.Add(new VMCategory
                    {
                        CategoryTitle = category.Name,
                        CategoryId = category.Id,
                        HasChildren = category.Children != null && category.Children.Count > 0,
                        IsLastItem = (category == lastCategory)
                    });
                }
            }
            else
            {
                // A null or empty category list means the parent is a leaf, so its contents are
                // loaded instead.
                await GetQuestionsAsync(mParentCategory);
            }
        }

        /// <summary>
        /// Traite le choix d'un catégorie
        /// </summary>
        private async Task ExecCategorySelectedAsync(VMCategory category)
        {
            if (category.HasChildren)
            {
                await Navigation.PushAsync(new ListeCategories(category));
            }
            else
            {
                await GetQuestionsAsync(category);
            }
        }

        /// <summary>
        /// Récupère les questions en fonction de la catégorie choisie
        /// </summary>
        private async Task GetQuestionsAsync(VMCategory category)
        {
            await ShowLoaderAsync();

            int? categoryId;

            // A non-numeric id such as "abc" leaves categoryId null, no request is sent, and the
            // method only shows and hides the loader.
            if (int.TryParse(category.CategoryId, out int categoryIdValue) is true)
                categoryId = categoryIdValue;
            else categoryId = null;

            GetContentsResponse response = null;

            if (categoryId.HasValue is true)
                response = await DependencyService.Get<IFAQService>().GetContentsAsync(new GetContentsRequest { ContentId = categoryId.Value });

            await HideLoaderAsync();

            // Three contents push the question list, exactly one pushes the answer page, and zero
            // or a null response navigates nowhere.
            if (response?.Contents.Count > 1)
            {
                await Navigation.PushAsync(new ListeQuestions(category, response));
            }
            else if (response?.Contents.Count == 1)
            {
                var translations = await DependencyService.Get<ITranslationService>().GetPageTranslationsAsync("FAQResponse");
                // First throws if either label is missing from the translations, and both must be
                // set before the Select below calls GetAnswer.
                mHtmlOpen = translations.First(t => t.LabelName == "FAQResonse_HTML_Open").Text;
                mHtmlClose = translations.First(t => t.LabelName == "FAQResonse_HTML_Close").Text;

                VMQuestionAnswer answer = response?.Contents.Select(c => new VMQuestionAnswer
                {
                    QuestionTitle = c.Title,
                    QuestionId = c.Id,
                    Answer = GetAnswer(c.Answer)
                }).First();

                await Navigation.PushAsync(new AnswerPage(answer));
            }
        }

        /// <summary>
        /// Concatenation treats a null part as empty, so missing fragments yield the bare answer.
        /// </summary>
        private String GetAnswer(String answer)
        {
            return mHtmlOpen + answer + mHtmlClose;
        }
        #endregion
    }
}
