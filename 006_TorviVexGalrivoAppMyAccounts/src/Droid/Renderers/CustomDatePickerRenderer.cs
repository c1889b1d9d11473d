/*
 * Styles the Android date field behind a CustomDatePicker. It copies the element's text size and
 * bottom padding, shows its placeholder and tints the field background. Whenever the text later
 * changes back to the placeholder, it is replaced with today's date. A click handler uses one
 * SemaphoreSlim as a gate, so only one open request runs in each 500 ms window.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using TorviVex.Galrivo.App.MyAccounts;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Graphics;


namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public class CustomDatePickerRenderer : DatePickerRenderer, Android.Views.View.IOnClickListener
    {
        /// <summary>
        /// Gate with a single slot. OnClick takes it without waiting and frees it 500 ms later, so
        /// taps made inside that window are dropped.
        /// </summary>
        private readonly SemaphoreSlim _clickSemaphore;
        public CustomDatePickerRenderer(Context context) : base(context)
        {
            _clickSemaphore = new SemaphoreSlim(1);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DatePicker> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
                return;

            var element = this.Element as CustomDatePicker;

            if (this.Control != null)
            {
                this.Control.FocusChange -= ControlOnFocusChange;
                this.Control.TextSize = (float)element.TextSize;
                // A bottom padding of zero keeps the native padding. Any other value sets the top
                // padding to 0 and the bottom padding to the element's value, keeping left and
                // right.
                if (element.PaddingBottom != 0)
                    this.Control.SetPadding(this.Control.PaddingLeft, 0, this.Control.PaddingRight, element.PaddingBottom);

                if (!string.IsNullOrWhiteSpace(element.Placeholder))
                {
                    this.Control.Text = element.Placeholder;
                }
                // BackgroundTintList needs API level 21, so older devices keep their default
                // background here.
                if ((int)global::Android.OS.Build.VERSION.SdkInt >= 21)
                    Control.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.FromArgb("#cfcfcf").ToAndroid());

                // This handler is attached after the placeholder is assigned above, so that first
                // assignment is not replaced. Afterwards, whenever the text equals the placeholder
                // again, it becomes the current date formatted as day/month/four-digit year.
                this.Control.TextChanged += (sender, arg) =>
                {
                    if (arg.Text.ToString() == element.Placeholder)
                    {
                        this.Control.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                    }
                };
            }
        }

        /// <summary>
        /// Sets the #8bbc06 tint when the field loses focus. When it gains focus, it sets the
        /// #cfcfcf tint, the same one used at setup.
        /// </summary>
        private void ControlOnFocusChange(object sender, Android.Views.View.FocusChangeEventArgs args)
        {
            if (!args.HasFocus)
            {
                Control.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.FromArgb("#8bbc06").ToAndroid());
            }
            else
            {
                Control.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.FromArgb("#cfcfcf").ToAndroid());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Control.SetOnClickListener(null);
            }
            base.Dispose(disposing);
        }

        public void OnClick(Android.Views.View v)
        {
            // Wait(0) returns false at once if the slot is already held, so a second tap during
            // the window does nothing.
            if (!_clickSemaphore.Wait(0))
                return;

            if (v.Tag is DatePickerRenderer renderer)
            {
                renderer.InvokeMethod("OnTextFieldClicked");
                // The release is delayed rather than immediate, so the 500 ms window lasts beyond
                // this call. When the tag is not a DatePickerRenderer, the slot is freed at once
                // in the else branch.
                Task.Delay(500).ContinueWith(obj => { _clickSemaphore.Release(); });
            }
            else _clickSemaphore.Release();
        }
    }
}
