namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus
{
    /// <summary>
    /// Which main tab is selected.
    /// </summary>
    public enum TabbedMainMenuType
    {
        Home,
        Menu,
        Other,
    }

    // Correspond aux PageType de l'ancienne version pour compatibilité de tracking
    public enum TabbedPageType
    {
        /// <summary>
        /// Names kept so tracking tags stay comparable with earlier data; don't rename or reorder
        /// them.
        /// </summary>
        Detail,
        Operations,
        Statements,
        Options,
        Documents,
        Supply,
        Unblock,
    }
}
