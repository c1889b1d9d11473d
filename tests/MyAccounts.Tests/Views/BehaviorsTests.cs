/*
 * Checks the app's entry behaviors on real MAUI entries. EventToCommandBehavior sends an event to
 * a bound view-model command, and it refuses an event name the view lacks. The length and numeric
 * behaviors rewrite or reject text that breaks their rules. The private ViewModel records every
 * parameter its Search command receives, in order.
 */
using TorviVex.Galrivo.App.MyAccounts.Behaviors;
using TorviVex.Galrivo.App.MyAccounts.Behaviours;
using TorviVex.Galrivo.App.MyAccounts.Controls;

namespace MyAccounts.Tests.Views;

public class BehaviorsTests
{
    /// <summary>
    /// A command target that keeps each parameter it receives, so the tests can check what arrived
    /// and in what order.
    /// </summary>
    private sealed class ViewModel
    {
        public List<object> Received { get; } = new();
        public Command<object> Search { get; }
        public ViewModel() => Search = new Command<object>(p => Received.Add(p));
    }

    [Fact]
    public void EventToCommandBehavior_RunsTheViewModelsCommandWhenTheEventFires()
    {
        var entry = new CustomEntry();
        var withParameter = new EventToCommandBehavior { EventName = "Completed", CommandParameter = "DateSelected" };
        // Binds Command to Search by name, and the binding resolves only once the BindingContext
        // arrives.
        withParameter.SetBinding(EventToCommandBehavior.CommandProperty, "Search");
        // With no CommandParameter, the event args are what reach the command.
        var withArgs = new EventToCommandBehavior { EventName = "TextChanged" };
        withArgs.SetBinding(EventToCommandBehavior.CommandProperty, "Search");
        entry.Behaviors.Add(withParameter);
        entry.Behaviors.Add(withArgs);
        var viewModel = new ViewModel();

        // The view model arrives after the behaviors, as when a page sets its BindingContext.
        entry.BindingContext = viewModel;
        entry.Text = "abc";
        ((IEntryController)entry).SendCompleted();

        // Setting Text fires TextChanged first, so Received[0] holds its args and the Completed
        // parameter comes second.
        Assert.Equal("abc", Assert.IsType<TextChangedEventArgs>(viewModel.Received[0]).NewTextValue);
        Assert.Equal("DateSelected", viewModel.Received[1]);
    }

    [Fact]
    public void EventToCommandBehavior_RefusesAnEventTheViewLacks()
    {
        var entry = new Entry();
        entry.Behaviors.Add(new EventToCommandBehavior());

        // The behavior is attached first, and setting EventName then checks the view; Entry has no
        // ValueChanged event, so it throws.
        Assert.Throws<ArgumentException>(() => ((EventToCommandBehavior)entry.Behaviors[0]).EventName = "ValueChanged");
    }

    [Fact]
    public void EntryBehaviors_KeepTheTextWithinTheirRules()
    {
        var pin = new Entry();
        pin.Behaviors.Add(new CustomEntryLengthBehavior { MaxLength = 6 });
        pin.Text = "1234567";
        // Seven characters are cut to the first six.
        Assert.Equal("123456", pin.Text);

        var amount = new Entry();
        amount.Behaviors.Add(new NumericValidationBehavior { AllowDecimal = false, AllowNegative = false });
        amount.Text = "120";
        // A decimal is not allowed, so "120,5" is rejected and the text stays "120".
        amount.Text = "120,5";
        Assert.Equal("120", amount.Text);
        amount.Text = "-120";
        // A negative is not allowed, so the text goes back to "120".
        Assert.Equal("120", amount.Text);

        var signed = new NumericValidationBehavior();
        // The default settings accept a leading minus and one decimal comma; a second comma or an
        // inner minus fails.
        Assert.True(signed.IsValid("-12,50"));
        Assert.False(signed.IsValid("12,5,0"));
        Assert.False(signed.IsValid("1-2"));
    }
}
