/*
 * Sends App Center analytics events. Log reports an exception's message together with the caller's
 * class name under an "Error" event. LogContractDetail reports a contract block name only while
 * the shared IsDetailedContractLog switch is on, so that flag must be set before any block is
 * logged.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.AppCenter.Analytics;

namespace TorviVex.Galrivo.App.MyAccounts.Helpers
{
    public static class AnalyticsOperations
    {
        public static void Log(Exception ex, string className)
        {
            Analytics.TrackEvent("Error", new Dictionary<string, string>()
            {
                { "Class", className }, { "Message", ex.Message }
            });
        }

        public static bool IsDetailedContractLog
        {
            get;
            set;
        }
        public static void LogContractDetail(string contractBlock)
        {
            if (IsDetailedContractLog)
            {
                Analytics.TrackEvent("Contract Block added", new Dictionary<string, string>()
                {
                    { "BlockName", contractBlock }
                });
            }
        }
    }
}
