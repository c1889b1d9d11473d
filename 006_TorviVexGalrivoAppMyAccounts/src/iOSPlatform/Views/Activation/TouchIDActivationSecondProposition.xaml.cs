/*
 * A content page whose code only builds the controls declared in its paired XAML markup.
 */
#nullable disable
namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Activation
{
    public partial class TouchIDActivationSecondProposition : ContentPage
    {
        #region ----------------------Constructor----------------------

        public TouchIDActivationSecondProposition()
        {
            // Without this call the page shows none of its markup-defined controls.
            InitializeComponent();
        }

        #endregion
    }
}
