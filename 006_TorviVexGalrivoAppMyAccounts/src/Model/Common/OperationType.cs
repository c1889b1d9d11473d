namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    /// <summary>
    /// Money processes by code: the member's name is the code the drop-out records and the legal
    /// mentions are kept under.
    /// </summary>
    public enum OperationType
    {
        TCC,
    }

    /// <summary>
    /// Processes whose legal mentions are built by name: the member's name is the process code.
    /// </summary>
    public enum ProcessOperationType
    {
        TCC,
    }
}
