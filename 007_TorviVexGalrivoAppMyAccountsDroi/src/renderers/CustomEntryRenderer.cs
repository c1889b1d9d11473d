/*
 * Draws a CustomEntry as a Material TextInputLayout that wraps a plain EditText, and keeps the two
 * in step in both directions. OnElementChanged builds the native control, records the EditText's
 * default colors, registers this renderer as the focus, text and editor-action listener, and then
 * runs each Set* method once. After that, OnElementPropertyChanged reruns only the Set* method
 * that matches the changed property. Typed text flows back through OnTextChanged into Entry.Text,
 * and focus changes drive keyboard showing or hiding, the underline tint and the element's
 * IsFocused value. The _isDisposed flag is set in Dispose and makes late callbacks return early.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Droid.Renderers;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using Google.Android.Material.TextField;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AText = Android.Text;
using AView = Android.Views;
using AWidget = Android.Widget;
using GMTextField = Google.Android.Material.TextField;


[assembly: ExportRenderer(typeof(CustomEntry), typeof(CustomEntryRenderer))]

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    /// <summary>
    /// One instance serves as renderer, ITextWatcher and IOnEditorActionListener. OnElementChanged
    /// passes this to AddTextChangedListener and SetOnEditorActionListener, so the native EditText
    /// calls the watcher and editor-action methods below.
    /// </summary>
    public class CustomEntryRenderer : Xamarin.Forms.Platform.Android.AppCompat.ViewRenderer<CustomEntry, GMTextField.TextInputLayout>, ITextWatcher, TextView.IOnEditorActionListener
    {

        /// <summary>
        /// Hint and text colors are captured from the newly created EditText before any custom
        /// color is applied. SetHintTextColor and SetTextColor restore them when the element color
        /// is Color.Default.
        /// </summary>
        private Android.Content.Res.ColorStateList _defaultHintColor;
        private Android.Content.Res.ColorStateList _defaultTextColor;

        /// <summary>
        /// Set at the start of Dispose. It is checked by the property-change, focus and delayed
        /// keyboard callbacks, which can still arrive during or after teardown.
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Returns the layout's EditText when the control is live. If the control, the context or
        /// the child is missing, or the renderer is disposed, it returns a new detached EditText,
        /// so callers never get null but their writes do not reach the screen.
        /// </summary>
        private AWidget.EditText EditText
        {
            get
            {
                if (this.Control is null || this.Context is null || this.Control.EditText is null || _isDisposed)
                    return new Android.Widget.EditText(this.Context);

                return this.Control.EditText;
            }
        }

        public CustomEntryRenderer(Android.Content.Context context) : base(context)
        {
            AutoPackage = false;
        }
        /// <summary>
        /// Done, or Enter arriving with ImeNull as from a hardware keyboard, ends editing: focus is
        /// dropped, the keyboard is hidden and Completed is raised. Other actions return false and
        /// are left to the platform's default handling.
        /// </summary>
        public bool OnEditorAction(TextView v, AView.InputMethods.ImeAction actionId, AView.KeyEvent e)
        {
            // e is read only when actionId is ImeNull, because || and && short-circuit, so a Done
            // action never touches the key event.
            if (actionId == AView.InputMethods.ImeAction.Done
                  || (actionId == AView.InputMethods.ImeAction.ImeNull
                      && e.KeyCode == AView.Keycode.Enter))
            {
                // Clearing focus here fires ControlOnFocusChange with HasFocus false, which
                // applies the unfocused tint and updates IsFocused.
                this.Control.ClearFocus();
                HideKeyboard();
                Element.SendCompleted();
                return true;
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // The flag is raised before base disposal so that callbacks fired during teardown
            // already see it.
            _isDisposed = true;
            base.Dispose(disposing);
        }

        #region TextWatcher Listeners
        public virtual void AfterTextChanged(IEditable s) { }

        public virtual void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after) { }

        public virtual void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
            // Skips the write-back when the element text is null, empty or whitespace and the
            // field is empty, so a null Text is not turned into an empty string. Otherwise
            // SetValueFromRenderer stores the text, and the resulting property change reaches
            // SetText, which finds the strings equal and leaves the EditText alone, so there is no
            // loop.
            if (String.IsNullOrWhiteSpace(Element.Text) && s.Length() == 0)
                return;

            ((IElementController)Element).SetValueFromRenderer(Entry.TextProperty, s.ToString());
        }

        #endregion

        /// <summary>
        /// Builds a TextInputLayout that holds one EditText. TextInputLayout adopts an added
        /// EditText as its EditText, and the EditText property relies on that.
        /// </summary>
        protected override GMTextField.TextInputLayout CreateNativeControl()
        {
            var view = new GMTextField.TextInputLayout(Context);

            var editText = new AWidget.EditText(Context);

            // ClipToOutline exists only from API 21.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
                editText.ClipToOutline = true;

            view.AddView(editText);

            return view;
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // A Delete key press on an entry that is already blank is reported to the element
            // through OnBackspacePressed. The key still goes to the base dispatch in every case.
            if ((e.Action == KeyEventActions.Down) &&
                (e.KeyCode == Keycode.Del) &&
                string.IsNullOrWhiteSpace(Element.Text))
            {
                Element.OnBackspacePressed();
            }

            return base.DispatchKeyEvent(e);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CustomEntry> e)
        {
            base.OnElementChanged(e);

            // Detaches the focus handler before a new control replaces the old one.
            if (e.OldElement != null)
            {
                this.EditText.FocusChange -= ControlOnFocusChange;
            }

            if (e.NewElement is object)
            {
                GMTextField.TextInputLayout nativeControl;
                // A new native control is created and set for every new element.
                nativeControl = CreateNativeControl();

                SetNativeControl(nativeControl);

                if (!String.IsNullOrWhiteSpace(this.Element.AutomationId))
                {
                    this.EditText.ContentDescription = this.Element.AutomationId;
                }

                // Read before SetTextColor and SetHintTextColor run below, so these are the
                // EditText's own defaults.
                this._defaultHintColor = EditText.HintTextColors;
                this._defaultTextColor = EditText.TextColors;

                Focusable = true;

                this.Control.HintEnabled = true;
                this.Control.HintAnimationEnabled = true;

                this.EditText.ShowSoftInputOnFocus = true;

                this.EditText.FocusChange += ControlOnFocusChange;
                this.EditText.AddTextChangedListener(this);

                this.EditText.SetOnEditorActionListener(this);
                // Done is only a starting value; the ReturnKeyType mapping further down replaces
                // it.
                this.EditText.ImeOptions = Android.Views.InputMethods.ImeAction.Done;

                // Applies every mapped element property once. Later changes go through
                // OnElementPropertyChanged.
                SetText();
                SetInputType();
                SetHintText();
                SetTextColor();
                SetHintTextColor();
                SetHorizontalTextAlignment();
                SetErrorText();
                SetFont();
                SetFloatingHintEnabled();
                SetIsEnabled();
                SetSelectAll();

                // Runs after SetErrorText, so the error area stays enabled even when SetErrorText
                // turned it off for an empty ErrorText.
                Control.ErrorEnabled = true;
            }

            if (this.Control != null && e.NewElement != null)
            {
                CustomEntry customEntry = e.NewElement;

                // GetValueFromDescription turns ReturnKeyType into an ImeAction by name and throws
                // NotSupportedException when no ImeAction matches. The action label is the enum
                // value's name.
                this.Control.EditText.ImeOptions = customEntry.ReturnKeyType.GetValueFromDescription();
                this.Control.EditText.SetImeActionLabel(customEntry.ReturnKeyType.ToString(), this.Control.EditText.ImeOptions);

                // Sets the layout's left padding to -8 and keeps its other sides.
                Control.SetPadding(-8, Control.PaddingTop, Control.PaddingRight, Control.PaddingBottom);
                // The element's left and right paddings are added to the EditText's existing ones,
                // so an existing left of 12 with PaddingLeft 4 gives 16. Top is replaced by the
                // element's PaddingTop, and bottom is kept.
                this.EditText.SetPadding(this.EditText.PaddingLeft + customEntry.PaddingLeft, customEntry.PaddingTop, this.EditText.PaddingRight + customEntry.PaddingRight, this.EditText.PaddingBottom);
                // This writes to the shared element and overrides any VerticalOptions set on it.
                this.Element.VerticalOptions = LayoutOptions.EndAndExpand;
                this.Control.SetGravity(Android.Views.GravityFlags.Right);

                // A transparent background removes the EditText's underline drawable.
                if (customEntry.HideUnderline)
                    this.EditText.SetBackgroundColor(Android.Graphics.Color.Transparent);

                if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
                {
                    this.Control.SetForegroundGravity(Android.Views.GravityFlags.Right);
                }

                // BackgroundTintList needs API 21. The starting tint is HexColorDefault, or the
                // fixed #cfcfcf when that is blank, the same tint ControlOnFocusChange applies
                // when focus is gained.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
                {
                    if (String.IsNullOrWhiteSpace(customEntry.HexColorDefault))
                        this.EditText.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.FromHex("#cfcfcf").ToAndroid());
                    else
                        this.EditText.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.FromHex(customEntry.HexColorDefault).ToAndroid());
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Checked before base handling, so a disposed renderer ignores late property events.
            if (_isDisposed)
                return;

            base.OnElementPropertyChanged(sender, e);

            if (this.Control == null || this.Element == null)
                return;

            // Each changed property reruns only its own Set* method. IsPassword and Keyboard both
            // go to SetInputType because both feed the same InputType value.
            if (e.PropertyName == Entry.PlaceholderProperty.PropertyName)
                SetHintText();
            else if (e.PropertyName == CustomEntry.ErrorTextProperty.PropertyName)
                SetErrorText();
            else if (e.PropertyName == Entry.TextColorProperty.PropertyName)
                SetTextColor();
            else if (e.PropertyName == Entry.IsPasswordProperty.PropertyName)
                SetInputType();
            else if (e.PropertyName == Entry.TextProperty.PropertyName)
                SetText();
            else if (e.PropertyName == Entry.PlaceholderColorProperty.PropertyName)
                SetHintTextColor();
            else if (e.PropertyName == Entry.KeyboardProperty.PropertyName)
                SetInputType();
            else if (e.PropertyName == Entry.HorizontalTextAlignmentProperty.PropertyName)
                SetHorizontalTextAlignment();
            else if (e.PropertyName == CustomEntry.FloatingHintEnabledProperty.PropertyName)
                SetFloatingHintEnabled();
            else if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
                SetIsEnabled();
            else if (e.PropertyName == Entry.FontAttributesProperty.PropertyName ||
                e.PropertyName == Entry.FontFamilyProperty.PropertyName ||
                e.PropertyName == Entry.FontSizeProperty.PropertyName)
                SetFont();
            else if (e.PropertyName == CustomEntry.IsTextSelectedProperty.PropertyName)
                SetSelectAll();
            else if (e.PropertyName == CustomEntry.ReturnKeyTypeProperty.PropertyName)
            {
                // Reads ReturnKeyType from the sender rather than from Element, and remaps it the
                // same way OnElementChanged does.
                var sendingEntry = sender as CustomEntry;
                this.Control.EditText.ImeOptions = sendingEntry.ReturnKeyType.GetValueFromDescription();
                this.Control.EditText.SetImeActionLabel(sendingEntry.ReturnKeyType.ToString(), this.Control.EditText.ImeOptions);
            }

        }

        /// <summary>
        /// Runs on every native focus change. Gaining focus hides or shows the soft keyboard after
        /// 100 ms, as KeyboardVisible asks, reapplies the selection rule and sets the
        /// HexColorDefault tint. Losing focus sets the HexColorSelected tint, or #8bbc06 when that
        /// is blank. Both paths end by pushing the focus state into the element.
        /// </summary>
        void ControlOnFocusChange(object sender, FocusChangeEventArgs args)
        {
            if (_isDisposed || this.Element == null)
                return;

            var customEntry = Element;
            if (args.HasFocus)
            {

                if (Context is null)
                    return;

                // This manager comes from the application context. The delayed hide path looks one
                // up again from the renderer's Context after its own checks.
                var manager = (AView.InputMethods.InputMethodManager)Android.App.Application.Context.GetSystemService(Context.InputMethodService);


                if (customEntry.KeyboardVisible == KeyboardVisibleTypes.Disable)
                {
                    // The delayed hide checks disposal and the control again, since the renderer
                    // may have been torn down during the 100 ms.
                    this.EditText.PostDelayed(() =>
                    {
                        if (_isDisposed || Context is null || this.Control?.EditText is null)
                            return;
                        var mgr = (AView.InputMethods.InputMethodManager)Context.GetSystemService(Context.InputMethodService);
                        mgr.HideSoftInputFromWindow(this.Control.EditText.WindowToken, 0);
                    }, 100);
                }
                else
                {
                    this.EditText.PostDelayed(() =>
                    {
                        this.EditText.RequestFocus();
                        manager.ShowSoftInput(this.EditText, AView.InputMethods.ShowFlags.Forced);
                    }, 100);
                }

                // Applies IsTextSelected on every focus gain, so an entry marked as selected
                // selects its whole text again each time it is focused.
                SetSelectAll();

                if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
                {
                    if (String.IsNullOrWhiteSpace(customEntry.HexColorDefault))
                        this.EditText.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.FromHex("#cfcfcf").ToAndroid());
                    else
                        this.EditText.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.FromHex(customEntry.HexColorDefault).ToAndroid());
                }
            }
            else
            {
                if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
                {
                    if (String.IsNullOrWhiteSpace(customEntry.HexColorSelected))
                        this.EditText.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.FromHex("#8bbc06").ToAndroid());
                    else
                        this.EditText.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.FromHex(customEntry.HexColorSelected).ToAndroid());
                }
            }

            // IsFocused is set through a property key, so the key is fetched by field name through
            // GetInternalField and the value goes in through SetValueFromRenderer.
            var property = this.Element.GetInternalField<BindablePropertyKey>("IsFocusedPropertyKey");
            ((IElementController)Element).SetValueFromRenderer(property, args.HasFocus);
        }

        void SetText()
        {
            // Writes only when the strings differ, so text echoed back from OnTextChanged is not
            // rewritten and the caret does not jump. When the field is focused, the caret moves to
            // the end: new text "abc" puts it at 3.
            if (this.EditText.Text != Element.Text)
            {
                this.EditText.Text = Element.Text;

                if (this.EditText.IsFocused)
                {
                    EditText.SetSelection(this.EditText.Text.Length);
                }
            }
        }

        void SetHintText()
        {
            // The hint goes on the layout rather than the EditText, so TextInputLayout draws it as
            // its label.
            this.Control.Hint = Element.Placeholder;
        }

        void SetHintTextColor()
        {
            // Color.Default restores the captured default; any other color replaces it.
            if (Element.PlaceholderColor == Xamarin.Forms.Color.Default)
            {
                this.EditText.SetHintTextColor(_defaultHintColor);
            }
            else
            {
                this.EditText.SetHintTextColor(Element.PlaceholderColor.ToAndroid());
            }
        }

        void SetTextColor()
        {
            if (Element.TextColor == Color.Default)
            {
                this.EditText.SetTextColor(_defaultTextColor);
            }
            else
            {
                this.EditText.SetTextColor(Element.TextColor.ToAndroid());
            }
        }

        void SetHorizontalTextAlignment()
        {
            // Center maps to Center, End maps to Right, and Start or any other value maps to Left.
            switch (Element.HorizontalTextAlignment)
            {
                case Xamarin.Forms.TextAlignment.Center:
                    this.EditText.Gravity = Android.Views.GravityFlags.Center;
                    break;
                case Xamarin.Forms.TextAlignment.End:
                    this.EditText.Gravity = Android.Views.GravityFlags.Right;
                    break;
                default:
                    this.EditText.Gravity = Android.Views.GravityFlags.Left;
                    break;
            }
        }

        public void SetFloatingHintEnabled()
        {
            // HintEnabled follows FloatingHintEnabled, while the hint animation stays on.
            this.Control.HintEnabled = this.Element.FloatingHintEnabled;
            this.Control.HintAnimationEnabled = true;
        }

        protected void HideKeyboard()
        {
            // Returns without acting when Context is null; otherwise hides the keyboard for the
            // EditText's window.
            if (Context is null)
                return;

            var manager = (AView.InputMethods.InputMethodManager)Android.App.Application.Context.GetSystemService(Context.InputMethodService);
            manager.HideSoftInputFromWindow(this.EditText.WindowToken, 0);
        }

        private void SetFont()
        {
            // Only FontSize is read, and it is applied in sp units, so it follows the system font
            // scale.
            this.EditText.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)Element.FontSize);
        }

        void SetErrorText()
        {
            // A non-empty ErrorText is shown under the field. Null or empty clears the message and
            // turns the error area off.
            if (!string.IsNullOrEmpty(this.Element.ErrorText))
            {
                this.Control.ErrorEnabled = true;
                this.Control.Error = this.Element.ErrorText;
            }
            else
            {
                this.Control.Error = null;
                this.Control.ErrorEnabled = false;
            }
        }

        void SetSelectAll()
        {
            // For the text "1234", IsTextSelected selects 0 to 4; otherwise the caret is placed at
            // 4, the end.
            if (Element.IsTextSelected)
            {
                EditText.SetSelection(0, EditText.Text.Length);
            }
            else
            {
                EditText.SetSelection(EditText.Text.Length);
            }
        }

        private void SetIsEnabled()
        {
            this.EditText.Enabled = Element.IsEnabled;
        }

        void SetInputType()
        {
            // The keyboard's mapped InputType is set first, and the password variations below are
            // ORed into it, so the class bits from the keyboard are kept.
            this.EditText.InputType = Element.Keyboard.ToInputType();

            System.Console.WriteLine(Element.Keyboard.ToString() + Element.Keyboard.ToInputType().ToString());

            // Set correct password type and control the visible dots in the password
            if (Element.IsPassword && (this.EditText.InputType & AText.InputTypes.ClassText) == AText.InputTypes.ClassText)
            {
                this.EditText.InputType = this.EditText.InputType | AText.InputTypes.TextVariationPassword;
            }

            if (Element.IsPassword && (this.EditText.InputType & AText.InputTypes.ClassNumber) == AText.InputTypes.ClassNumber)
            {
                this.EditText.InputType = this.EditText.InputType | AText.InputTypes.NumberVariationPassword;
            }
        }
    }
}
