// Stand-in for Android.Widget (Mono.Android.dll): the widgets the app's renderers work on
// (TextView, EditText, ImageButton, ListView, SeekBar). Nothing is drawn; values set are kept.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
	public partial class TextView
	{
		public enum BufferType
		{
			Normal = 0,
			Spannable = 1,
			Editable = 2,
		}

		public partial class TextChangedEventArgs : EventArgs
		{
			public Java.Lang.ICharSequence Text { get; set; }
		}

		public partial class EditorActionEventArgs : EventArgs
		{
			public ImeAction ActionId { get; set; }
		}

		public TextView (Context context) : base (context)
		{
		}

		public string Text { get; set; }

		public float TextSize { get; set; }

		public PaintFlags PaintFlags { get; set; }

		public float LetterSpacing { get; set; }

		public ImeAction ImeOptions { get; set; }

		public Drawable TextCursorDrawable { get; set; }

		public event EventHandler<TextChangedEventArgs> TextChanged;

		public event EventHandler<EditorActionEventArgs> EditorAction;

		/// <summary>
		/// Spans and the buffer type are dropped and only the plain string is kept, where Android
		/// keeps the text as the buffer type asks.
		/// </summary>
		public void SetText (Java.Lang.ICharSequence text, BufferType type) => Text = text?.ToString ();

		/// <summary>
		/// The unit is ignored and the size is kept as given; Android converts it to pixels, and
		/// TextSize then returns those pixels.
		/// </summary>
		public void SetTextSize (ComplexUnitType unit, float size) => TextSize = size;

		public void SetLineSpacing (float add, float mult)
		{
		}

		public void SetRawInputType (InputTypes type)
		{
		}

		public void SetImeActionLabel (string label, ImeAction actionId)
		{
		}
	}

	public partial class EditText : TextView
	{
		public EditText (Context context) : base (context)
		{
		}
	}

	public partial class ImageButton : View
	{
		public ImageButton (Context context) : base (context)
		{
		}

		public Drawable Drawable { get; private set; }

		public void SetImageDrawable (Drawable drawable) => Drawable = drawable;
	}

	public partial class ListView : ViewGroup
	{
		public ListView (Context context) : base (context)
		{
		}

		public int CacheColorHint { get; set; }

		public void SetSelector (int resID)
		{
		}
	}

	public partial class SeekBar : View
	{
		public SeekBar (Context context) : base (context)
		{
		}

		public Drawable Thumb { get; private set; }

		public Drawable ProgressDrawable { get; set; }

		public ColorStateList ProgressTintList { get; set; }

		public PorterDuff.Mode ProgressTintMode { get; set; }

		public ColorStateList ProgressBackgroundTintList { get; set; }

		public PorterDuff.Mode ProgressBackgroundTintMode { get; set; }

		public void SetThumb (Drawable thumb) => Thumb = thumb;
	}
}
