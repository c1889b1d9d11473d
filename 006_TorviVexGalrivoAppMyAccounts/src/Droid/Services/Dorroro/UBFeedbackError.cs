using MesComptes.Services.Dorroro;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dorroro
{
    /// <summary>
    /// The error a failed form reported.
    /// </summary>
    public class UBFeedbackError : IUBError
    {
        public string description { get; set; }
    }
}
