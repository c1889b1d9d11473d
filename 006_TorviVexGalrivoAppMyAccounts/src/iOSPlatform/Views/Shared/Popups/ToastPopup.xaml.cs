/*
 * Shows a toast near the bottom of a transparent popup, with its icon, text and colours taken from
 * bindings; tapping the background closes it, and the close icon runs the bound CloseCommand.
 */
using global::Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Shared.Popups {
    [global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Platforms/iOS/Views/Shared/Popups/ToastPopup.xaml")]
    public class ToastPopup : PopupPage {

        public ToastPopup() {
            InitializeComponent();
        }

        /// <summary>
        /// The bindings name no source, so they resolve against the BindingContext set on this
        /// popup.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent() {
        var __that = this;
        var __rootElement = this;
        global::Microsoft.Maui.Controls.Internals.INameScope __nameScopeOfRoot = global::Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(__rootElement) ?? new global::Microsoft.Maui.Controls.Internals.NameScope();
        global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(__rootElement, __nameScopeOfRoot);
            __rootElement.BackgroundColor = global::Microsoft.Maui.Graphics.Colors.Transparent;
            __that.CloseWhenBackgroundIsClicked = true;
            var Frame_01 = new global::Microsoft.Maui.Controls.Frame()
            {
                Margin = new global::Microsoft.Maui.Thickness(20.0, 0.0, 20.0, 30.0),
                VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.EndAndExpand,
                HasShadow = false,
                CornerRadius = 5f,
                Padding = new global::Microsoft.Maui.Thickness(20.0, 13.0, 16.0, 15.0),
            };
            Frame_01.SetBinding(global::Microsoft.Maui.Controls.Frame.BorderColorProperty, new global::Microsoft.Maui.Controls.Binding("ToastBorderColor"));
            Frame_01.SetBinding(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Controls.Binding("ToastBackgroundColor"));
            var StackLayout_02 = new global::Microsoft.Maui.Controls.StackLayout()
            {
                Margin = new global::Microsoft.Maui.Thickness(0.0),
                Padding = new global::Microsoft.Maui.Thickness(0.0),
                Spacing = 0.0,
                Orientation = global::Microsoft.Maui.Controls.StackOrientation.Horizontal,
            };
            var Image_03 = new global::Microsoft.Maui.Controls.Image()
            {
                WidthRequest = 24.0,
                HeightRequest = 24.0,
                Margin = new global::Microsoft.Maui.Thickness(0.0, 0.0, 15.0, 0.0),
                VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.Start,
            };
            Image_03.SetBinding(global::Microsoft.Maui.Controls.Image.SourceProperty, new global::Microsoft.Maui.Controls.Binding("ToastImage"));
            StackLayout_02.Children.Add(Image_03);
            var CustomLabel_04 = new global::TorviVex.Galrivo.App.MyAccounts.Controls.CustomLabel()
            {
                FontSize = 13.0,
                Margin = new global::Microsoft.Maui.Thickness(0.0, 2.0, 27.0, 0.0),
                VerticalTextAlignment = global::Microsoft.Maui.TextAlignment.Start,
            };
            CustomLabel_04.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("ToastText"));
            CustomLabel_04.SetBinding(global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Controls.Binding("ToastTextColor"));
            StackLayout_02.Children.Add(CustomLabel_04);
            var Image_05 = new global::Microsoft.Maui.Controls.Image()
            {
                Source = global::Microsoft.Maui.Controls.ImageSource.FromFile("picto_gry_close"),
                WidthRequest = 18.0,
                HeightRequest = 18.0,
                Margin = new global::Microsoft.Maui.Thickness(0.0, 3.0, 0.0, 0.0),
                VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.Start,
            };
            var TapGestureRecognizer_06 = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
            TapGestureRecognizer_06.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, new global::Microsoft.Maui.Controls.Binding("CloseCommand"));
            Image_05.GestureRecognizers.Add(TapGestureRecognizer_06);
            StackLayout_02.Children.Add(Image_05);
            Frame_01.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, StackLayout_02);
            __rootElement.SetValue(global::Microsoft.Maui.Controls.ContentPage.ContentProperty, Frame_01);
        }
    }
}
