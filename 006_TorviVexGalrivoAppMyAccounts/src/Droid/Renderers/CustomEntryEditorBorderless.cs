/*
 * Makes CustomBorderlessEntry fields borderless on Android and wires their keyboard return key.
 * The element's ReturnKeyType is mapped to an ImeAction through EnumExtensions, and that action
 * serves as both the IME option and the action label. A Done or Search action clears focus, hides
 * the soft keyboard and raises the element's completion. HideKeyboard is shared by that handler
 * and by OnEditorAction.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Devices;


namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public class CustomBorderlessEntryRenderer : EntryRenderer
    {
        public CustomBorderlessEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
                return;

            if (Control != null)
            {
                // A transparent GradientDrawable used as the background removes the native
                // underline and fill.
                var gd = new GradientDrawable();
                gd.SetColor((int)Android.Graphics.Color.Transparent);
                Control.SetBackgroundDrawable(gd);
                Control.SetRawInputType(Android.Text.InputTypes.TextFlagNoSuggestions);
                // Bottom padding is forced to 0, while the top and right paddings are kept as they
                // are.
                Control.SetPadding(Control.Top, Control.PaddingTop, Control.PaddingRight, 0);

                var entryExt = e.NewElement as CustomBorderlessEntry;
                // GetValueFromDescription throws NotSupportedException when no ImeAction matches,
                // which aborts the rest of this setup.
                Control.ImeOptions = entryExt.ReturnKeyType.GetValueFromDescription();
                Control.SetImeActionLabel(entryExt.ReturnKeyType.ToString(), Control.ImeOptions);

                // Takes the major part of the OS version string; for example, "13.0" gives 13.
                // Convert.ToInt32 throws if that part is not a number. TextCursorDrawable is only
                // touched on version 10 and above.
                if (Convert.ToInt32(DeviceInfo.VersionString.Split('.')[0]) >= 10)
                {
                    Control.TextCursorDrawable.SetTint(Microsoft.Maui.Graphics.Color.FromHex("#8bbc06").ToAndroid().ToArgb());
                }

                // Done and Search both finish input here. Other actions, such as Next, are left to
                // the default handling.
                Control.EditorAction += delegate (object sender, TextView.EditorActionEventArgs args)
                {
                    if (args.ActionId == Android.Views.InputMethods.ImeAction.Done || args.ActionId == Android.Views.InputMethods.ImeAction.Search)
                    {
                        Control.ClearFocus();
                        HideKeyboard();
                        entryExt.InvokeCompleted();
                    }
                };
            }
        }


        protected void HideKeyboard()
        {
            // Reaches the input method service through the application context. The entry's window
            // token tells it which window's keyboard to hide.
            var inputMethodManager = Android.App.Application.Context.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
            inputMethodManager.HideSoftInputFromWindow(Control.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
        }

        #region Android - Listen Keyboard's Confirm Key

        /// <summary>
        /// Treats Done, or a hardware Enter key reported as ImeNull, as completion and sends
        /// Completed through IEntryController. It returns true for every action, including the ones
        /// it ignores.
        /// </summary>
        public bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction actionId, KeyEvent e)
        {
            if (actionId == Android.Views.InputMethods.ImeAction.Done || (actionId == Android.Views.InputMethods.ImeAction.ImeNull && e.KeyCode == Android.Views.Keycode.Enter))
            {
                Control.ClearFocus();
                HideKeyboard();
                ((IEntryController)Element).SendCompleted();
            }
            return true;
        }
        #endregion
    }

    public static class EnumExtensions
    {
        /// <summary>
        /// Finds the ImeAction field that matches the name of value. A field with a
        /// DescriptionAttribute is matched by its description; any other field is matched by its
        /// name. For example, a value named Done matches the field Done and returns ImeAction.Done.
        /// The first match in GetFields order wins, and no match throws NotSupportedException.
        /// </summary>
        public static Android.Views.InputMethods.ImeAction GetValueFromDescription(this ReturnKeyTypes value)
        {
            var type = typeof(Android.Views.InputMethods.ImeAction);
            if (!type.IsEnum)
            {
                throw new InvalidOperationException();
            }

            foreach (var field in type.GetFields())
            {
                if (Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute)) is System.ComponentModel.DescriptionAttribute attribute)
                {
                    if (attribute.Description == value.ToString())
                    {
                        return (Android.Views.InputMethods.ImeAction)field.GetValue(null);
                    }
                }
                else
                {
                    if (field.Name == value.ToString())
                    {
                        return (Android.Views.InputMethods.ImeAction)field.GetValue(null);
                    }
                }
            }

            throw new NotSupportedException($"Not supported on Android: {value}");
        }
    }
}
