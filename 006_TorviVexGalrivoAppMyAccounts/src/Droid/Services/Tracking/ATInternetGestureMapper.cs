/*
 * Converts between the tracking SDK's Android gesture action and the app's GestureAction using one
 * table keyed by the Android value. The forward direction is a direct dictionary lookup. The
 * reverse direction scans the entries for the first matching value. ATInternetTracker uses it when
 * it sends gestures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorviVex.Galrivo.App.MyAccounts.Model.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;

using AndroidGestureAction = Com.Calberel.Tracker.Gesture.Action;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Tracking
{
    public static class ATInternetGestureMapper
    {
        private static Dictionary<AndroidGestureAction, GestureAction> GenderTranslator = InitializeGenderTranslator();

        private static Dictionary<AndroidGestureAction, GestureAction> InitializeGenderTranslator()
            => new()
            {
                { AndroidGestureAction.Touch, GestureAction.Touch },
                { AndroidGestureAction.Navigate, GestureAction.Navigate },
                { AndroidGestureAction.Download, GestureAction.Download },
                { AndroidGestureAction.Exit, GestureAction.Exit },
                { AndroidGestureAction.InternalSearch, GestureAction.Search }
            };

        /// <summary>
        /// This throws KeyNotFoundException for an Android action that is not one of the five keys.
        /// </summary>
        public static GestureAction Translate(this AndroidGestureAction theirValue)
            => GenderTranslator[theirValue];

        /// <summary>
        /// This is a linear scan. A GestureAction with no entry makes FirstOrDefault return a
        /// default pair, so the result is the default of the key type.
        /// </summary>
        public static AndroidGestureAction Translate(this GestureAction myValue)
           => GenderTranslator.FirstOrDefault(x => x.Value == myValue).Key;
    }
}
