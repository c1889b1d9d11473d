namespace TorviVex.Galrivo.App.MyAccounts.Helpers
{
    /// <summary>
    /// Pictures of a card by colour: the member's name is the image's file name.
    /// </summary>
    public enum PictoColorName
    {
        picto_grn_carddetail,
        picto_gry_carddetail,
    }
}
