using System.Collections.ObjectModel;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared
{
    /// <summary>
    /// A code typed on the app's keyboard, shown as a row of stars in a framed field with a
    /// placeholder, a backspace button and an eye that shows the code in clear
    /// (Views/Shared/RatingsEntryV2.xaml).
    /// </summary>
    public class VMRatingsEntryV2 : BaseViewModel
    {
        /// <summary>The space between two stars, as laid out in RatingsEntryV2.xaml.</summary>
        private const double StarSpacing = 10;

        private bool mIsFocused;
        private bool mIsBackspaceVisible;
        private bool mIsPINExposed;
        private string mPinCode;
        private string mPlaceholderText;

        /// <param name="maxStars">The length of the code.</param>
        /// <param name="isFocused">Whether the entry starts focused.</param>
        /// <param name="backSpaceAutomationId">The automation id of the backspace button.</param>
        /// <param name="starPadding">The space left of the first star.</param>
        /// <param name="starWidth">The width of a star.</param>
        /// <param name="starHeight">The height of a star.</param>
        /// <param name="isEyeVisible">Whether the eye that shows the code in clear is offered.</param>
        public VMRatingsEntryV2(int maxStars, bool isFocused, string backSpaceAutomationId, int starPadding = 0,
            double starWidth = 14, double starHeight = 14, bool isEyeVisible = true)
        {
            BackSpaceAutomationId = backSpaceAutomationId;
            StarIcons = new ObservableCollection<VMStarIcon>();
            for (int i = 0; i < maxStars; i++)
            {
                StarIcons.Add(new VMStarIcon { Image = "picto_gry_star", StarWidth = starWidth, StarHeight = starHeight });
            }
            StarPadding = new Thickness(starPadding, 0, 0, 0);
            TotalEntryWidth = starPadding + maxStars * starWidth + Math.Max(0, maxStars - 1) * StarSpacing;
            IsEyeVisible = isEyeVisible;
            IsFocused = isFocused;
            BackspaceTappedCommand = new Command(() => BackspaceButtonCommand?.Execute(null));
            EyeTappedCommand = new Command(() => IsPINExposed = !IsPINExposed);
        }

        public ObservableCollection<VMStarIcon> StarIcons { get; }

        public string BackSpaceAutomationId { get; }

        public Thickness StarPadding { get; }

        /// <summary>The width of the row of stars.</summary>
        public double TotalEntryWidth { get; }

        public string PlaceholderText
        {
            get => mPlaceholderText;
            set => SetProperty(ref mPlaceholderText, value);
        }

        /// <summary>
        /// The focused entry has its frame and its placeholder in green.
        /// </summary>
        public bool IsFocused
        {
            get => mIsFocused;
            set
            {
                SetProperty(ref mIsFocused, value);
                OnPropertyChanged(nameof(FocusColor));
            }
        }

        public Color FocusColor => (Color)Application.Current.Resources[IsFocused ? "brightOlive" : "pinkishGrey"];

        /// <summary>The code as last given to <see cref="UpdateStars"/>, shown when exposed.</summary>
        public string PinCode
        {
            get => mPinCode;
            private set => SetProperty(ref mPinCode, value);
        }

        public bool IsEyeVisible { get; }

        /// <summary>
        /// Whether the code is shown in clear instead of the stars.
        /// </summary>
        public bool IsPINExposed
        {
            get => mIsPINExposed;
            set
            {
                SetProperty(ref mIsPINExposed, value);
                OnPropertyChanged(nameof(EyeImageSource));
            }
        }

        /// <summary>The eye offers what a tap does: "picto_gry_noeye" hides a shown code, "picto_gry_eye" shows a hidden one.</summary>
        public string EyeImageSource => IsPINExposed ? "picto_gry_noeye" : "picto_gry_eye";

        public bool IsBackspaceVisible
        {
            get => mIsBackspaceVisible;
            set => SetProperty(ref mIsBackspaceVisible, value);
        }

        /// <summary>
        /// Set by the page: what a tap on the entry does.
        /// </summary>
        public ICommand EntryTappedCommand { get; set; }

        /// <summary>
        /// Set by the page: what the backspace button does.
        /// </summary>
        public ICommand BackspaceButtonCommand { get; set; }

        public ICommand BackspaceTappedCommand { get; }

        public ICommand EyeTappedCommand { get; }

        /// <summary>
        /// Shows the code: one star per typed digit ("green" while typing, "black" once done) and
        /// grey stars for the digits still to type; the backspace button shows once a digit is typed.
        /// </summary>
        public void UpdateStars(string code, string colour = "green")
        {
            PinCode = code;
            string typedImage = colour == "black" ? "picto_blk_star" : "picto_grn_star";
            for (int i = 0; i < StarIcons.Count; i++)
            {
                StarIcons[i].Image = i < code.Length ? typedImage : "picto_gry_star";
            }
            IsBackspaceVisible = code.Length > 0;
        }
    }
}
