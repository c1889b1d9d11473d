namespace TorviVex.Galrivo.App.MyAccounts.Views.Activities.Operations;

/// <summary>
/// What InitializeComponent (LastOperations.2.xaml.cs) builds the page with: its named elements,
/// and one loader per DataTemplate of the operations list. The operation row is built by
/// LoadDataTemplate (LastOperations.4.xaml.cs); the empty list shows the "no transactions" picture
/// and label. root and parentValues hold the page and the elements around the template.
/// </summary>
public partial class LastOperations
{
    private LastOperations lastOperations;
    private Grid GridContent;
    private Picker ContractsPicker;

    private abstract class TemplateLoader
    {
        public LastOperations root;
        public object[] parentValues;

        public abstract object LoadDataTemplate();
    }

    private sealed class OperationItemTemplate : TemplateLoader
    {
        public override object LoadDataTemplate() => root.LoadDataTemplate();
    }

    private sealed class EmptyOperationsTemplate : TemplateLoader
    {
        public override object LoadDataTemplate()
        {
            var label = new Label
            {
                TextColor = (Color)root.FindTemplateResource("warmGrey"),
                FontSize = 13,
                FontAttributes = FontAttributes.Italic,
                Padding = new Thickness(63, 0, 64, 30),
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };
            label.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[LastOperations_Label_NoTransactions]", source: root));

            return new StackLayout
            {
                Spacing = 20,
                Margin = new Thickness(0, 0, 0, 10),
                Children =
                {
                    new Image { Source = "picto_gry_nolist", WidthRequest = 45, HeightRequest = 45, HorizontalOptions = LayoutOptions.Center, Margin = new Thickness(0, 40, 0, 10) },
                    label
                }
            };
        }
    }
}
