/*
 * Customizes the Android toolbar of a CustomNavigationPage. Each layout pass first handles a
 * one-time fade-in of the toolbar's children, driven by ISessionService loading flags. It then
 * centers the title TextView at 17 sp and swaps the drawer-arrow button's image for a back or logo
 * drawable. Push and pop requests schedule SetNavIcon 220 ms later to turn the drawer indicator
 * back on. Both paths reach the base renderer's ActionBarDrawerToggle through GetDrawerToggle,
 * which finds it by reflection and caches it.
 */
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Graphics.Drawable;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Droid.Renderers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent;
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;
using ImageButton = Android.Widget.ImageButton;
using TextView = Android.Widget.TextView;

[assembly: ExportRenderer(typeof(CustomNavigationPage), typeof(CustomNavigationPageRenderer))]

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public class CustomNavigationPageRenderer : NavigationPageRenderer
    {
        /// <summary>
        /// Read from the base renderer's private field by GetDrawerToggle; null until it is first
        /// found.
        /// </summary>
        private ActionBarDrawerToggle _drawerToggle;
        private bool _isDisposed;

        public CustomNavigationPageRenderer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            if (_isDisposed)
                return;

            base.OnLayout(changed, l, t, r, b);

            var toolbar = this.FindViewById<Toolbar>(Resource.Id.action_bar);
            var sessionService = DependencyService.Get<ISessionService>();
            // While IsLoadingScreen is set, the toolbar's children stay invisible on every layout.
            // Once HasLoadingScreenEnded is also set, they fade from alpha 0 to 1 over 2000 ms,
            // and IsLoadingScreen is cleared so the fade runs only once.
            if (sessionService.IsLoadingScreen)
            {
                if (sessionService.HasLoadingScreenEnded)
                {
                    AndroidX.AppCompat.Widget.Toolbar toolbar2 = this.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.action_bar);
                    for (int i = 0; i < toolbar2.ChildCount; i++)
                    {
                        toolbar2.GetChildAt(i).Alpha = 0f;
                        toolbar2.GetChildAt(i).Animate().Alpha(1f).SetDuration(2000).Start();
                    }

                    // HasLoadingScreenEnded stays true only when HasSkippedDashboard is set;
                    // otherwise it is reset to false.
                    if (Xamarin.Forms.DependencyService.Get<TorviVex.Galrivo.App.MyAccounts.Model.Common.ISessionService>().HasSkippedDashboard)
                    {
                        Xamarin.Forms.DependencyService.Get<TorviVex.Galrivo.App.MyAccounts.Model.Common.ISessionService>().HasLoadingScreenEnded = true;
                    }
                    else
                    {
                        Xamarin.Forms.DependencyService.Get<TorviVex.Galrivo.App.MyAccounts.Model.Common.ISessionService>().HasLoadingScreenEnded = false;
                    }
                    Xamarin.Forms.DependencyService.Get<TorviVex.Galrivo.App.MyAccounts.Model.Common.ISessionService>().IsLoadingScreen = false;
                }
                else
                {
                    AndroidX.AppCompat.Widget.Toolbar toolbar2 = this.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.action_bar);
                    for (int i = 0; i < toolbar2.ChildCount; i++)
                    {
                        toolbar2.GetChildAt(i).Alpha = 0f;
                    }
                }
            }

            // Runs on every layout pass, so the title position and button image are applied again
            // after each base layout.
            for (int i = 0; i < toolbar.ChildCount; i++)
            {
                if (toolbar.GetChildAt(i) is TextView)
                {
                    var tc = toolbar.GetChildAt(i) as TextView;

                    // Centering uses half-widths: a 1080-pixel toolbar and a 300-pixel title give
                    // x = 540 - 150 = 390. The vertical position is centered the same way and then
                    // moved up 5 more pixels.
                    var width = toolbar.MeasuredWidth / 2;
                    var x = tc.MeasuredWidth / 2;
                    tc.SetX(width - x);

                    var height = toolbar.MeasuredHeight / 2;
                    var y = tc.MeasuredHeight / 2;
                    tc.SetY(height - y - 5);

                    tc.SetTextSize(Android.Util.ComplexUnitType.Sp, 17f);
                }
                else if (toolbar.GetChildAt(i) is ImageButton)
                {
                    var ib = toolbar.GetChildAt(i) as ImageButton;
                    // Only a button showing a DrawerArrowDrawable is changed; other image buttons
                    // are left alone.
                    var db = ib?.Drawable as DrawerArrowDrawable;

                    if (db != null)
                    {
                        // Pages with a back button get the back drawable. Otherwise the drawer
                        // indicator is enabled and the Logo drawable replaces the arrow.
                        if (Element != null && Element.CurrentPage != null && Xamarin.Forms.NavigationPage.GetHasBackButton(Element.CurrentPage))
                        {
                            ib.SetImageDrawable(ContextCompat.GetDrawable(Context, Resource.Drawable.back));

                        }
                        else
                        {
                            GetDrawerToggle().DrawerIndicatorEnabled = true;
                            ib.SetImageDrawable(ContextCompat.GetDrawable(Context, Resource.Drawable.Logo));
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            _isDisposed = true;
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
        {
            // A disposed renderer skips element changes entirely.
            if (_isDisposed)
                return;

            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                var navController = e.NewElement as INavigationPageController;
                navController.PushRequested += NavController_PushRequested;
                navController.PopRequested += NavController_PopRequested;
            }
        }

        private void NavController_PopRequested(object sender, Xamarin.Forms.Internals.NavigationRequestedEventArgs e)
        {
            // The timer callback returns false, so SetNavIcon runs once, 220 ms after the pop
            // request.
            Device.StartTimer(TimeSpan.FromMilliseconds(220), () =>
            {
                SetNavIcon();
                return false;
            });
        }

        private void NavController_PushRequested(object sender, Xamarin.Forms.Internals.NavigationRequestedEventArgs e)
        {
            // A push schedules the same one-shot 220 ms timer, started from the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                Device.StartTimer(TimeSpan.FromMilliseconds(220), () =>
                {
                    SetNavIcon();
                    return false;
                });
            });
        }

        private void SetNavIcon()
        {
            if (_isDisposed)
                return;

            // Only pages without a back button get the drawer indicator, and ConsentChoices pages
            // are skipped. Pages with a back button are left unchanged.
            if (Element?.CurrentPage != null)
            {
                if (!Xamarin.Forms.NavigationPage.GetHasBackButton(Element?.CurrentPage))
                {
                    if (Element?.CurrentPage.GetType() != typeof(ConsentChoices) && GetDrawerToggle() != null)
                    {
                        GetDrawerToggle().DrawerIndicatorEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Scans the non-public instance fields of NavigationPageRenderer for one of type
        /// ActionBarDrawerToggle and reads it from the renderer registered for Element; if several
        /// match, the last one wins. A found toggle is cached, while a null result leaves the cache
        /// empty so the next call searches again.
        /// </summary>
        private ActionBarDrawerToggle GetDrawerToggle()
        {
            if (_drawerToggle is null && !_isDisposed)
            {
                var fields = typeof(NavigationPageRenderer).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                var navPage = Element;
                if (navPage != null)
                {
                    var v = Xamarin.Forms.Platform.Android.Platform.GetRenderer(navPage) as NavigationPageRenderer;

                    if (fields != null)
                    {
                        foreach (var fi in fields)
                        {
                            if (fi?.FieldType == typeof(ActionBarDrawerToggle))
                            {
                                _drawerToggle = (ActionBarDrawerToggle)fi?.GetValue(v);
                            }
                        }
                    }
                }
            }
            return _drawerToggle;
        }
    }
}
