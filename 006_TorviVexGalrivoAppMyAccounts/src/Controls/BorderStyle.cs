namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// How the border of a field (CustomFrame.BorderType, the entry fields' LineType) is drawn.
    /// </summary>
    public enum BorderStyle
    {
        None,
        Line,
        Solid,
        Dashed,
        Dotted,
        Normal,
        Emphasised
    }
}
