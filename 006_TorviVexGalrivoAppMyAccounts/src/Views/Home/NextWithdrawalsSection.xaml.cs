/*
 * Code-behind for a bordered view section whose only behavior is replaying its gifImage animation.
 */
using TorviVex.Galrivo.App.MyAccounts.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home;

public partial class NextWithdrawalsSection : Border
{
    public NextWithdrawalsSection()
    {
        InitializeComponent();
    }

    public void AnimageGif()
    {
        // Clearing the flag first makes the next assignment a real change even if playback was
        // already on.
        gifImage.IsAnimationPlaying = false;
        gifImage.IsAnimationPlaying = true;
    }
}
