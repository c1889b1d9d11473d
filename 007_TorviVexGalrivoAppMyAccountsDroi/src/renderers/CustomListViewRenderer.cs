/*
 * Adjusts the native ListView behind a CustomListView. When the element is attached, it enables
 * nested scrolling, copies VerticalScrollBarEnabled and turns off footer dividers. Later changes
 * to VerticalScrollbarEnabledProperty keep the scrollbar setting in step.
 */
using System.ComponentModel;
using Android.Content;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomListView), typeof(CustomListViewRenderer))]
namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    internal class CustomListViewRenderer : ListViewRenderer
    {
        public CustomListViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);

            CustomListView customListView = Element as CustomListView;

            if (e.NewElement != null)
            {
                var listView = Control;
                // Lets the list take part in nested scrolling with a scrolling parent.
                listView.NestedScrollingEnabled = true;
                Control.VerticalScrollBarEnabled = customListView.VerticalScrollBarEnabled;
                // Footer dividers are turned off only once, when the element is attached.
                Control.SetFooterDividersEnabled(false);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == CustomListView.VerticalScrollbarEnabledProperty.PropertyName)
            {
                Control.VerticalScrollBarEnabled = ((CustomListView)Element).VerticalScrollBarEnabled;
            }
        }
    }
}
