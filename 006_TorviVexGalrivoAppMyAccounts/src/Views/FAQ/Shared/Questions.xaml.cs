using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FAQ.Shared
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Questions : StackLayout
    {
        public Questions()
        {
            InitializeComponent();

            // XAML bindings resolve against this view itself, overriding any inherited context.
            BindingContext = this;
        }
    }
}
