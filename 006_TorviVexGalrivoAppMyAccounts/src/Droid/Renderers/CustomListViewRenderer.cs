/*
 * Uses a ListView renderer whose property-change override is empty and skips the base call. As a
 * result, changes to the ListView's properties after creation are not passed to the native list.
 */
using System.ComponentModel;
using Android.Content;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Graphics;


namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    internal class CustomListViewRenderer : ListViewRenderer
    {
        public CustomListViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
    }
}
