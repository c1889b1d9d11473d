using Com.Calberel.Tracker;

namespace MyAccounts.Tests.Bindings;

public class TrackerBindingTests
{
    [Fact]
    public void GestureActions_AreOneValueEach_SoTheGestureMapperCanKeyOnThem()
    {
        // ATInternetGestureMapper keys its table on these values and looks them up again when a
        // gesture is sent.
        var table = new Dictionary<Gesture.Action, string>
        {
            { Gesture.Action.Touch, "touch" },
            { Gesture.Action.Navigate, "navigate" },
            { Gesture.Action.Download, "download" },
            { Gesture.Action.Exit, "exit" },
            { Gesture.Action.InternalSearch, "search" },
        };

        Assert.Equal("navigate", table[Gesture.Action.Navigate]);
        Assert.NotNull(CustomVar.CustomVarType.Screen);
    }
}
