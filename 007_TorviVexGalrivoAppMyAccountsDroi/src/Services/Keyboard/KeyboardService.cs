/*
 * Hides the soft keyboard for the Xamarin.Forms context activity and then clears focus from its
 * window's decor view. Nothing happens if the context is not an Activity or the input method
 * service cannot be obtained.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Keyboard;
using Plugin.CurrentActivity;
namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Keyboard
{
    public class KeyboardService : TorviVex.Galrivo.App.MyAccounts.Services.Keyboard.IKeyboardService
    {
        public void HideKeyboard()
        {
            var context = global::Xamarin.Forms.Forms.Context;
            var inputMethodManager = context.GetSystemService(Context.InputMethodService) as InputMethodManager;
            if (inputMethodManager != null && context is Activity)
            {
                var activity = context as Activity;
                // If no view has focus, the token is null and the hide call is still made.
                var token = activity.CurrentFocus?.WindowToken;
                inputMethodManager.HideSoftInputFromWindow(token, HideSoftInputFlags.None);

                activity.Window.DecorView.ClearFocus();
            }
        }
    }
}
