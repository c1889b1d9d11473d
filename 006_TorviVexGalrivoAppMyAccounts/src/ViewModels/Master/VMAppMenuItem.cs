using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Master
{
    /// <summary>
    /// Shared fields for both menu levels.
    /// </summary>
    public class VMAppMenuItem
    {
        /// <summary>
        /// Title of the menu item
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// AutomationId of the menu item (useful for Appium tests)
        /// </summary>
        public string AutomationId { get; set; }

        /// <summary>
        /// Path to the icon of the menu item
        /// </summary>
        public string Icon { get; set; }
    }

    /// <summary>
    /// Class defining a menu item in first level
    /// </summary>
    public class VMAppMenuItemLevel1 : VMAppMenuItem
    {
        /// <summary>
        /// Sub-entries shown under this first-level entry.
        /// </summary>
        public List<VMAppMenuItemLevel2> Level2Items { get; set; }
    }

    /// <summary>
    /// Class defining a menu item in second level
    /// </summary>
    public class VMAppMenuItemLevel2 : VMAppMenuItem
    {
        /// <summary>
        /// Together with PageParams, decides which page to open and what to pass to its
        /// constructor.
        /// </summary>
        public AppMenuPageType PageType { get; set; }

        public object[] PageParams { get; set; }

        public bool IsUnpaid { get; set; }

        /// <summary>
        /// The separator shows unless it is explicitly hidden.
        /// </summary>
        public bool IsSeparatorVisible { get; set; } = true;

        /// <summary>
        /// Section and page names sent with the tracking tag when this entry is chosen.
        /// </summary>
        public string TaggingSection { get; set; }

        public string TaggingPage { get; set; }
    }
}
