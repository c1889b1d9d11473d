/*
 * Renders CustomLabel text as HTML on Android and applies its line spacing, underline and letter
 * spacing when the element is attached. When Text or TextColor changes later, the HTML is parsed
 * again. Line spacing is reapplied on every property change.
 */
using System.ComponentModel;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Text;
using Android.Widget;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public class CustomLabelRenderer : LabelRenderer
    {
        public CustomLabelRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Microsoft.Maui.Controls.Label> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
                return;

            #region Changes On Android
            var lable = this.Element as CustomLabel;
            if (Element.Text != null)
            {
                // Html.FromHtml turns markup such as <b> into spans. A null Text leaves the native
                // text as the base renderer set it.
                Control?.SetText(Html.FromHtml(Element.Text), TextView.BufferType.Spannable);
            }
            // SetLineSpacing adds 1 pixel and multiplies by LineSpacing. For example, 1.5 gives
            // lines one and a half times the font height plus 1 pixel.
            Control.SetLineSpacing(1, (float)lable.LineSpacing);

            if (((CustomLabel)Element).IsUnderlined)
            {
                // This assignment replaces all other paint flags instead of adding the underline
                // to them.
                Control.PaintFlags = PaintFlags.UnderlineText;
            }

            var _letterSpacing = ((CustomLabel)Element).LetterSpacing;
            Control.LetterSpacing = _letterSpacing;
            #endregion
        }



        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            #region Changes On Android
            if (e.PropertyName == Microsoft.Maui.Controls.Label.TextProperty.PropertyName || e.PropertyName == Microsoft.Maui.Controls.Label.TextColorProperty.PropertyName)
            {
                // The text is also reparsed when TextColor changes. A null Text becomes an empty
                // string here.
                Control?.SetText(Html.FromHtml(this.Element.Text ?? string.Empty), TextView.BufferType.Spannable);
            }

            var lable = this.Element as CustomLabel;
            Control.SetLineSpacing(1, (float)lable.LineSpacing);
            #endregion
        }
    }
}
