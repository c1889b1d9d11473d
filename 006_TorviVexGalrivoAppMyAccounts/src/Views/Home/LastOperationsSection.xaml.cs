/*
 * MAUI Border section that can restart its gifImage animation.
 */
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home
{
public partial class LastOperationsSection : Border
{
    public LastOperationsSection()
    {
        InitializeComponent();
    }

    public void AnimageGif()
    {
        // Switching off first makes the true below register as a change, restarting playback.
        gifImage.IsAnimationPlaying = false;
        gifImage.IsAnimationPlaying = true;
    }
}
}
