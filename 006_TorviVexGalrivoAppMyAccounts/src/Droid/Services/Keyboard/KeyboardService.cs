/*
 * Hides the Android soft keyboard for the foreground activity and clears focus from its window's
 * views.
 */
using Android.Content;
using Android.Runtime;
using Android.Views.InputMethods;
using TorviVex.Galrivo.App.MyAccounts.Services.Keyboard;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Keyboard;

public class KeyboardService :  IKeyboardService
{
    public void HideKeyboard()
    {
        // With no current activity, the application context is used, the Activity check below
        // fails, and nothing is hidden. With nothing focused, the token is null.
        Context context = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity ?? Android.App.Application.Context;
        var inputMethodManager = context.GetSystemService(Context.InputMethodService) as InputMethodManager;
        if (inputMethodManager != null && context is Android.App.Activity)
        {
            var activity = context as Android.App.Activity;
            var token = (context as Android.App.Activity).CurrentFocus?.WindowToken;
            inputMethodManager.HideSoftInputFromWindow(token, HideSoftInputFlags.None);
            activity.Window.DecorView.ClearFocus();
        }
    }
}
