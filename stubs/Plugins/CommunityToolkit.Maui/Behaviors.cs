// Stand-in for CommunityToolkit.Maui (NuGet, not served here): StatusBarBehavior, StatusBarStyle and
// IconTintColorBehavior. There is no status bar and no native image here, so they keep their values only.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Core
{
    /// <summary>
    /// Unlike the toolkit's StatusBarStyle, which also has DarkContent, this stub offers only
    /// Default and LightContent.
    /// </summary>
    public enum StatusBarStyle
    {
        Default,
        LightContent,
    }
}

namespace CommunityToolkit.Maui.Behaviors
{
    public class StatusBarBehavior : Behavior<Page>
    {
        public static readonly BindableProperty StatusBarColorProperty =
            BindableProperty.Create(nameof(StatusBarColor), typeof(Color), typeof(StatusBarBehavior), Colors.Transparent);

        public static readonly BindableProperty StatusBarStyleProperty =
            BindableProperty.Create(nameof(StatusBarStyle), typeof(Core.StatusBarStyle), typeof(StatusBarBehavior), Core.StatusBarStyle.Default);

        public Color StatusBarColor
        {
            get => (Color)GetValue(StatusBarColorProperty);
            set => SetValue(StatusBarColorProperty, value);
        }

        public Core.StatusBarStyle StatusBarStyle
        {
            get => (Core.StatusBarStyle)GetValue(StatusBarStyleProperty);
            set => SetValue(StatusBarStyleProperty, value);
        }
    }

    public class IconTintColorBehavior : Behavior<View>
    {
        public static readonly BindableProperty TintColorProperty =
            BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(IconTintColorBehavior));

        public Color TintColor
        {
            get => (Color)GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }
    }
}
