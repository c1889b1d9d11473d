/*
 * Two bindable properties drive a view built once in the constructor. The name label's Text is
 * bound to CustomerName, and the view's own IsVisible is bound to IsShown, both with this view as
 * the binding source. A page only sets or binds those two properties and never touches the label
 * or the spinner.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared
{
    /// <summary>
    /// Screen laid over a page while its data loads: the customer's name above a spinner. It shows
    /// while IsShown is true.
    /// </summary>
    public class LoadingScreen : ContentView
    {
        /// <summary>
        /// Defaults to null, so the label stays empty until a name is set.
        /// </summary>
        public static readonly BindableProperty CustomerNameProperty = BindableProperty.Create(nameof(CustomerName), typeof(string), typeof(LoadingScreen), null);
        /// <summary>
        /// Defaults to false, so a new LoadingScreen starts hidden through the IsVisible binding
        /// below.
        /// </summary>
        public static readonly BindableProperty IsShownProperty = BindableProperty.Create(nameof(IsShown), typeof(bool), typeof(LoadingScreen), false);

        public LoadingScreen()
        {
            var nameLabel = new Label
            {
                FontSize = 22,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.Center
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(CustomerName), source: this));

            var spinner = new ActivityIndicator { IsRunning = true, Color = Color.FromArgb("#81BC00") };

            BackgroundColor = Colors.White;
            Content = new VerticalStackLayout
            {
                Spacing = 20,
                VerticalOptions = LayoutOptions.Center,
                Children = { nameLabel, spinner }
            };
            // Binding IsVisible instead of setting it once means every later change to IsShown
            // shows or hides the whole overlay, including a change that comes from a page's own
            // binding.
            SetBinding(IsVisibleProperty, new Binding(nameof(IsShown), source: this));
        }

        public string CustomerName
        {
            get { return (string)GetValue(CustomerNameProperty); }
            set { SetValue(CustomerNameProperty, value); }
        }

        public bool IsShown
        {
            get { return (bool)GetValue(IsShownProperty); }
            set { SetValue(IsShownProperty, value); }
        }
    }
}
