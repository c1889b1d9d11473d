using TorviVex.Galrivo.App.MyAccounts.Model.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Translations
{
    /// <summary>
    ///     TranslationService interface
    /// </summary>
    public interface ITranslationService : IBaseService
    {
        /// <summary>
        /// Get a label translation from an page and a label.
        /// THE LANG CODE IS NOT USED FOR THIS METHOD.
        /// IT IS IMPLEMENTED TO USE IN A FUTURE VERSION
        /// </summary>
        Task<string> GetTranslationAsync(string page, string label, string langCode);

        /// <summary>
        /// Get a label translation from an page and a label.
        /// </summary>
        string GetTranslation(string page, string label);

        /// <summary>
        /// Get a label translation from an page and a label.
        /// </summary>
        Task<string> GetTranslationAsync(string page, string label);
        /// <summary>
        /// Returns the whole Translation records of one page. The dictionary variants below return
        /// string-keyed pairs instead.
        /// </summary>
        Task<List<Translation>> GetPageTranslationsAsync(string page);
        Task<Dictionary<string, string>> GetPageTranslationsDictionaryAsync(string page);
        /// <summary>
        /// This is the synchronous counterpart of the call above, in the same way GetTranslation
        /// pairs with GetTranslationAsync.
        /// </summary>
        Dictionary<string, string> GetPageTranslationsDictionary(string page);
        /// <summary>
        /// Lets callers check the table exists before using the lookups above.
        /// </summary>
        Task<bool> TableExistsAsync();
    }
}
