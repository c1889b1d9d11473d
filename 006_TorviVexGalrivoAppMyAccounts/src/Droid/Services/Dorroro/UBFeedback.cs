using MesComptes.Services.Dorroro;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dorroro
{
    /// <summary>
    /// The feedback a completed form reported.
    /// </summary>
    public class UBFeedback : IUBFeedback
    {
        public int Rating { get; set; }
        public int AbandonedPageIndex { get; set; }
        public bool Sent { get; set; }
    }
}
