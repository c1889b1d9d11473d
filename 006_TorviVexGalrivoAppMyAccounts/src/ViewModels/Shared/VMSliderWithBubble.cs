using System.Globalization;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared
{
    /// <summary>
    /// A slider with minus and plus buttons and a bubble over the thumb showing the chosen value
    /// (Views/Shared/SliderWithBubble.xaml): an amount of an offer, moving by the offer's slice,
    /// or a duration in months, moving by one month.
    /// </summary>
    public class VMSliderWithBubble : BaseViewModel
    {
        private static readonly CultureInfo Culture = new CultureInfo("fr-FR");

        private readonly double mStep;
        private readonly string mUnit;
        private double mAmountDesiredValue;

        /// <summary>
        /// A value between minimum and maximum, by steps of one ("date": a number of months).
        /// </summary>
        public VMSliderWithBubble(double minimum, double maximum, double initialValue, string type, string unit)
            : this(minimum, maximum, 1, initialValue, unit, true)
        {
        }

        /// <summary>
        /// An amount of the offer, by steps of its slice, starting at its maximum.
        /// </summary>
        public VMSliderWithBubble(AccountOffer accountOffer, string type, string currencySymbol, bool isEnabled)
            : this(accountOffer.MinimumPossibleAmount, accountOffer.MaximumPossibleAmount, accountOffer.SliceAmount,
                accountOffer.MaximumPossibleAmount, currencySymbol, isEnabled)
        {
        }

        private VMSliderWithBubble(double minimum, double maximum, double step, double initialValue, string unit, bool isEnabled)
        {
            mStep = step;
            mUnit = unit;
            AmountDesiredMinimum = minimum;
            AmountDesiredMaximum = maximum;
            IsEnabled = isEnabled;
            AmountDesiredValue = initialValue;
            AmountDesiredFromButtonsCommand = new Command(type => ExecuteButton((string)type));
            AmountDesiredSliderChanged = new Command(ExecuteSliderChanged);
        }

        /// <summary>
        /// Raised each time the chosen value changes.
        /// </summary>
        public event EventHandler ValueOfSliderChanged;

        public double AmountDesiredMinimum { get; }

        public double AmountDesiredMaximum { get; }

        public string MinimumAmount => Format(AmountDesiredMinimum);

        public string MaximumAmount => Format(AmountDesiredMaximum);

        public bool IsEnabled { get; }

        /// <summary>The chosen value, shown in the bubble as <see cref="CurrentValue"/>.</summary>
        public double AmountDesiredValue
        {
            get => mAmountDesiredValue;
            set
            {
                if (SetProperty(ref mAmountDesiredValue, value))
                {
                    OnPropertyChanged(nameof(CurrentValue));
                    ValueOfSliderChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string CurrentValue => Format(AmountDesiredValue);

        /// <summary>"increment" or "decrement": one step up or down, kept within the bounds.</summary>
        public ICommand AmountDesiredFromButtonsCommand { get; }

        /// <summary>Puts the value the slider was moved to on a step.</summary>
        public ICommand AmountDesiredSliderChanged { get; }

        private void ExecuteButton(string type)
        {
            double value = type == "increment" ? AmountDesiredValue + mStep : AmountDesiredValue - mStep;
            AmountDesiredValue = Math.Min(AmountDesiredMaximum, Math.Max(AmountDesiredMinimum, value));
        }

        private void ExecuteSliderChanged()
        {
            if (mStep > 0)
            {
                double steps = Math.Round((AmountDesiredValue - AmountDesiredMinimum) / mStep);
                AmountDesiredValue = Math.Min(AmountDesiredMaximum, AmountDesiredMinimum + steps * mStep);
            }
        }

        private string Format(double value)
        {
            return value.ToString("N0", Culture) + " " + mUnit;
        }
    }
}
