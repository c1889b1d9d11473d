/*
 * A ViewCell carrying a bindable IsSelectionVisible flag that defaults to true; nothing in this
 * class reads it.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    public class CustomViewCell : ViewCell
    {
        public static BindableProperty IsSelectionVisibleProperty = BindableProperty.Create("IsSelectionVisible", typeof(bool), typeof(CustomViewCell), true);

        public bool IsSelectionVisible
        {
            get { return (bool)GetValue(IsSelectionVisibleProperty); }
            set { SetValue(IsSelectionVisibleProperty, value); }
        }
    }
}
