namespace TorviVex.Galrivo.App.MyAccounts.Behaviors
{
    /// <summary>
    /// EventToCommandBehavior that runs the command at most once per Throttle milliseconds: the
    /// first event starts the wait, later ones within it only replace the parameter, and the
    /// command runs once at the end of the wait with the last one (a slider's final value).
    /// </summary>
    public class ThrottledEventToCommandBehavior : EventToCommandBehavior
    {
        public static readonly BindableProperty ThrottleProperty = BindableProperty.Create(nameof(Throttle), typeof(int), typeof(ThrottledEventToCommandBehavior), 0);

        private bool waiting;
        private object lastParameter;

        public int Throttle
        {
            get { return (int)GetValue(ThrottleProperty); }
            set { SetValue(ThrottleProperty, value); }
        }

        protected override void OnEventRaised(object parameter)
        {
            lastParameter = parameter;
            if (waiting)
            {
                return;
            }

            waiting = true;
            AssociatedObject.Dispatcher.DispatchDelayed(TimeSpan.FromMilliseconds(Throttle), () =>
            {
                waiting = false;
                ExecuteCommand(lastParameter);
            });
        }
    }
}
