/*
 * Builds ListView cells for CustomViewCell items and shows a white background while a cell is
 * selected. GetCellCore stores the built view and its original background in fields that
 * OnCellPropertyChanged later uses. Each call overwrites those fields with the newest cell.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Handlers.Compatibility;
using Microsoft.Maui.Controls.Platform;

using AView = Android.Views.View;



namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public class CustomViewCellRenderer : Microsoft.Maui.Controls.Handlers.Compatibility.ViewCellRenderer
    {
        AView mCellCore;
        Drawable mUnselectedBackground;
        bool mSelected;

        protected override AView GetCellCore(Microsoft.Maui.Controls.Cell item, AView convertView, ViewGroup parent, Context context)
        {
            mCellCore = base.GetCellCore(item, convertView, parent, context);
            mUnselectedBackground = mCellCore.Background;
            mSelected = false;

            // When IsSelectionVisible is false, the whole ListView's selector and cache color hint
            // become transparent, which hides the press highlight for every row.
            if (parent is Android.Widget.ListView listView )
            {
                if (!((CustomViewCell)item).IsSelectionVisible)
                {
                    listView.SetSelector(Android.Resource.Color.Transparent);
                    listView.CacheColorHint = Android.Graphics.Color.Transparent;
                }
            }
            return mCellCore;
        }

        protected override void OnCellPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnCellPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case "IsSelected":
                    // The state is flipped rather than read from the cell. Starting from false,
                    // the first IsSelected notification turns white on, and the next restores the
                    // saved background.
                    mSelected = !mSelected;
                    if (mSelected)
                    {
                        // White is applied to the background, the drawing cache background and
                        // both outline shadow colors.
                        mCellCore.SetBackgroundColor(Android.Graphics.Color.White);
                        mCellCore.DrawingCacheBackgroundColor = Android.Graphics.Color.White;
                        mCellCore.SetOutlineAmbientShadowColor(Android.Graphics.Color.White);
                        mCellCore.SetOutlineSpotShadowColor(Android.Graphics.Color.White);
                    }
                    else
                    {
                        mCellCore.SetBackground(mUnselectedBackground);
                    }
                    break;
            }
        }
    }
}
