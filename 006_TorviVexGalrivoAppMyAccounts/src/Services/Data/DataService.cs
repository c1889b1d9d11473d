using TorviVex.Galrivo.App.MyAccounts.Model.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Translations;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Data
{
    /// <summary>
    /// Pulls from the bank's API the data the app keeps in its local database (the translation
    /// table) and replaces the local copy with it.
    /// </summary>
    public class DataService : IDataService
    {
        public const string TranslationsUri = "translations";

        private readonly IDatabaseConnection mDatabase;
        private readonly HttpClient mWebAPI;

        public DataService() : this(App.CurrentApp.Handler.MauiContext.Services.GetService<IDatabaseConnection>(),
                                    App.CurrentApp.Handler.MauiContext.Services.GetService<IRestService>())
        {
        }

        public DataService(IDatabaseConnection database, IRestService restService)
        {
            mDatabase = database;
            mWebAPI = restService.APIClient;
        }

        public async Task PullAllAsync()
        {
            await PullTranslationTableAsync();
        }

        /// <summary>
        /// The local table is replaced only by a successful answer that carries translations; on
        /// any other answer it stays as it was and false is returned.
        /// </summary>
        public async Task<bool> PullTranslationTableAsync()
        {
            var response = await mWebAPI.PostAsyncWithRety<LoadTranslationsResponse>(new LoadTranslationsRequest(), TranslationsUri);
            if (response?.Header == null || !response.Header.IsSuccess || response.Translations == null)
            {
                return false;
            }

            await mDatabase.DBAsyncConnection.CreateTableAsync<Translation>();
            await mDatabase.DBAsyncConnection.RunInTransactionAsync(db =>
            {
                db.DeleteAll<Translation>();
                db.InsertAll(response.Translations);
            });
            return true;
        }
    }
}
