/*
 * FAQ answer layout whose web view passes any URL starting with "http" to the system launcher and
 * cancels loading it in the view.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FAQ.Shared
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Answer : StackLayout
    {
        public Answer()
        {
            InitializeComponent();
            webview.Navigating += (s, e) => {
                // This prefix also matches "https"; URLs with other schemes still load inside the
                // web view.
                if (e.Url.StartsWith("http"))
                {
                    try
                    {
                        Launcher.OpenAsync(new Uri(e.Url));
                    }
                    catch (Exception) { }
                    e.Cancel = true;
                }
            };
        }
    }
}
