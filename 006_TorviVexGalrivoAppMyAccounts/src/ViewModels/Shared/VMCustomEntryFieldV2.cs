/*
 * Drives an entry field whose title label acts as a floating placeholder. OnStart must run first:
 * it takes the label, the entry and the underline view, places the title in its initial position
 * and sets width and text colour. After that, setting Text, FocusCommand and UnfocusCommand move
 * the label between placeholder and title positions through TransitionToTitle and
 * TransitionToPlaceholder. These run a translation and a font-size animation at the same time, and
 * SizeTo turns the font animation's completion callback into a Task. The focus handlers also swap
 * the title, border and underline colours between their default and focused values, raise
 * FocusedChanged and show or hide the soft keyboard through the current Android activity. The
 * icon's visibility is recomputed alongside each transition from ShowButton and IsImageAlwaysOn.
 */
using Android.Content;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Platform;
using Platform = Microsoft.Maui.ApplicationModel.Platform;

using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared
{
    public class VMCustomEntryFieldV2 : BaseViewModel
    {
        private string mTitle = string.Empty;
        private string mText = string.Empty;
        private string mIconImage = "picto_gry_pencil";
        private int mPlaceholderFontSize = 16;
        private int mTitleFontSize = 11;
        private int mCurrentFontSize = 11;
        private int mMaxEntryLength;
        private bool mIsPassword;
        private bool mIsPasswordToggle;
        private bool mIsEnabled = true;
        private bool mIsIconVisible;
        private bool mShowButton;
        private bool mHasUnderline;
        /// <summary>
        /// The default field width is 280 on iOS and 290 on every other platform. OnStart applies
        /// it unless it has been set to 0.
        /// </summary>
        private int mDefaultWidth = Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS ? 280 : 290;
        private Keyboard mKeyboard = Keyboard.Default;
        /// <summary>
        /// Every colour is resolved from Application.Current.Resources when the object is built, so
        /// those resource keys must exist by then. Each pair of default and focused values is what
        /// the focus handlers switch between.
        /// </summary>
        private Microsoft.Maui.Graphics.Color mTextColor = ((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["slateGrey"]);
        private Microsoft.Maui.Graphics.Color mTextColorDefault = ((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["slateGrey"]);
        private Microsoft.Maui.Graphics.Color mTextColorDisabled = ((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["warmGrey"]);
        private Microsoft.Maui.Graphics.Color mTitleColor = ((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["warmGrey"]);
        private Microsoft.Maui.Graphics.Color mBorderColor = ((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"]);
        private Microsoft.Maui.Graphics.Color mTitleColorDefault = ((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["warmGrey"]);
        private Microsoft.Maui.Graphics.Color mBorderColorDefault = ((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"]);
        private Microsoft.Maui.Graphics.Color mTitleColorFocused = ((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"]);
        private Microsoft.Maui.Graphics.Color mBorderColorFocused = ((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"]);
        private Microsoft.Maui.Graphics.Color mUnderlineColor = ((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"]);
        private Microsoft.Maui.Graphics.Color mUnderlineColorDefault = ((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"]);
        private Microsoft.Maui.Graphics.Color mUnderlineColorFocused = ((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"]);
        private ReturnType mReturnType;
        private BorderStyle mLineType;
        private DoubleCollection mStrokeDashes;
        private ICommand mIconCommand;
        private ICommand mEntryChangedCommand;
        private ICommand mEntryCompleteCommand;
        private Thickness mControlPadding;
        private Thickness mControlMargin;

        /// <summary>
        /// Set by OnFoocus and OnUnfocus. The Text setter reads it to skip label transitions while
        /// the user is typing.
        /// </summary>
        public bool mIsFocused;
        public event EventHandler FocusedChanged;
        public event EventHandler TextHasChanged;
        /// <summary>
        /// These three views are null until OnStart supplies them, and the transitions and
        /// Handle_Tapped depend on them.
        /// </summary>
        private Label mLabel;
        private CustomEntry mEntry;
        private BoxView mUnderlineBoxView;



        public string Title
        {
            get
            {
                return mTitle;
            }
            set
            {
                SetProperty(ref mTitle, value);
            }
        }

        public Thickness ControlPadding
        {
            get
            {
                return mControlPadding;
            }
            set
            {
                SetProperty(ref mControlPadding, value);
            }
        }

        public Thickness ControlMargin
        {
            get
            {
                return mControlMargin;
            }
            set
            {
                SetProperty(ref mControlMargin, value);
            }
        }

        public string Text
        {
            get
            {
                return mText;
            }
            set
            {
                // Find if text has changed.
                var hasTextChanged = mText != value;

                // Update text value.
                SetProperty(ref mText, value);

                // If value was actually changed, throw the event.
                if (hasTextChanged && TextHasChanged != null)
                    TextHasChanged(this, null);

                // If there is no text, transition the title to look like the (placeholder)
                if (mText == string.Empty && !mIsFocused)
                {
                    // The returned Task is not awaited, so IsIconVisible changes at once while the
                    // label animates. The transitions animate the label passed to OnStart.
                    TransitionToPlaceholder();
                    IsIconVisible = IsImageAlwaysOn;
                }
                else if (mText != string.Empty && !mIsFocused)
                {
                    // While unfocused, non-empty text moves the label up to the title position,
                    // and the icon is shown if either ShowButton or IsImageAlwaysOn is true.
                    TransitionToTitle();
                    IsIconVisible = mShowButton || IsImageAlwaysOn;
                }
                    
            }
        }

        public int TitleFontSize
        {
            get
            {
                return mTitleFontSize;
            }
            set
            {
                SetProperty(ref mTitleFontSize, value);
            }
        }

        public int PlaceholderFontSize
        {
            get
            {
                return mPlaceholderFontSize;
            }
            set
            {
                SetProperty(ref mPlaceholderFontSize, value);
            }
        }

        /// <summary>
        /// Only the private setter can change it, and no code here calls that setter, so the value
        /// stays at its initial 11.
        /// </summary>
        public int CurrentFontSize
        {
            get => mCurrentFontSize;
            private set => SetProperty(ref mCurrentFontSize, value);
        }

        public int MaxEntryLength
        {
            get
            {
                return mMaxEntryLength;
            }
            set
            {
                SetProperty(ref mMaxEntryLength, value);
            }
        }

        public bool IsPassword
        {
            get
            {
                return mIsPassword;
            }
            set
            {
                SetProperty(ref mIsPassword, value);
            }
        }

        public bool IsEnabled
        {
            get
            {
                return mIsEnabled;
            }
            set
            {
                SetProperty(ref mIsEnabled, value);
            }
        }

        /// <summary>
        /// Only the transitions change this. It is the result of ShowButton or IsImageAlwaysOn,
        /// never set directly by a caller.
        /// </summary>
        public bool IsIconVisible
        {
            get
            {
                return mIsIconVisible;
            }
            private set
            {
                SetProperty(ref mIsIconVisible, value);
            }
        }

        public int DefaultWidth
        {
            get
            {
                return mDefaultWidth;
            }
            set
            {
                SetProperty(ref mDefaultWidth, value);
            }
        }

        public bool ShowButton
        {
            get
            {
                return mShowButton;
            }
            set
            {
                SetProperty(ref mShowButton, value);
            }
        }

        /// <summary>
        /// Keeps the icon visible even while the label sits in the placeholder position, where
        /// ShowButton alone would hide it.
        /// </summary>
        public bool IsImageAlwaysOn
        {
            get
            {
                return mIsImageAlwaysOn;
            }
            set
            {
                SetProperty(ref mIsImageAlwaysOn, value);
            }
        }

        public bool IsPasswordToggle
        {
            get
            {
                return mIsPasswordToggle;
            }
            set
            {
                SetProperty(ref mIsPasswordToggle, value);
                // Turning the toggle on shows the button, points IconTappedCommand at TogglePwrd
                // and shows the eye icon. Setting it back to false reverses none of these.
                if(value == true)
                {
                    ShowButton = true;
                    IconTappedCommand = new Command<object>(x => TogglePwrd());
                    IconImage = "picto_gry_eye";
                }
            }
        }

        public bool HasUnderline
        {
            get
            {
                return mHasUnderline;
            }
            set
            {
                SetProperty(ref mHasUnderline, value);
            }
        }

        public Microsoft.Maui.Graphics.Color TextColor
        {
            get
            {
                return mTextColor;
            }
            private set
            {
                SetProperty(ref mTextColor, value);
            }
        }
        public Microsoft.Maui.Graphics.Color TextColorDefault
        {
            get
            {
                return mTextColorDefault;
            }
            set
            {
                SetProperty(ref mTextColorDefault, value);
            }
        }

        public Microsoft.Maui.Graphics.Color TitleColor
        {
            get
            {
                return mTitleColor;
            }
            private set
            {
                SetProperty(ref mTitleColor, value);
            }
        }
        /// <summary>
        /// Also copies the value into TitleColor, so the new colour appears straight away instead
        /// of waiting for the next unfocus.
        /// </summary>
        public Microsoft.Maui.Graphics.Color TitleColorDefault
        {
            get
            {
                return mTitleColorDefault;
            }
            set
            {
                SetProperty(ref mTitleColorDefault, value);
                TitleColor = value;
            }
        }

        /// <summary>
        /// Copies the value into BorderColor for the same reason. TextColorDefault does not do this
        /// and is only applied when OnStart runs.
        /// </summary>
        public Microsoft.Maui.Graphics.Color BorderColorDefault
        {
            get
            {
                return mBorderColorDefault;
            }
            set
            {
                SetProperty(ref mBorderColorDefault, value);
                BorderColor = value;
            }
        }
        public Microsoft.Maui.Graphics.Color BorderColor
        {
            get
            {
                return mBorderColor;
            }
            set
            {
                SetProperty(ref mBorderColor, value);
            }
        }
        public Microsoft.Maui.Graphics.Color TextColorDisabled
        {
            get
            {
                return mTextColorDisabled;
            }
            set
            {
                SetProperty(ref mTextColorDisabled, value);
            }
        }
        public Microsoft.Maui.Graphics.Color TitleColorFocused
        {
            get
            {
                return mTitleColorFocused;
            }
            set
            {
                SetProperty(ref mTitleColorFocused, value);
            }
        }
        public Microsoft.Maui.Graphics.Color BorderColorFocused
        {
            get
            {
                return mBorderColorFocused;
            }
            set
            {
                SetProperty(ref mBorderColorFocused, value);
            }
        }

        public Microsoft.Maui.Graphics.Color UnderlineColor
        {
            get
            {
                return mUnderlineColor;
            }
            set
            {
                SetProperty(ref mUnderlineColor, value);
            }
        }

        public string IconImage
        {
            get
            {
                return mIconImage;
            }
            set
            {
                SetProperty(ref mIconImage, value);
            }
        }

        public BorderStyle LineType
        {
            get
            {
                return mLineType;
            }
            set
            {
                SetProperty(ref mLineType, value);

                // Each dash pattern is a pair of dash and gap lengths. Line gives {1, 0}, a dash
                // with no gap, which draws a solid line. Dashed gives {2, 2}, and any other style
                // gives {0.5, 0.5}.
                if(mLineType == BorderStyle.Line)
                {
                    DoubleCollection strokeDash = new DoubleCollection();
                    strokeDash.Add(1);
                    strokeDash.Add(0);

                    StrokeDashes = strokeDash;
                }
                else if(mLineType == BorderStyle.Dashed)
                {
                    DoubleCollection strokeDash = new DoubleCollection();
                    strokeDash.Add(2);
                    strokeDash.Add(2);

                    StrokeDashes = strokeDash;
                }
                else
                {
                    DoubleCollection strokeDash = new DoubleCollection();
                    strokeDash.Add(0.5);
                    strokeDash.Add(0.5);

                    StrokeDashes = strokeDash;
                }
            }
        }

        public DoubleCollection StrokeDashes
        {
            get
            {
                return mStrokeDashes;
            }
            set
            {
                SetProperty(ref mStrokeDashes, value);
            }
        }

        public Keyboard Keyboard
        {
            get
            {
                return mKeyboard;
            }
            set
            {
                SetProperty(ref mKeyboard, value);
            }
        }

        public ReturnType ReturnType
        {
            get
            {
                return mReturnType;
            }
            set
            {
                SetProperty(ref mReturnType, value);
            }
        }

        public event EventHandler OnClicked;

        /// <summary>
        /// These getters build a new Command on every read, so each binding gets its own instance.
        /// Both methods run asynchronously and are not awaited by the caller.
        /// </summary>
        public System.Windows.Input.ICommand UnfocusCommand => new Command(async () => await OnUnfocus());

        public System.Windows.Input.ICommand FocusCommand => new Command(async () => await OnFoocus());

        /// <summary>
        /// Flips IsPassword and chooses the icon from the new state: the open eye while the text is
        /// masked, the crossed eye while it is shown.
        /// </summary>
        public void TogglePwrd()
        {
            if (IsPassword)
            {
                IsPassword = false;
                IconImage = "picto_gry_noeye";
            }
            else
            {
                IsPassword = true;
                IconImage = "picto_gry_eye";
            }
        }

        public void Handle_Button(object sender, EventArgs e)
        {
            // Does nothing if no handler is subscribed to OnClicked.
            OnClicked?.Invoke(this, e);
        }

        /// <summary>
        /// Backed by mIconCommand. IsPasswordToggle overwrites it, so any command assigned earlier
        /// is replaced when the toggle is turned on.
        /// </summary>
        public ICommand IconTappedCommand
        {
            get
            {
                return mIconCommand;
            }
            set
            {
                SetProperty(ref mIconCommand, value);
            }
        }

        public ICommand EntryChangedCommand
        {
            get
            {
                return mEntryChangedCommand;
            }
            set
            {
                SetProperty(ref mEntryChangedCommand, value);
            }
        }

        public ICommand EntryCompleteCommand
        {
            get
            {
                return mEntryCompleteCommand;
            }
            set
            {
                SetProperty(ref mEntryCompleteCommand, value);
            }
        }

        /// <summary>
        /// A value used to determine if whether or not the image having should stay visible as is
        /// </summary>
        private bool mIsImageAlwaysOn;
        /// <summary>
        /// Comand to activate the label
        /// </summary>
        public System.Windows.Input.ICommand TapLabel => new Command(() => Handle_Tapped());

        /// <summary>
        /// Constructor
        /// </summary>
        public VMCustomEntryFieldV2()
        {
            // The top margin is 30 on iOS and 10 elsewhere.
            ControlPadding = new Microsoft.Maui.Thickness(0);
            ControlMargin = Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS ? new Microsoft.Maui.Thickness(0, 30, 0, 0) : new Microsoft.Maui.Thickness(0, 10, 0, 0);
            MaxEntryLength = int.MaxValue;
        }

        /// <summary>
        /// Starts the animation
        /// </summary>
        public async Task OnFoocus()
        {
            // Set colors
            TitleColor = mTitleColorFocused;
            // Focused colours are applied before the animation starts, so the colour change shows
            // at once.
            BorderColor = mBorderColorFocused;
            UnderlineColor = mUnderlineColorFocused;

            // Translate the label
            await TransitionToTitle();
            // mIsFocused is still false while the title transition runs, and becomes true only
            // after the animation has finished.
            IsIconVisible = mShowButton || IsImageAlwaysOn;

            // Set focused to true
            mIsFocused = true;

            // Any exception thrown by a FocusedChanged handler is caught and discarded here, so
            // the keyboard step below still runs.
            try
            {
                if (FocusedChanged != null)
                    FocusedChanged(this, null);
            }
            catch (System.Exception e)
            {
                // Do nothing
            }

            // The keyboard is shown only when the current activity has a focused view to attach it
            // to.
            if (Platform.CurrentActivity.CurrentFocus != null)
            {
                Platform.CurrentActivity.ShowKeyboard(Platform.CurrentActivity.CurrentFocus);
            }
        }

        /// <summary>
        /// Ends the animation
        /// </summary>
        public async Task OnUnfocus()
        {
            // Change title, border color and underline
            TitleColor = mTitleColorDefault;
            // mIsFocused is cleared before the text is checked, so a later Text assignment can
            // animate again.
            BorderColor = mBorderColorDefault;
            UnderlineColor = mUnderlineColorDefault;

            // Set focused to false
            mIsFocused = false;

            // If there is no value in the field, transition like the title is becoming a placeholder again
            if (mText == string.Empty)
            {
                // The label returns to the placeholder position only when the field is empty.
                // Otherwise it stays as a title.
                await TransitionToPlaceholder();
                IsIconVisible = IsImageAlwaysOn;
            }

            // As in OnFoocus, exceptions from FocusedChanged handlers are swallowed.
            try
            {
                if (FocusedChanged != null)
                    FocusedChanged(this, null);
            }
            catch (System.Exception e)
            {
                // Do nothing
            }

            // Do not attempt to hide anything if the activity is empty
            if (Platform.CurrentActivity.CurrentFocus != null)
            {
                // Hides the keyboard and then clears focus from the currently focused view.
                Platform.CurrentActivity.HideKeyboard(Platform.CurrentActivity.CurrentFocus);
                Platform.CurrentActivity.CurrentFocus.ClearFocus();
            }
        }

        /// <summary>
        /// Does nothing until OnStart has supplied the entry.
        /// </summary>
        private void Handle_Tapped()
        {
            if (mEntry != null)
                mEntry.Focus();
        }

        /// <summary>
        /// Stores the views the other methods depend on, so it must be called before the Text
        /// setter, the focus handlers or a tap run their transitions. The initial position follows
        /// from Title and Text.
        /// </summary>
        public async Task OnStart(Microsoft.Maui.Controls.Label label, CustomEntry entry, BoxView underlineBoxView)
        {
            mLabel = label;
            mEntry = entry;
            mUnderlineBoxView = underlineBoxView;
            // Set up entry label view
            if (mTitle == string.Empty)
            {
                // When there is no title, no label animation runs and IsIconVisible is left
                // unchanged.
                mEntry.TranslationY = 0;
            }
            else if (mText == "")
            {
                await TransitionToPlaceholder();
                IsIconVisible = IsImageAlwaysOn;
            }
            else
            {
                await TransitionToTitle();
                IsIconVisible = mShowButton || IsImageAlwaysOn;
            }

            // Disable field if specified.
            if (IsEnabled)
                TextColor = TextColorDefault;
            else
                TextColor = TextColorDisabled;

            // Change width to field (default scenario).
            if (DefaultWidth != 0)
            {
                // The password field is 20 narrower to make room for the toggle icon. DefaultWidth
                // itself is reduced, so the new value stays stored. For example, 290 becomes 270
                // on Android.
                if (IsPassword)
                    DefaultWidth -= 20;

                // The entry and the underline are given the same width so that they line up.
                mEntry.WidthRequest = DefaultWidth;
                mUnderlineBoxView.WidthRequest = DefaultWidth;
            }
            else
            {
                // Otherwise, expand horizontally
                mEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
                mUnderlineBoxView.HorizontalOptions = LayoutOptions.FillAndExpand;
            }
        }

        /// <summary>
        /// Starts the translation without awaiting it, so the label moves up 14 units while the
        /// font shrinks to TitleFontSize, both over 100 ms. The method then waits for both to
        /// finish.
        /// </summary>
        private async Task TransitionToTitle()
        {
            // Move the label vertically upward -- do so trans-currently
            var t1 = mLabel.TranslateTo(0, -14, 100);



            // When label moves, change size to the value for a title
            await SizeTo(TitleFontSize);
            await Task.WhenAll(t1);
        }

        private async Task TransitionToPlaceholder()
        {
            // Returns the label to its resting offset of 0 while the font grows back to
            // PlaceholderFontSize, which is 16 by default.
            var t1 = mLabel.TranslateTo(0, 0, 100);

            await SizeTo(PlaceholderFontSize);
            await Task.WhenAll(t1);
        }

        /// <summary>
        /// Animates FontSize linearly from the label's current size to the target over 100 ms,
        /// updating every 5 ms. From 16 to 11, for example, the size is 13.5 halfway through.
        /// </summary>
        private Task SizeTo(int fontSize)
        {
            var tcs = new TaskCompletionSource<bool>();

            // The finished callback completes the task with the animation's cancelled flag.
            // Starting a new animation with the name "invis" on this label replaces the one
            // already running.
            mLabel.Animate("invis", (input) => { mLabel.FontSize = input; }, mLabel.FontSize, fontSize, 5, 100, Easing.Linear,
                (v, c) => tcs.SetResult(c));
            return tcs.Task;
        }
    }
}
