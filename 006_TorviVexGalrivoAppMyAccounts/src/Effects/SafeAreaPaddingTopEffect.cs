namespace TorviVex.Galrivo.App.MyAccounts.Effects
{
    /// <summary>
    /// Effect that pads the top of a view by the height of the device's unsafe area (notch, status
    /// bar). A platform registers its implementation under this type; where none is registered the
    /// view keeps its padding.
    /// </summary>
    public class SafeAreaPaddingTopEffect : RoutingEffect
    {
    }
}
