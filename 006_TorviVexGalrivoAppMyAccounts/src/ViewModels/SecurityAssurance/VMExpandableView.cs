/*
 * Holds the display state of an expandable block with two selectable cards, left and right.
 * Selecting one card clears the other, swaps the "blk" and "grn" parts of the two icon names and
 * bolds that card's header, each change going through SetProperty so bindings refresh. Changing
 * IsExpanded also re-raises notifications for both selection flags.
 */
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance
{
    public class VMExpandableView : BaseViewModel
    {
        private int mPosition;
        private bool mIsExpanded;
        private bool mIsLeftCardSelected;
        private bool mIsRightCardSelected;
        private bool mIsEnabled;

        private string mRightBlockIcon;
        private string mLeftBlockIcon;
        private FontAttributes mLeftHeaderFont;
        private FontAttributes mRightHeaderFont;

        public VMExpandableView()
        {
        }

        public int Position
        {
            get => mPosition;
            set => SetProperty(ref mPosition, value);
        }

        public bool IsExpanded
        {
            get => mIsExpanded;
            set
            {
                // Both selection flags are re-announced after an expand or collapse so bindings
                // re-read them, even though their values are unchanged.
                SetProperty(ref mIsExpanded, value);
                OnPropertyChanged(nameof(IsLeftCardSelected));
                OnPropertyChanged(nameof(IsRightCardSelected));
            }
        }

        public bool IsLeftCardSelected
        {
            get => mIsLeftCardSelected;

            set
            {
                // Only true triggers the swap; setting false just stores the flag and leaves icons
                // and fonts as they were. Both icon names must be set before a card is selected,
                // since Replace is called on them. Example: left "card_blk" and right "card_grn"
                // become left "card_grn" and right "card_blk".
                if (value)
                {
                    // This does not loop back, because the other setter runs its swap only for
                    // true.
                    IsRightCardSelected = false;
                    LeftBlockIcon = LeftBlockIcon.Replace("blk", "grn");
                    RightBlockIcon = RightBlockIcon.Replace("grn", "blk");
                    LeftHeaderFont = FontAttributes.Bold;
                    RightHeaderFont = FontAttributes.None;
                }

                // The flag itself is stored after the visual changes, so listeners see the icons
                // already updated.
                SetProperty(ref mIsLeftCardSelected, value);
            }
        }

        public string LeftBlockIcon
        {
            get => mLeftBlockIcon;
            set => SetProperty(ref mLeftBlockIcon, value);
        }

        public FontAttributes LeftHeaderFont
        {
            get => mLeftHeaderFont;
            set => SetProperty(ref mLeftHeaderFont, value);
        }

        public bool IsRightCardSelected
        {
            get => mIsRightCardSelected;

            set
            {
                // Mirror of IsLeftCardSelected: selecting the right card turns its icon green and
                // its header bold, and resets the left one.
                if (value)
                {
                    IsLeftCardSelected = false;
                    LeftBlockIcon = LeftBlockIcon.Replace("grn", "blk");
                    RightBlockIcon = RightBlockIcon.Replace("blk", "grn");
                    RightHeaderFont = FontAttributes.Bold;
                    LeftHeaderFont = FontAttributes.None;
                }

                SetProperty(ref mIsRightCardSelected, value);
            }
        }

        public string RightBlockIcon
        {
            get => mRightBlockIcon;
            set => SetProperty(ref mRightBlockIcon, value);
        }

        public FontAttributes RightHeaderFont
        {
            get => mRightHeaderFont;
            set => SetProperty(ref mRightHeaderFont, value);
        }

        public bool IsEnabled
        {
            get => mIsEnabled;
            set => SetProperty(ref mIsEnabled, value);
        }
    }
}
