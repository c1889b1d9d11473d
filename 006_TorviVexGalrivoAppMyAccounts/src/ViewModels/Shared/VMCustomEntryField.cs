/*
 * Backs a single-line entry control with bindable display state and commands. The constructor
 * picks the initial look from two inputs, whether an icon is shown and whether IdentifierValue is
 * empty: text colour, border style, border colour and an entry margin that depends on the
 * platform. SetCommands then wraps the icon and entry-changed commands the caller passed in, so
 * the bound commands simply forward to them with a null parameter. ChangeBorderColorCommand is
 * driven by the view's focus state and swaps the border colour and margin between focused and
 * unfocused values. Colours are read from Application.Current.Resources, so the app's resource
 * dictionary must already hold them when the constructor runs.
 */
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared
{
    public class VMCustomEntryField : BaseViewModel
    {
        private ICommand mIconCommand;

        private ICommand mEntryChngdCommand;

        private string mPlaceholderText;
        private Color mBorderColor;
        private Color mTextColor;
        private string mIdentifierValue;
        private ICommand mIconTappedCommand;
        private ICommand mChangeBorderColorCommand;
        private ICommand mEntryChangedCommand;
        private bool mIsIconVisible;
        private string mIconImageSource;
        private BorderStyle mBorderType;
        private Thickness mEntryMargin;
        private Keyboard mKeyboardType;
        private int mMaxEntryLength;

        /// <summary>
        /// Leaves every field at its default: MaxEntryLength is 0, KeyboardType is null, and all
        /// commands are null because SetCommands is not called.
        /// </summary>
        public VMCustomEntryField()
        {
            
        }

        /// <summary>
        /// The optional arguments default to no icon, no icon command, the pencil picture and a
        /// null keyboard, which is replaced by Keyboard.Default further down.
        /// </summary>
        public VMCustomEntryField(
            string value,
            string placeholderText,
            ICommand entryChangedCommand,
            bool isIconVisible = false,
            ICommand iconCommand = null,
            string iconImageSource = "picto_gry_pencil.png",
            Keyboard keyboardType = null)
            : this()
        {
            // int.MaxValue is used so the length limit has no practical effect unless a caller
            // lowers it afterwards.
            MaxEntryLength = int.MaxValue;
            // IsIconVisible and IdentifierValue are assigned first because TextColor, BorderType
            // and EntryMargin are computed from them on the following lines.
            IsIconVisible = isIconVisible;
            IdentifierValue = value;
            IconImageSource = iconImageSource;
            // With an icon the text is drawn in the warmGrey resource and the border is removed;
            // without one the text is black and the border is a line.
            TextColor = IsIconVisible ? (Color)Microsoft.Maui.Controls.Application.Current.Resources["warmGrey"] : (Color)Microsoft.Maui.Controls.Application.Current.Resources["black"];
            BorderType = IsIconVisible ? BorderStyle.None : BorderStyle.Line;
            BorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            // An empty IdentifierValue gives a negative top margin of -13 on iOS or -5 elsewhere.
            // A non-empty value gives a right margin of 30 when the icon is visible, or no margin
            // at all. For example, value "abc" with an icon yields Thickness(0, 0, 30, 0).
            EntryMargin = string.IsNullOrEmpty(IdentifierValue) ?
                              Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS ? new Thickness(0, -13, 0, 0) :
                                                                                                  new Thickness(0, -5, 0, 0) 
                                                          : isIconVisible ? new Thickness(0, 0, 30, 0) : new Thickness(0, 0, 0, 0);
            PlaceholderText = placeholderText;
            // The caller's commands are stored unwrapped here, and SetCommands exposes them
            // through the bindable command properties.
            mIconCommand = iconCommand;
            mEntryChngdCommand = entryChangedCommand;
            KeyboardType = keyboardType == null ? Keyboard.Default : keyboardType;
            SetCommands();
        }

        /// <summary>
        /// Creates the bindable commands, so it has to run after mIconCommand and
        /// mEntryChngdCommand are stored.
        /// </summary>
        private void SetCommands()
        {
            // When no icon command was supplied, IconTappedCommand is left null and a tap on the
            // icon has nothing bound to it.
            if(mIconCommand != null)
            {
                IconTappedCommand = new Command(() =>
                {
                    ExecuteIconCommand();
                });
            }
            EntryChangedCommand = new Command(() =>
            {
                ExecuteEntryChangedCommand();
            });
            // The parameter is cast to string, so the binding must pass the focus flag as text,
            // for example "True" or "False".
            ChangeBorderColorCommand = new Command<object>(isFocused =>
            {
                ExecuteChangeBorderColorCommand((string)isFocused);
            });
        }

        private void ExecuteIconCommand() 
        {
            mIconCommand?.Execute(null);
        }

        private void ExecuteEntryChangedCommand()
        {
            mEntryChngdCommand?.Execute(null);
        }

        /// <summary>
        /// Only the exact text "True" counts as focused. Any other string, including null, takes
        /// the unfocused branch.
        /// </summary>
        private void ExecuteChangeBorderColorCommand(string isFocused)
        {
            if(isFocused == "True")
            {
                BorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
                // While focused the entry is shifted with a bottom margin of -20.
                EntryMargin = new Thickness(0, 0, 0, -20);
            }
            else
            {
                // The margin is reset only when IdentifierValue is empty. Otherwise the focused
                // margin Thickness(0, 0, 0, -20) stays in place after focus leaves.
                if (string.IsNullOrEmpty(IdentifierValue))
                {
                    EntryMargin = Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS ? new Thickness(0, -13, 0, 0) :
                                                                                                     new Thickness(0, -5, 0, 0);
                }
                BorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            }
        }

        public Color BorderColor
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

        public Color TextColor
        {
            get
            {
                return mTextColor;
            }
            set
            {
                SetProperty(ref mTextColor, value);
            }
        }

        public string IdentifierValue
        {
            get
            {
                return mIdentifierValue;
            }
            set
            {
                SetProperty(ref mIdentifierValue, value);
            }
        }

        public string PlaceholderText
        {
            get
            {
                return mPlaceholderText;
            }
            set
            {
                SetProperty(ref mPlaceholderText, value);
            }
        }

        public bool IsIconVisible
        {
            get
            {
                return mIsIconVisible;
            }
            set
            {
                SetProperty(ref mIsIconVisible, value);
            }
        }

        public string IconImageSource
        {
            get
            {
                return mIconImageSource;
            }
            set
            {
                SetProperty(ref mIconImageSource, value);
            }
        }

        public BorderStyle BorderType
        {
            get
            {
                return mBorderType;
            }
            set
            {
                SetProperty(ref mBorderType, value);
            }
        }

        public Thickness EntryMargin
        {
            get
            {
                return mEntryMargin;
            }
            set
            {
                SetProperty(ref mEntryMargin, value);
            }
        }

        public Keyboard KeyboardType
        {
            get
            {
                return mKeyboardType;
            }
            set
            {
                SetProperty(ref mKeyboardType, value);
            }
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

        public ICommand IconTappedCommand
        {
            get
            {
                return mIconTappedCommand;
            }
            set
            {
                SetProperty(ref mIconTappedCommand, value);
            }
        }

        public ICommand ChangeBorderColorCommand
        {
            get
            {
                return mChangeBorderColorCommand;
            }
            set
            {
                SetProperty(ref mChangeBorderColorCommand, value);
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
    }
}
