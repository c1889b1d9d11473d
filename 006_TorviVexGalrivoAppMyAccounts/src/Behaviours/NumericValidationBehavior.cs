namespace TorviVex.Galrivo.App.MyAccounts.Behaviours
{
    /// <summary>
    /// Lets an entry hold only a number: digits, one decimal separator when AllowDecimal is set and
    /// a leading minus sign when AllowNegative is set. A keystroke that breaks this is undone.
    /// </summary>
    public class NumericValidationBehavior : Behavior<Entry>
    {
        public static readonly BindableProperty AllowDecimalProperty = BindableProperty.Create(nameof(AllowDecimal), typeof(bool), typeof(NumericValidationBehavior), true);
        public static readonly BindableProperty AllowNegativeProperty = BindableProperty.Create(nameof(AllowNegative), typeof(bool), typeof(NumericValidationBehavior), true);

        public bool AllowDecimal
        {
            get { return (bool)GetValue(AllowDecimalProperty); }
            set { SetValue(AllowDecimalProperty, value); }
        }

        public bool AllowNegative
        {
            get { return (bool)GetValue(AllowNegativeProperty); }
            set { SetValue(AllowNegativeProperty, value); }
        }

        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.TextChanged += OnEntryTextChanged;
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            bindable.TextChanged -= OnEntryTextChanged;
            base.OnDetachingFrom(bindable);
        }

        /// <summary>True when the text is empty or a number these settings allow.</summary>
        public bool IsValid(string text)
        {
            var separatorSeen = false;
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (char.IsDigit(c))
                {
                    continue;
                }
                if (c == '-' && i == 0 && AllowNegative)
                {
                    continue;
                }
                if ((c == ',' || c == '.') && AllowDecimal && !separatorSeen)
                {
                    separatorSeen = true;
                    continue;
                }
                return false;
            }
            return true;
        }

        private void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.NewTextValue) && !IsValid(e.NewTextValue))
            {
                ((Entry)sender).Text = e.OldTextValue;
            }
        }
    }
}
