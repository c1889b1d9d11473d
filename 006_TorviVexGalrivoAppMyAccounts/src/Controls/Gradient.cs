namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// Direction in which CustomStackLayout's background runs from StartColor to EndColor.
    /// </summary>
    public enum Gradient
    {
        Vertical,
        Horizontal
    }
}
