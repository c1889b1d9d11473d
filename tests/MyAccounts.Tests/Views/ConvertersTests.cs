/*
 * Checks the app's value converters by calling each one directly through a shared helper that uses
 * the invariant culture, so results don't depend on the machine's locale. Each test builds a
 * converter, feeds it sample inputs and asserts on the returned object: an image source type and
 * its location, a colour taken from the parameter, an image file name or a flipped boolean.
 */
using System.Globalization;
using TorviVex.Galrivo.App.MyAccounts.Converters;
using ImageSourceConverter = TorviVex.Galrivo.App.MyAccounts.Converters.ImageSourceConverter;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Colors;

namespace MyAccounts.Tests.Views;

public class ConvertersTests
{
    /// <summary>
    /// The target type is always object, so the assertions rest only on the returned value. The
    /// parameter defaults to null for converters that need none.
    /// </summary>
    private static object Convert(IValueConverter converter, object value, object parameter = null) =>
        converter.Convert(value, typeof(object), parameter, CultureInfo.InvariantCulture);

    [Fact]
    public void ImageSourceConverter_LoadsUrlsFromTheWebAndNamesFromTheApp()
    {
        var converter = new ImageSourceConverter();

        // An absolute URL is expected back as a UriImageSource with the same address. A bare
        // resource name is expected back as a FileImageSource whose File is the name unchanged.
        var web = Assert.IsType<UriImageSource>(Convert(converter, "https://repository.example/cards/visa.png"));
        Assert.Equal("https://repository.example/cards/visa.png", web.Uri.ToString());
        Assert.Equal("picto_grn_carddetail", Assert.IsType<FileImageSource>(Convert(converter, "picto_grn_carddetail")).File);
        // Null input yields null rather than an empty image source.
        Assert.Null(Convert(converter, null));
    }

    [Fact]
    public void BackgroundSelectedColorConverter_PicksTheParametersSelectedOrUnselectedColour()
    {
        // The first argument is the selected colour and the second the unselected one, as the true
        // and false assertions below show.
        var colors = new VMBackgroundColor(Colors.Green, Colors.White);
        var converter = new BackgroundSelectedColorConverter();

        Assert.Equal(Colors.Green, Convert(converter, true, colors));
        Assert.Equal(Colors.White, Convert(converter, false, colors));
    }

    [Fact]
    public void RadioButtonAndNegateConverters_FollowTheFlag()
    {
        var radio = new RadioButtonImageConverter();
        Assert.Equal("picto_radiobutton_active.png", ((FileImageSource)Convert(radio, true)).File);
        Assert.Equal("picto_radiobutton_inactive.png", ((FileImageSource)Convert(radio, false)).File);

        var negate = new NegateBooleanConverter();
        Assert.Equal(false, Convert(negate, true));
        // ConvertBack is exercised as well, so the converter must flip the value in both
        // directions.
        Assert.Equal(true, negate.ConvertBack(false, typeof(bool), null, CultureInfo.InvariantCulture));
    }
}
