using System;
using System.Windows.Input;
using Android.Views;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Layouts;
using View = Microsoft.Maui.Controls.View;
namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared
{
    /// <summary>
    /// Date field backed by a MAUI DatePicker whose native Android view is clicked to open the
    /// system dialog.
    /// </summary>
    public class VMCustomDateField : BaseViewModel
    {
        /// <summary>
        /// The date picker.
        /// </summary>
        private DatePicker mDatePicker;

        /// <summary>
        /// The placeholder text.
        /// </summary>
        private string mPlaceholderText;

        /// <summary>
        /// The identifier value.
        /// </summary>
        private string mIdentifierValue;

        /// <summary>
        /// The date chosen.
        /// </summary>
        private DateTime mDateChosen;

        /// <summary>
        /// The date picker command.
        /// </summary>
        private ICommand mDatePickerCommand;

        /// <summary>
        /// The picker date command.
        /// </summary>
        private ICommand mPickerDateCommand;

        /// <summary>
        /// The is date chosen.
        /// </summary>
        private bool mIsDateChosen;

        /// <summary>
        /// The m border color.
        /// </summary>
        private Color mBorderColor;

        /// <summary>
        /// The m entry margin.
        /// </summary>
        private Thickness mEntryMargin;

        /// <summary>
        /// Initializes a new instance of the <see cref="VMCustomDateField"/> class.
        /// </summary>
        public VMCustomDateField()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VMCustomDateField"/> class.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <param name="placeholderText">Placeholder text.</param>
        public VMCustomDateField(string value, string placeholderText, DatePicker datePicker) : this()
        {
            IdentifierValue = value;
            PlaceholderText = placeholderText;
            mDatePicker = datePicker;
            // No future date can be picked; Today is taken once, when the field is built.
            mDatePicker.MaximumDate = DateTime.Today;

            // Resource key must exist in the app resources, or the cast throws.
            BorderColor = (Color)Application.Current.Resources["pinkishGrey"];

            SetCommands();
        }

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            PickerDateCommand = new Command(
                () =>
                {
                    showDateControl();
                });

            DatePickerCommand = new Command(
                () =>
                {
                    fillDateControl();
                }
            );
        }


        /// <summary>
        /// Gets or sets the identifier value.
        /// </summary>
        /// <value>The identifier value.</value>
        public string IdentifierValue
        {
            get => mIdentifierValue;
            set => SetProperty(ref mIdentifierValue, value);
        }

        /// <summary>
        /// Gets or sets the date chosen.
        /// </summary>
        /// <value>The date chosen.</value>
        public DateTime DateChosen
        {
            get => mDateChosen;
            set => SetProperty(ref mDateChosen, value);
        }

        /// <summary>
        /// Gets or sets the placeholder text.
        /// </summary>
        /// <value>The placeholder text.</value>
        public string PlaceholderText
        {
            get => mPlaceholderText;
            set => SetProperty(ref mPlaceholderText, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is date chosen.
        /// </summary>
        /// <value><c>true</c> if this instance is date chosen; otherwise, <c>false</c>.</value>
        public bool IsDateChosen
        {
            get => mIsDateChosen;
            set => SetProperty(ref mIsDateChosen, value);
        }

        /// <summary>
        /// Gets or sets the picker date command.
        /// </summary>
        /// <value>The picker date command.</value>
        public ICommand PickerDateCommand
        {
            get => mPickerDateCommand;
            set => SetProperty(ref mPickerDateCommand, value);
        }

        /// <summary>
        /// Gets or sets the date picker command.
        /// </summary>
        /// <value>The date picker command.</value>
        public ICommand DatePickerCommand
        {
            get => mDatePickerCommand;
            set => SetProperty(ref mDatePickerCommand, value);
        }

        /// <summary>
        /// Gets or sets the color of the border.
        /// </summary>
        /// <value>The color of the border.</value>
        public Color BorderColor
        {
            get => mBorderColor;
            set => SetProperty(ref mBorderColor, value);
        }

        /// <summary>
        /// Shows the date control.
        /// </summary>
        private void showDateControl()
        {
            // Unfocusing first lets the following click open the picker again when it already had
            // focus.
            this.mDatePicker.Unfocus();

            var platformHandleDatePicker = ((View)this.mDatePicker).Handler as IDatePickerHandler;
            // Android-only: the handler must be attached, or the null handler throws here.
            var datePicker = (Android.Views.View)platformHandleDatePicker.PlatformView;
            datePicker.PerformClick();
        }

        /// <summary>
        /// Fills the date control.
        /// </summary>
        private void fillDateControl()
        {
            IsDateChosen = true;
            // Shows the date with spaced slashes, e.g. 5 March 1990 gives "05 / 03 / 1990".
            IdentifierValue = mDatePicker.Date.Value.ToString("dd / MM / yyyy");
            // Set after the displayed text, so listeners on DateChosen find IdentifierValue
            // already updated.
            DateChosen = mDatePicker.Date.Value;
        }
    }
}
