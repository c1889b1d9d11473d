/*
 * Slides a bubble view sideways so that it follows the slider as its value changes.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared;

public partial class SliderWithBubble : ContentView
{
	public SliderWithBubble()
	{
		InitializeComponent();
	}

    private void AmountSlider_ValueChanged(object sender, ValueChangedEventArgs e)
    {
        var sliderRange = AmountSlider.Maximum - AmountSlider.Minimum;

        // Scales the value's share of the range onto width minus 40, e.g. range 0–100, value 50,
        // width 240 gives 100.
        var markerPosition = ((AmountSlider.Value - AmountSlider.Minimum) * (AmountSlider.Width - 40) / sliderRange);

        bubbleBox.TranslateTo(markerPosition, 0, 1);
    }
}
