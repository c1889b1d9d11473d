using FollowAnalyticsSDK.FollowAnalytics;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Tracking.FollowAnalytics
{
    /// <summary>
    /// Sets FollowAnalytics defaults: analytics is opted in by default, and
    /// MaxBackgroundTimeWithinSession is 120.
    /// </summary>
    public class FAConfiguration : Configuration
    {
        public FAConfiguration()
        {
            OptInAnalyticsDefault = true;
            MaxBackgroundTimeWithinSession = 120;
        }
    }
}
