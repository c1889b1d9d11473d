using System;
using System.Collections.Generic;
using System.Linq;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Com.Calberel.Tracker.Gesture;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Tracking
{
    /// <summary>
    /// Utility class to map between AT Internet values and common values
    /// </summary>
    public static class ATInternetGestureMapper
    {
        /// <summary>
        /// Dictionary to map between native values and custom ones.
        /// </summary>
        static Dictionary<Com.Calberel.Tracker.Gesture.Action, GestureAction> GenderTranslator = InitializeGenderTranslator();

        /// <summary>
        /// The mapping must stay one-to-one, since the reverse lookup returns the first match; Add
        /// throws on a duplicate native key when the type is first used.
        /// </summary>
        private static Dictionary<Com.Calberel.Tracker.Gesture.Action, GestureAction> InitializeGenderTranslator()
        {
            Dictionary<Com.Calberel.Tracker.Gesture.Action, GestureAction> genderMapping = new Dictionary<Com.Calberel.Tracker.Gesture.Action, GestureAction>();
            genderMapping.Add(Com.Calberel.Tracker.Gesture.Action.Touch, GestureAction.Touch);
            genderMapping.Add(Com.Calberel.Tracker.Gesture.Action.Navigate, GestureAction.Navigate);
            genderMapping.Add(Com.Calberel.Tracker.Gesture.Action.Download, GestureAction.Download);
            genderMapping.Add(Com.Calberel.Tracker.Gesture.Action.Exit, GestureAction.Exit);
            genderMapping.Add(Com.Calberel.Tracker.Gesture.Action.InternalSearch, GestureAction.InternalSearch);

            return genderMapping;
        }

        /// <summary>
        /// Gets the common value from specific one.
        /// </summary>
        public static GestureAction Translate(this Com.Calberel.Tracker.Gesture.Action theirValue)
        {
            // Throws KeyNotFoundException for any native action not listed in the table.
            return GenderTranslator[theirValue];
        }

        /// <summary>
        /// Gets the specific value from common one.
        /// </summary>
        public static Com.Calberel.Tracker.Gesture.Action Translate(this GestureAction myValue)
        {
            // A common value with no entry yields the default of the native type rather than
            // throwing, so it is sent silently.
            return GenderTranslator.FirstOrDefault(x => x.Value == myValue).Key;
        }
    }
}
