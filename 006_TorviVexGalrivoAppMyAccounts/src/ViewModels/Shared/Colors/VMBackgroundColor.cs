/*
 * Pairs a selected and an unselected color for one bound element. Both are set in the constructor,
 * and later changes are not pushed to the view because they are plain properties.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Colors
{
    public class VMBackgroundColor : BaseViewModel
    {
        public VMBackgroundColor(Color SelectedColor, Color UnselectedColor)
        {
            this.SelectedColor = SelectedColor;
            this.UnselectedColor = UnselectedColor;
        }

        public Microsoft.Maui.Graphics.Color SelectedColor { get; set; }
        public Microsoft.Maui.Graphics.Color UnselectedColor { get; set; }
    }
}
