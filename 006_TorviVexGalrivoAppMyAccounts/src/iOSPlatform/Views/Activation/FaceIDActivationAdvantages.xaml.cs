using PageiOS = Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page;

namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Activation;

public partial class FaceIDActivationAdvantages
{
    public FaceIDActivationAdvantages()
    {
        InitializeComponent();
    }
}
