// Stand-in for Android.Text (Mono.Android.dll): Html.FromHtml and InputTypes. Without Android's
// HTML parser the spanned text is the source text as given.
using System;

namespace Android.Text
{
	[Flags]
	public enum InputTypes
	{
		TextFlagNoSuggestions = 0x80000,
	}

	public partial interface ISpanned : Java.Lang.ICharSequence
	{
	}

	public static partial class Html
	{
		public static ISpanned FromHtml (string source) => source == null ? null : new Spanned (source);

		sealed partial class Spanned : Java.Lang.Object, ISpanned
		{
			readonly string text;

			public Spanned (string text)
			{
				this.text = text;
			}

			public override string ToString () => text;
		}
	}
}
