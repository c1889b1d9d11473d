/*
 * Builds a numeric keypad that shows the ten digits in a random order drawn with a cryptographic
 * generator. The order is fixed once, in the constructor. KeyboardButtonPressed receives the
 * pressed digit from the view and passes it on to NumberButtonPressed, which the owner supplies.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Keyboards
{
    public class VMNumericKeyboard : BaseViewModel
    {

        /// <summary>
        /// This is the source pool, and GenerateRandomNumberPosition empties it. Because it is
        /// never refilled, the shuffle can run only once per instance.
        /// </summary>
        private List<int> mNumbers = new List<int>() { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
        private List<int> mRandomNumbers;

        #region Constructor
        public VMNumericKeyboard()
        {
            GenerateRandomNumberPosition();
            SetCommands();
        }
        #endregion Constructor

        #region Methods
        private void GenerateRandomNumberPosition()
        {
            RandomNumbers = new List<int>();
            for (int i = 0; i < 10; i++)
            {
                // The index is picked only among the digits still left, so each digit is placed
                // exactly once. For example, after three picks the range is 0 to 6.
                var indexNumber = RandomNumberGenerator.GetInt32(mNumbers.Count);
                var number = mNumbers[indexNumber];
                RandomNumbers.Insert(i, number);
                mNumbers.Remove(number);
            }

        }

        private void SetCommands()
        {
            KeyboardButtonPressed = new Command((object number) =>
            {
                // The command parameter must be a boxed int. A string parameter coming from XAML
                // makes this cast throw.
                ExecuteKeyboardButtonPressed((int)number);
            });
        }

        #endregion Methods
        private void ExecuteKeyboardButtonPressed(int number)
        {
            NumberButtonPressed?.Execute(number);
        }

        #region properties
        public List<int> RandomNumbers
        {
            get => mRandomNumbers;
            set => SetProperty(ref mRandomNumbers, value);
        }

        public ICommand KeyboardButtonPressed { get; set; }
        public ICommand NumberButtonPressed { get; set; }

        #endregion properties
    }
}
