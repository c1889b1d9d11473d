/*
 * Uses reflection to add one handler to a view event and route that event to an ICommand.
 * Attaching stores the view, copies and then follows its binding context, and hooks the event
 * named by EventName. Changing EventName later moves the handler, and detaching removes it. Only
 * one delegate is hooked at a time, kept in eventHandler. Registration needs AssociatedObject, so
 * a name set before attaching is hooked only when the behavior attaches.
 */
using System.Reflection;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.Behaviors
{
    /// <summary>
    /// Runs Command when the attached view raises the event named EventName. The command receives
    /// CommandParameter when one is set, else the event's arguments. The behavior takes the
    /// view's BindingContext so that Command="{Binding …}" reaches the view model.
    /// </summary>
    public class EventToCommandBehavior : Behavior<VisualElement>
    {
        /// <summary>
        /// Changing EventName runs OnEventNameChanged, which moves the handler from the old event
        /// to the new one.
        /// </summary>
        public static readonly BindableProperty EventNameProperty = BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior), null, propertyChanged: OnEventNameChanged);
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior), null);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior), null);

        /// <summary>
        /// The delegate currently added to the view's event, kept so this exact instance can be
        /// removed. It is null when nothing is hooked.
        /// </summary>
        private Delegate eventHandler;

        public VisualElement AssociatedObject { get; private set; }

        public string EventName
        {
            get { return (string)GetValue(EventNameProperty); }
            set { SetValue(EventNameProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;
            // Copies the context only when the view has one, so a context set on the behavior
            // itself is kept until the view gets its own.
            if (bindable.BindingContext != null)
            {
                BindingContext = bindable.BindingContext;
            }
            bindable.BindingContextChanged += OnBindingContextChanged;
            // Runs after AssociatedObject is set, because RegisterEvent does nothing without it.
            RegisterEvent(EventName);
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            // Unhooks before AssociatedObject is cleared, since DeregisterEvent needs it to find
            // the event.
            DeregisterEvent(EventName);
            bindable.BindingContextChanged -= OnBindingContextChanged;
            AssociatedObject = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = AssociatedObject.BindingContext;
        }

        private void RegisterEvent(string name)
        {
            // Before attaching, a name is only stored, and OnAttachedTo hooks it later.
            if (string.IsNullOrWhiteSpace(name) || AssociatedObject == null)
            {
                return;
            }

            // An event name the view's type does not have throws instead of silently doing
            // nothing.
            EventInfo eventInfo = AssociatedObject.GetType().GetRuntimeEvent(name) ?? throw new ArgumentException($"EventToCommandBehavior: can't register the '{name}' event.");
            // OnEvent takes (object, object), so one method can be bound as a delegate of any
            // handler type whose arguments are reference types.
            MethodInfo methodInfo = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));
            eventHandler = methodInfo.CreateDelegate(eventInfo.EventHandlerType, this);
            eventInfo.AddEventHandler(AssociatedObject, eventHandler);
        }

        private void DeregisterEvent(string name)
        {
            // Nothing to remove when no handler is hooked or no view is attached.
            if (string.IsNullOrWhiteSpace(name) || eventHandler == null || AssociatedObject == null)
            {
                return;
            }

            // Removal needs the same delegate instance that was added; a freshly made one would
            // not match.
            AssociatedObject.GetType().GetRuntimeEvent(name).RemoveEventHandler(AssociatedObject, eventHandler);
            eventHandler = null;
        }

        private void OnEvent(object sender, object eventArgs)
        {
            // A set CommandParameter wins over the event's arguments.
            OnEventRaised(CommandParameter ?? eventArgs);
        }

        /// <summary>Runs the command with the given parameter when it can execute.</summary>
        protected virtual void OnEventRaised(object parameter)
        {
            ExecuteCommand(parameter);
        }

        protected void ExecuteCommand(object parameter)
        {
            // A null Command, or one whose CanExecute refuses the parameter, makes the event do
            // nothing.
            if (Command != null && Command.CanExecute(parameter))
            {
                Command.Execute(parameter);
            }
        }

        private static void OnEventNameChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var behavior = (EventToCommandBehavior)bindable;
            // Deregistering the old name first keeps at most one event hooked.
            behavior.DeregisterEvent((string)oldValue);
            behavior.RegisterEvent((string)newValue);
        }
    }
}
