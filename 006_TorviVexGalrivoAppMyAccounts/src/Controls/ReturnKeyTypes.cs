namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// The action key the keyboard shows for an entry; the Android renderer maps each name to the
    /// ImeAction of the same name.
    /// </summary>
    public enum ReturnKeyTypes
    {
        Done,
        Search
    }
}
