/*
 * Holds one tab's icon name, description, line colour and selection state. Changing IsSelected
 * swaps "blk" and "grn" within the icon name and takes the line colour from application resources.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;

namespace MesComptes.ViewModels.Shared.TabbedMenus
{
    /// <summary>
    /// View model for a menu tab with icon and description
    /// </summary>
    public class VMTabbedMainMenuIcon : BaseViewModel
    {
        private bool mIsSelected;

        public string Icon { get; set; }
        public string Description { get; set; }
        public Color LineColour { get; set; }

        public bool IsSelected
        {
            get
            {
                return mIsSelected;
            }
            set
            {
                // Icon must already be non-null when the selection changes. For example, selecting
                // "picto_blk_home" gives "picto_grn_home".
                if (IsSelected != value)
                {
                    if (value)
                    {
                        Icon = Icon.Replace("blk", "grn");
                        LineColour = (Color)Application.Current.Resources["brightOlive"];
                    }
                    else
                    {
                        Icon = Icon.Replace("grn", "blk");
                        LineColour = (Color)Application.Current.Resources["white"];
                    }
                }

                mIsSelected = value;
                // Change notifications for Icon and LineColour are raised only when this tab's
                // type is Menu.
                if(TabbedMainMenuType == TabbedMainMenuType.Menu)
                {
                    OnPropertyChanged(nameof(Icon));
                    OnPropertyChanged(nameof(LineColour));
                }
            }
        }

        public TabbedMainMenuType TabbedMainMenuType { get; set; }
    }
}
