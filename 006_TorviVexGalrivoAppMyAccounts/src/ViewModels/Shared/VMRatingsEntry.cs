using System.Collections.ObjectModel;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared
{
    /// <summary>
    /// A code typed on the app's keyboard, shown as a row of stars under a label
    /// (Views/Shared/RatingsEntry.xaml).
    /// </summary>
    public class VMRatingsEntry : BaseViewModel
    {
        private bool mIsFocused;
        private bool mShowStarsByDefault;
        private bool mIsBackspaceVisible;
        private string mEntryLabel;

        /// <param name="maxStars">The length of the code.</param>
        /// <param name="isFocused">Whether the entry starts focused.</param>
        /// <param name="backSpaceAutomationId">The automation id of the backspace button.</param>
        /// <param name="starMargin">Not used by this entry, whose star margins are set in XAML.</param>
        /// <param name="showStarsByDefault">Whether the stars are shown, with the label above them, rather than the label alone.</param>
        /// <param name="starWidth">The width of a star.</param>
        /// <param name="starHeight">The height of a star.</param>
        public VMRatingsEntry(int maxStars, bool isFocused, string backSpaceAutomationId, int starMargin, bool showStarsByDefault,
            double starWidth, double starHeight)
        {
            BackSpaceAutomationId = backSpaceAutomationId;
            StarIcons = new ObservableCollection<VMStarIcon>();
            for (int i = 0; i < maxStars; i++)
            {
                StarIcons.Add(new VMStarIcon { Image = "picto_gry_star", StarWidth = starWidth, StarHeight = starHeight });
            }
            ShowStarsByDefault = showStarsByDefault;
            IsBottomLineVisible = true;
            IsFocused = isFocused;
            BackspaceTappedCommand = new Command(() => BackspaceButtonCommand?.Execute(null));
        }

        public ObservableCollection<VMStarIcon> StarIcons { get; }

        public string BackSpaceAutomationId { get; }

        public string EntryLabel
        {
            get => mEntryLabel;
            set => SetProperty(ref mEntryLabel, value);
        }

        public bool ShowStarsByDefault
        {
            get => mShowStarsByDefault;
            set => SetProperty(ref mShowStarsByDefault, value);
        }

        public bool IsBottomLineVisible { get; }

        /// <summary>
        /// The focused entry has its hint and its bottom line in green.
        /// </summary>
        public bool IsFocused
        {
            get => mIsFocused;
            set
            {
                SetProperty(ref mIsFocused, value);
                OnPropertyChanged(nameof(FloatingHintColor));
                OnPropertyChanged(nameof(BoxViewColor));
            }
        }

        public Color FloatingHintColor => (Color)Application.Current.Resources[IsFocused ? "brightOlive" : "warmGrey"];

        public Color BoxViewColor => (Color)Application.Current.Resources[IsFocused ? "brightOlive" : "pinkishGrey"];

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

        /// <summary>
        /// Colours the first typedCount stars ("green" while typing, "black" once done) and greys the
        /// others; the backspace button shows once a digit is typed.
        /// </summary>
        public void UpdateStars(int typedCount, string colour)
        {
            string typedImage = colour == "black" ? "picto_blk_star" : "picto_grn_star";
            for (int i = 0; i < StarIcons.Count; i++)
            {
                StarIcons[i].Image = i < typedCount ? typedImage : "picto_gry_star";
            }
            IsBackspaceVisible = typedCount > 0;
        }
    }
}
