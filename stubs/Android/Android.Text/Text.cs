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

	public interface ISpanned : Java.Lang.ICharSequence
	{
	}

	public static class Html
	{
		public static ISpanned FromHtml (string source) => source == null ? null : new Spanned (source);

		sealed class Spanned : Java.Lang.Object, ISpanned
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
