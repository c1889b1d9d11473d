/*
 * Looks up localized label text in a SQLite Translation table, keyed by language code, page name
 * and label name. The constructor pulls the shared async connection and the configured language
 * code from the app's service container, so the app handler must exist first. Lookups without an
 * explicit language use that stored code, and the synchronous methods block on their async
 * counterparts.
 */
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using SQLite;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Translations
{
    public class TranslationService : ITranslationService, IBaseService
    {
        SQLiteAsyncConnection database;

        public AsyncLock Locker { get; } = new AsyncLock();

        /// <summary>
        /// Read once in the constructor, so a later change to the configured language is not seen
        /// by this instance.
        /// </summary>
        private readonly string mLangCode;

        public TranslationService()
        {
            database = App.CurrentApp.Handler.MauiContext.Services.GetService<IDatabaseConnection>().DBAsyncConnection;
            mLangCode = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.LangCode;

        }

        public async System.Threading.Tasks.Task<bool> TableExistsAsync()
        {
            // The scalar query yields null when sqlite_master has no table of that name, so the
            // result is true only if Translation exists.
            return await database.ExecuteScalarAsync<string>("SELECT name FROM sqlite_master WHERE type='table' AND name=?", "Translation") != null;
        }
        public System.Threading.Tasks.Task<string> GetTranslationAsync(string page, string label, string langCode)
        {
            // Yields null when no row matches the three keys.
            return database.ExecuteScalarAsync<string>("select Text from Translation where LangCode = ? and PageName = ? and LabelName = ?", langCode, page, label);
        }
        public string GetTranslation(string page, string label)
        {
            // Task.Run runs the query on the thread pool, and Result blocks the caller until it
            // finishes.
            return System.Threading.Tasks.Task.Run(async () => await GetTranslationAsync(page, label, mLangCode)).Result;
        }
        public System.Threading.Tasks.Task<string> GetTranslationAsync(string page, string label)
        {
            return database.ExecuteScalarAsync<string>("select Text from Translation where LangCode = ? and PageName = ? and LabelName = ?", mLangCode, page, label);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Translation>> GetPageTranslationsAsync(string page)
        {
            return database.Table<Translation>().Where(t => t.PageName == page && t.LangCode == mLangCode).ToListAsync();
        }
        public async System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> GetPageTranslationsDictionaryAsync(string page)
        {
            // Grouping by label keeps only the first row per label, so ToDictionary never meets a
            // duplicate key; rows (Title,"A") and (Title,"B") give {Title: "A"}.
            return (await database.Table<Translation>().Where(t => t.PageName == page && t.LangCode == mLangCode).ToListAsync()).GroupBy(t => t.LabelName).Select(t => t.FirstOrDefault()).ToDictionary(t => t.LabelName, t => t.Text);
        }

        public System.Collections.Generic.Dictionary<string, string> GetPageTranslationsDictionary(string page)
        {
            return System.Threading.Tasks.Task.Run(async () => await GetPageTranslationsDictionaryAsync(page)).Result;
        }
    }
}
