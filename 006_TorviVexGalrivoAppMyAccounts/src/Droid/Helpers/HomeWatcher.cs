using Android.Content;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Helpers
{
    /// <summary>
    /// Told by HomeWatcher which key closed the system dialogs.
    /// </summary>
    public interface HomeButtonListenerHelper
    {
        void onHomePressed();

        void onHomeLongPressed();

        void onElsePress();
    }

    /// <summary>
    /// Watches the Home key. Android closes the system dialogs with the reason "homekey" when Home is
    /// pressed and "recentapps" when it is held; any other reason is passed on as another key.
    /// </summary>
    public class HomeWatcher
    {
        private const string SystemDialogReasonKey = "reason";
        private const string SystemDialogReasonHomeKey = "homekey";
        private const string SystemDialogReasonRecentApps = "recentapps";

        private readonly Context mContext;
        private readonly IntentFilter mFilter;
        private HomeButtonListenerHelper mListener;
        private InnerReceiver mReceiver;

        public HomeWatcher(Context context)
        {
            mContext = context;
            mFilter = new IntentFilter(Intent.ActionCloseSystemDialogs);
        }

        public void setOnHomePressedListener(HomeButtonListenerHelper listener)
        {
            mListener = listener;
            mReceiver = new InnerReceiver(this);
        }

        public void startWatch()
        {
            if (mReceiver != null)
            {
                mContext.RegisterReceiver(mReceiver, mFilter);
            }
        }

        private class InnerReceiver : BroadcastReceiver
        {
            private readonly HomeWatcher mWatcher;

            public InnerReceiver(HomeWatcher watcher)
            {
                mWatcher = watcher;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                if (intent.Action != Intent.ActionCloseSystemDialogs)
                    return;

                var reason = intent.GetStringExtra(SystemDialogReasonKey);
                if (reason == null || mWatcher.mListener == null)
                    return;

                if (reason == SystemDialogReasonHomeKey)
                    mWatcher.mListener.onHomePressed();
                else if (reason == SystemDialogReasonRecentApps)
                    mWatcher.mListener.onHomeLongPressed();
                else
                    mWatcher.mListener.onElsePress();
            }
        }
    }
}
