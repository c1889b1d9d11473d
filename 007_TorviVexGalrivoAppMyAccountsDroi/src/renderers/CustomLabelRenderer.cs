/*
 * Shows a CustomLabel's text as HTML by passing it through Html.FromHtml into a spannable TextView
 * buffer. When the element is attached it also applies the label's line spacing, underline and
 * letter spacing. On later property changes the HTML is rebuilt only for Text or TextColor, while
 * line spacing is reapplied on every change.
 */
using Android.Content;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomLabel), typeof(CustomLabelRenderer))]
namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public class CustomLabelRenderer : LabelRenderer
    {
        public CustomLabelRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
                return;


            CustomLabel customLabel = Element as CustomLabel;

            if (Element.Text != null)
            {
                Control?.SetText(Android.Text.Html.FromHtml(Element.Text), Android.Widget.TextView.BufferType.Spannable);
            }

            Control.SetLineSpacing(1, (float)customLabel.LineSpacing);

            if (((CustomLabel)Element).IsUnderlined)
            {
                // The flags are assigned, not ORed, so UnderlineText replaces all other paint
                // flags.
                Control.PaintFlags = Android.Graphics.PaintFlags.UnderlineText;
            }

            float LetterSpacing = ((CustomLabel)Element).LetterSpacing;
            // Android letter spacing is measured in ems.
            Control.LetterSpacing = LetterSpacing;
        }

        protected override void OnElementPropertyChanged(object sender,
            System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == Label.TextProperty.PropertyName || e.PropertyName == Label.TextColorProperty.PropertyName)
            {
                // A null Text is rendered as empty.
                Control?.SetText(Android.Text.Html.FromHtml(Element.Text ?? string.Empty), Android.Widget.TextView.BufferType.Spannable);
            }

            CustomLabel customLabel = Element as CustomLabel;
            Control.SetLineSpacing(1, (float)customLabel.LineSpacing);
        }
    }
}
