/*
 * Builds each shared block directly and checks its visible state. The steps and star tests call
 * TestApp.EnsureResources first because those blocks read colours from the application resources.
 * The slider test does not. The "App" collection stops these tests from running alongside others
 * that touch Application.Current.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;

namespace MyAccounts.Tests.ViewModels;

/// <summary>
/// The rules of the shared blocks the flows put on their pages: the step indicator, the code
/// entry with stars and the slider.
/// </summary>
[Collection("App")]
public class SharedBlocksTests
{
    [Fact]
    public void StepsBeforeTheCurrentOneAreTickedAndLaterOnesAreStillToCome()
    {
        TestApp.EnsureResources();

        // Step 2 of 3 is current, so step 1 is ticked and step 3 is still to come.
        var steps = new VMStepsContainer(2, 3).Steps;

        Assert.Equal(new[] { "1", "2", "3" }, steps.Select(s => s.ButtonText));
        Assert.Equal(new[] { true, false, false }, steps.Select(s => s.IsTickedStep));
        Assert.Equal(new[] { false, true, false }, steps.Select(s => s.IsCurrentStep));
        Assert.Equal(new[] { false, false, true }, steps.Select(s => s.NotCurrentStep));
        // The box shows for the steps up to the current one and is hidden after it.
        Assert.Equal(new[] { true, true, false }, steps.Select(s => s.IsBoxVisible));
        // The ticked step takes brightOlive "#81BC00" and the current step takes grey110 "#3B3C40"
        // from TestApp's resources.
        Assert.Equal(new[] { "#81BC00", "#3B3C40" }, steps.Take(2).Select(s => s.BoxColour.ToArgbHex()));
    }

    [Fact]
    public void TypedDigitsShowAsColouredStarsAndTheEyeShowsTheCode()
    {
        TestApp.EnsureResources();
        // An entry with four stars.
        var entry = new VMRatingsEntryV2(4, true, "pincode");

        // Two typed digits out of four colour the first two stars in the given colour and leave
        // the others grey.
        entry.UpdateStars("12", "green");
        Assert.Equal(new[] { "picto_grn_star", "picto_grn_star", "picto_gry_star", "picto_gry_star" }, entry.StarIcons.Select(s => s.Image));
        Assert.True(entry.IsBackspaceVisible);

        entry.UpdateStars("1234", "black");
        Assert.All(entry.StarIcons, s => Assert.Equal("picto_blk_star", s.Image));

        // The eye exposes the code, and PinCode holds the digits last passed to UpdateStars.
        entry.EyeTappedCommand.Execute(null);
        Assert.True(entry.IsPINExposed);
        Assert.Equal("1234", entry.PinCode);

        // No digits hides the backspace.
        entry.UpdateStars("", "green");
        Assert.False(entry.IsBackspaceVisible);
    }

    [Fact]
    public void TheSliderButtonsMoveByOneStepWithinTheBounds()
    {
        // Minimum 6, maximum 8, starting at 7, with "mois" as the unit.
        var slider = new VMSliderWithBubble(6, 8, 7, "date", "mois");
        int changes = 0;
        slider.ValueOfSliderChanged += (s, e) => changes++;

        slider.AmountDesiredFromButtonsCommand.Execute("increment");
        slider.AmountDesiredFromButtonsCommand.Execute("increment");
        // 7 plus one gives 8, and the second increment stays at the maximum of 8.
        Assert.Equal(8, slider.AmountDesiredValue);

        slider.AmountDesiredValue = 6.4;
        slider.AmountDesiredSliderChanged.Execute(null);
        // 6.4 is brought back to the whole step 6 when the slider command runs.
        Assert.Equal(6, slider.AmountDesiredValue);

        slider.AmountDesiredFromButtonsCommand.Execute("decrement");
        // A decrement at the minimum of 6 stays at 6.
        Assert.Equal(6, slider.AmountDesiredValue);
        Assert.Equal(3, changes);
        // CurrentValue is the value followed by the unit.
        Assert.Equal("6 mois", slider.CurrentValue);
    }
}
