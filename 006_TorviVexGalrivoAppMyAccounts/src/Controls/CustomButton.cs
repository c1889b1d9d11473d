/*
 * Button that forwards every new BorderRadius value to CornerRadius.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// Button whose BorderRadius (the older name) sets its CornerRadius.
    /// </summary>
    public class CustomButton : Button
    {
        /// <summary>
        /// The -1 default is never forwarded, because propertyChanged runs only on a change.
        /// Setting 10 gives CornerRadius 10.
        /// </summary>
        public static readonly BindableProperty BorderRadiusProperty = BindableProperty.Create(nameof(BorderRadius), typeof(int), typeof(CustomButton), -1,
            propertyChanged: (bindable, oldValue, newValue) => ((CustomButton)bindable).CornerRadius = (int)newValue);

        public int BorderRadius
        {
            get { return (int)GetValue(BorderRadiusProperty); }
            set { SetValue(BorderRadiusProperty, value); }
        }
    }
}
