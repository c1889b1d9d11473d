/*
 * Drives sortable column headers. Each header tracks whether it is the active sort key and which
 * direction it sorts in, and exposes an opacity and an arrow rotation for the view.
 * VMOrderByHeaders.SortBy walks every header and activates only the one whose key matches.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Sort
{
    public class VMOrderByHeader : BaseViewModel
    {
        bool mIsActive;
        bool mIsDescending;
        double mOpacity;
        double mRotation;
        /// <summary>
        /// Selecting a header that is already active flips its direction, while selecting an
        /// inactive header only activates it and keeps its last direction. For example,
        /// SwitchOrder(true) on an active ascending header makes it descending.
        /// </summary>
        public void SwitchOrder(bool activate)
        {
            if (activate && IsActive)
            {
                IsDescending = !IsDescending;
            }

            IsActive = activate;
        }

        public bool IsActive
        {
            get => mIsActive;
            set
            {
                // Active headers are fully opaque and inactive ones are at half opacity. Opacity
                // is set before the flag itself changes.
                if (value)
                {
                    Opacity = 1;
                }
                else
                {
                    Opacity = 0.5;
                }

                SetProperty(ref mIsActive, value);
            }
        }
        public double Opacity
        {
            get => mOpacity;
            set
            {
                SetProperty(ref mOpacity, value);
            }
        }
        public bool IsDescending
        {
            get => mIsDescending;
            set
            {
                if (value)
                {
                    Rotation = 0;
                }
                else
                {
                    Rotation = 180;
                }

                // The direction is stored without SetProperty, so only the Rotation change tells
                // the view about a new direction: 0 for descending, 180 for ascending.
                mIsDescending = value;
            }
        }
        public double Rotation
        {
            get => mRotation;
            set
            {
                SetProperty(ref mRotation, value);
            }
        }
    }

    public class VMOrderByHeaders : BaseViewModel
    {
        public Dictionary<string, VMOrderByHeader> Headers { get; set; }
        public void SortBy(string key)
        {
            // Headers must be set before this is called. A key that matches no entry leaves every
            // header inactive.
            foreach (var item in Headers)
            {
                item.Value.SwitchOrder(item.Key == key);
            }
        }
    }
}
