/*
 * Registers the same singletons the app uses and checks the Android feedback binding. In the first
 * test ShowFeedback runs, then the SDK's completion callback is played by hand and the shared
 * IXUFormCompletionResult is read back. Because UBFeedbackResult is a singleton, the instance cast
 * to IDorroroFormCallback is the one read back. The second test feeds a failed completion straight
 * in, without showing anything.
 */
using DorroroAndroid;
using MesComptes.Services.Dorroro;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dorroro;

namespace MyAccounts.Tests.Bindings;

public class DorroroBindingTests
{
    // Registered as MauiProgram.RegisterAppServices does.
    static IServiceProvider Services() => new ServiceCollection()
        .AddSingleton<IDorroroMaui, DorroroMaui>()
        .AddSingleton<IUBFeedback, UBFeedback>()
        .AddSingleton<IXUFormCompletionResult, UBFeedbackResult>()
        .AddSingleton<IUBError, UBFeedbackError>()
        .BuildServiceProvider();

    [Fact]
    public async Task ShowFeedback_HandsTheFormToDorroro_WhoseCallbackFillsTheCompletionResult()
    {
        var services = Services();
        await services.GetRequiredService<IDorroroMaui>().ShowFeedback();

        // Resolved after ShowFeedback, so this is the same singleton instance the container has
        // already handed out.
        var completion = services.GetRequiredService<IXUFormCompletionResult>();
        // What the SDK does once the user has sent the form.
        ((IDorroroFormCallback)completion).FormCompleted("form", true, 4, 2, true, new Java.Lang.Boolean(true), null);

        Assert.True(completion.isFormSucceeded);
        Assert.Equal("form", completion.formId);
        // Rating 4, abandoned page 2 and sent true come straight from the callback's third, fourth
        // and fifth arguments.
        Assert.Equal((4, 2, true), (completion.result.Rating, completion.result.AbandonedPageIndex, completion.result.Sent));
        // The Java Boolean true passed to the callback becomes isRedirectToAppStoreEnabled true.
        Assert.True(completion.isRedirectToAppStoreEnabled);
        Assert.Null(completion.error);
    }

    [Fact]
    public void AFailedForm_GivesItsError_AndNoStoreRedirectWhenTheFormSaysNone()
    {
        var completion = Services().GetRequiredService<IXUFormCompletionResult>();
        ((IDorroroFormCallback)completion).FormCompleted("form", false, 0, 1, false, null, "no network");

        Assert.False(completion.isFormSucceeded);
        // The last callback argument, "no network", becomes error.description.
        Assert.Equal("no network", completion.error.description);
        // A null redirect argument leaves the flag null rather than false.
        Assert.Null(completion.isRedirectToAppStoreEnabled);
    }
}
