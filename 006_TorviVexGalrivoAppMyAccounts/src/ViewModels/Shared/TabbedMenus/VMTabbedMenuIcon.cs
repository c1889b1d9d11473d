/*
 * Holds one tab's icon, text, automation id and page type. Setting IsSelected rewrites the icon
 * name, replacing every blk with grn when true and grn with blk when false. For example, tab_blk
 * becomes tab_grn. Icon must already be set, or Replace throws.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus
{
    /// <summary>
    /// One tab of a <see cref="VMTabbedMenu"/>: the selected tab has its icon in green.
    /// </summary>
    public class VMTabbedMenuIcon : BaseViewModel
    {
        private string mIcon;
        private bool mIsSelected;

        public string Icon
        {
            get => mIcon;
            set => SetProperty(ref mIcon, value);
        }

        public string Description { get; set; }

        public string AutomationId { get; set; }

        public TabbedPageType TabbedPageType { get; set; }

        public bool IsSelected
        {
            get => mIsSelected;
            set
            {
                SetProperty(ref mIsSelected, value);
                Icon = value ? Icon.Replace("blk", "grn") : Icon.Replace("grn", "blk");
            }
        }
    }
}
