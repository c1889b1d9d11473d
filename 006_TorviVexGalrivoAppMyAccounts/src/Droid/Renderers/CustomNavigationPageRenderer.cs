/*
 * Customizes the Android toolbar of a NavigationPage on every layout pass: it centers the title at
 * 17 sp and swaps the drawer-arrow button image for a back chevron or a menu icon. While the
 * session service reports a loading screen, the toolbar children stay hidden, then fade in once
 * when the loading has ended. Push and pop requests re-enable the drawer indicator after a short
 * timer. The drawer toggle is read from the base renderer through reflection and cached. A shared
 * _isDisposed flag stops layout, element and timer work after disposal.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Android.Content;
using MesComptes;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Graphics.Drawable;
using AndroidX.Core.Content;
using TorviVex.Galrivo.App.MyAccounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Compatibility.Platform.Android.AppCompat;
using Microsoft.Maui.Controls.Platform;
using NavigationPage = Microsoft.Maui.Controls.NavigationPage;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public class CustomNavigationPageRenderer : NavigationPageRenderer
    {
        public CustomNavigationPageRenderer(Context context)
            : base(context)
        {

        }



        protected override void OnToolbarItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnToolbarItemPropertyChanged(sender, e);
        }


        /// <summary>
        /// Cached drawer toggle found by GetDrawerToggle. It stays null until that lookup succeeds.
        /// </summary>
        private AndroidX.AppCompat.App.ActionBarDrawerToggle _drawerToggle;

        /// <summary>
        /// Called when the layout of the view has changed.
        /// </summary>
        /// <param name="changed">Indicates whether the layout of the view has changed.</param>
        /// <param name="l">Left.</param>
        /// <param name="t">Top.</param>
        /// <param name="r">Right.</param>
        /// <param name="b">Bottom.</param>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            // Layout can still be requested after Dispose, so the flag stops all toolbar work at
            // that point.
            if (_isDisposed)
                return;

            base.OnLayout(changed, l, t, r, b);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.action_bar);

            // The session flags drive the loading screen. While IsLoadingScreen is true, the
            // toolbar stays hidden until HasLoadingScreenEnded is set.
            var session = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetService<ISessionService>(App.CurrentApp.Handler.MauiContext.Services);
            if (session.IsLoadingScreen)
            {
                var hasEnded = session.HasLoadingScreenEnded;

                // Each child is made transparent, then faded to full opacity over 2000 ms.
                // IsLoadingScreen is then cleared so the fade runs only once, and
                // HasLoadingScreenEnded is set to match HasSkippedDashboard.
                if (hasEnded)
                {
                    var tool = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.action_bar);
                    for (int m = 0; m < tool.ChildCount; m++)
                    {
                        tool.GetChildAt(m).Alpha = 0;
                        tool.GetChildAt(m).Animate().Alpha(1).SetDuration(2000).Start();
                    }
                    if (Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetService<ISessionService>(App.CurrentApp.Handler.MauiContext.Services).HasSkippedDashboard)
                        Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetService<ISessionService>(App.CurrentApp.Handler.MauiContext.Services).HasLoadingScreenEnded = true;
                    else
                        Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetService<ISessionService>(App.CurrentApp.Handler.MauiContext.Services).HasLoadingScreenEnded = false;

                    Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetService<ISessionService>(App.CurrentApp.Handler.MauiContext.Services).IsLoadingScreen = false;
                }
                else
                {
                    // While loading has not ended, the children are set to zero alpha on every
                    // layout pass until the flag changes.
                    var tool = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.action_bar);
                    for (int m = 0; m < tool.ChildCount; m++)
                    {
                        tool.GetChildAt(m).Alpha = 0;
                    }
                }
            }
            for (int i = 0; i < toolbar.ChildCount; i++)
            {
                if ((toolbar.GetChildAt(i) is TextView))
                {
                    var textview = toolbar.GetChildAt(i) as TextView;

                    // The halves are integer divisions done before conversion to float. For
                    // example, a 1080 px toolbar and a 301 px title give 540 - 150 = 390 for X.
                    float parentWidth = toolbar.MeasuredWidth / 2;
                    float childWidth = textview.MeasuredWidth / 2;
                    textview.SetX(parentWidth - childWidth);


                    // Y is computed the same way, then shifted 5 px up. For example, a 168 px
                    // toolbar and a 57 px title give 84 - 28 - 5 = 51.
                    float parentHeight = toolbar.MeasuredHeight / 2;
                    float childHeight = textview.MeasuredHeight / 2;
                    textview.SetY(parentHeight - childHeight - 5);

                    // The title size is forced to 17 sp on every layout pass.
                    textview.SetTextSize(Android.Util.ComplexUnitType.Sp, 17);
                }
                else if (toolbar.GetChildAt(i) is Android.Widget.ImageButton)
                {
                    var imgButton = toolbar.GetChildAt(i) as Android.Widget.ImageButton;
                    // Only the navigation button showing a DrawerArrowDrawable is changed, and its
                    // image is replaced on each layout pass.
                    if (imgButton?.Drawable is DrawerArrowDrawable)
                    {
                        if (Element != null && Element.CurrentPage != null && NavigationPage.GetHasBackButton(Element.CurrentPage))
                        {
                            // The resource is looked up by name at run time. Pages with a back
                            // button show this chevron instead of the arrow.
                            var backArrowresource = Context.Resources.GetIdentifier("picto_wht_chevronleft", "drawable", Context.PackageName);
                            imgButton.SetImageDrawable(ContextCompat.GetDrawable(Context, backArrowresource));
                        }
                        else
                        {
                            try
                            {
                                // Without a back button, the drawer indicator is turned on and the
                                // menu icon is set. A failure here, such as GetDrawerToggle
                                // returning null, is passed to HttpOperations.TrackApiEvent, and
                                // layout continues.
                                GetDrawerToggle().DrawerIndicatorEnabled = true;
                                var backArrowresource = Context.Resources.GetIdentifier("baseline_menu_white_24", "drawable", Context.PackageName);
                                imgButton.SetImageDrawable(ContextCompat.GetDrawable(Context, backArrowresource));
                            }
                            catch (Exception exOnlayout)
                            {
                                HttpOperations.TrackApiEvent(exOnlayout, "GetDrawerToggleOnLayout", "GetDrawerToggleOnLayout");
                            }
                        }
                    }
                }
            }
        }

        private bool _isDisposed;

        protected override void Dispose(bool disposing)
        {
            // The flag is set before the base dispose so that layout, element changes and pending
            // timers that check it stop touching the views.
            _isDisposed = true;
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
        {
            if (_isDisposed)
                return;

            base.OnElementChanged(e);
            // Push and pop requests on the new navigation page trigger SetNavIcon after a delay.
            if (e.NewElement != null)
            {
                var navigationPage = e.NewElement;
                (navigationPage as INavigationPageController).PushRequested += NavController_PushRequested;
                (navigationPage as INavigationPageController).PopRequested += NavController_PopRequested;
            }
        }


        void NavController_PopRequested(object sender, Microsoft.Maui.Controls.Internals.NavigationRequestedEventArgs e)
        {
            // The timer fires once after 220 ms, because returning false stops it from repeating.
            Device.StartTimer(TimeSpan.FromMilliseconds(220), (() =>
            {
                SetNavIcon();
                return false;
            }));
        }

        void NavController_PushRequested(object sender, Microsoft.Maui.Controls.Internals.NavigationRequestedEventArgs e)
        {
            // Push first posts to the main thread, then starts the same single 220 ms timer as
            // pop.
            Device.BeginInvokeOnMainThread(() =>
            {
                Device.StartTimer(TimeSpan.FromMilliseconds(220), (() =>
                {
                    SetNavIcon();
                    return false;
                }));
            });
        }

        /// <summary>
        /// For a current page without a back button, other than ConsentChoices, this turns the
        /// drawer indicator back on. Errors are reported rather than thrown.
        /// </summary>
        void SetNavIcon()
        {
            if (_isDisposed)
                return;

            try
            {
                if (Element?.CurrentPage != null)
                {
                    if (!NavigationPage.GetHasBackButton(Element?.CurrentPage))
                    {
                        if (Element?.CurrentPage.GetType() != typeof(ConsentChoices) && GetDrawerToggle() != null)
                        {
                            GetDrawerToggle().DrawerIndicatorEnabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HttpOperations.TrackApiEvent(ex, "GetDrawerToggleSetNav", "GetDrawerToggleSetNav");
            }
        }

        /// <summary>
        /// Reads the drawer toggle from a non-public instance field of NavigationPageRenderer on
        /// the renderer registered for Element. If several fields have that type, the last one
        /// wins. A null result does not count as found, so the lookup repeats on each call until it
        /// succeeds or the renderer is disposed.
        /// </summary>
        AndroidX.AppCompat.App.ActionBarDrawerToggle GetDrawerToggle()
        {
            if (_drawerToggle == null && !_isDisposed)
            {
                var fileds = typeof(NavigationPageRenderer).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                var renderer = Element as NavigationPage;
                if (renderer != null)
                {
                    var nav = Microsoft.Maui.Controls.Compatibility.Platform.Android.Platform.GetRenderer(renderer as NavigationPage) as NavigationPageRenderer;
                    if (fileds != null)
                    {
                        foreach (var filed in fileds)
                        {
                            if (filed?.FieldType == typeof(AndroidX.AppCompat.App.ActionBarDrawerToggle))
                            {
                                _drawerToggle = (AndroidX.AppCompat.App.ActionBarDrawerToggle)filed?.GetValue(nav);
                            }
                        }
                    }
                }
            }

            return _drawerToggle;
        }
    }
}
