/*
 * Connects a MAUI NavigationPage to a bare Android MauiViewGroup through the MAUI handler system,
 * passing the caller's property and command mappers straight to the base handler.
 */
using TorviVex.Galrivo.App.MyAccounts.Views;
using Android.Content;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Platform;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public class CustomNavigationPageHelper : ViewHandler<NavigationPage, MauiViewGroup>
    {
        public CustomNavigationPageHelper(Microsoft.Maui.IPropertyMapper mapper, Microsoft.Maui.CommandMapper commandMapper = null) : base(mapper, commandMapper)
        {
        }

        protected override MauiViewGroup CreatePlatformView()
        {
            // The group is built from the handler's Android context and starts with no children.
            return new MauiViewGroup(this.Context);
        }
    }
}
