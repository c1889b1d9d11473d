/*
 * Shared title bar layout loaded from XAML, with its title label bolded only on iOS.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared
{
    public partial class TitleBar : StackLayout
    {
        public TitleBar()
        {
            // Must run first, so the XAML-named TitleLabel exists before it is styled.
            InitializeComponent();

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                this.TitleLabel.FontAttributes = FontAttributes.Bold;
            }
        }
    }
}
