using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared
{
    /// <summary>
    /// One star of a ratings entry: a typed digit shows a coloured star, a digit still to type a
    /// grey one.
    /// </summary>
    public class VMStarIcon : BaseViewModel
    {
        private string mImage;

        public string Image
        {
            get => mImage;
            set => SetProperty(ref mImage, value);
        }

        public double StarWidth { get; set; }

        public double StarHeight { get; set; }
    }
}
