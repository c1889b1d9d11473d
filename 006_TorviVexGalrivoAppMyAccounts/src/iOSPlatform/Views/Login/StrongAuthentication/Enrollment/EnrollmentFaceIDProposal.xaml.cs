/*
 * A page whose constructor only builds the controls declared in its XAML.
 */
namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Login.StrongAuthentication.Enrollment;

public partial class EnrollmentFaceIDProposal : ContentPage
{
    public EnrollmentFaceIDProposal()
    {
        InitializeComponent();
    }
}
