namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;

/// <summary>
/// The named elements that InitializeComponent (Step1.2.xaml.cs) creates and the constructor
/// (Step1.xaml.cs) uses: the amount slider handed to the view model, and the amount picker with the
/// tap that opens it.
/// </summary>
public partial class Step1
{
    private Slider AmountSlider;
    private Picker DesiredAmountPicker;
    private TapGestureRecognizer DesiredAmountPickerTG;
}
