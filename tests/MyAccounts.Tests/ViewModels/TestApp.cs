/*
 * Gives the view-model tests a MAUI Application that holds the colour resources they read,
 * installed once as Application.Current. It also provides an INavigation that only counts pops.
 * AppCollection turns off parallel runs for the "App" collection, so the tests that share this
 * static application run one after another.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace MyAccounts.Tests.ViewModels;

/// <summary>
/// The application resources the view models read (the colours of App.xaml), and a navigation
/// that records what is asked of it.
/// </summary>
static class TestApp
{
    /// <summary>
    /// Lock object guarding the check and install in EnsureResources.
    /// </summary>
    static readonly object Gate = new();

    public static void EnsureResources()
    {
        // Makes the check and the install one step, so two callers cannot create two applications.
        lock (Gate)
        {
            // An existing Application is kept as it is, and no resources are added to it.
            if (Application.Current != null)
                return;
            var app = new Application();
            foreach (var (key, hex) in new[] { ("black", "#000000"), ("white", "#FFFFFF"), ("slateGrey", "#5E6064"),
                         ("brightOlive", "#81BC00"), ("grey110", "#3B3C40"), ("pinkishGrey", "#C8C8C8"), ("warmGrey", "#8A8A8A") })
                app.Resources[key] = Color.FromArgb(hex);
            // Assigned only after the colours are filled in, so once current it already holds
            // every key.
            Application.Current = app;
        }
    }
}

/// <summary>Tests that share Application.Current and its resources run one after another.</summary>
[CollectionDefinition("App", DisableParallelization = true)]
public class AppCollection { }

/// <summary>
/// Counts pops. Every other member throws NotSupportedException, so a test that navigates any other
/// way fails at once.
/// </summary>
class RecordingNavigation : INavigation
{
    public int Pops { get; private set; }

    /// <summary>
    /// Returns a null page because callers only need the count.
    /// </summary>
    public Task<Page> PopAsync() { Pops++; return Task.FromResult<Page>(null); }
    /// <summary>
    /// The animated overload goes through PopAsync(), so either form counts once.
    /// </summary>
    public Task<Page> PopAsync(bool animated) => PopAsync();

    public IReadOnlyList<Page> ModalStack => throw new NotSupportedException();
    public IReadOnlyList<Page> NavigationStack => throw new NotSupportedException();
    public void InsertPageBefore(Page page, Page before) => throw new NotSupportedException();
    public Task<Page> PopModalAsync() => throw new NotSupportedException();
    public Task<Page> PopModalAsync(bool animated) => throw new NotSupportedException();
    public Task PopToRootAsync() => throw new NotSupportedException();
    public Task PopToRootAsync(bool animated) => throw new NotSupportedException();
    public Task PushAsync(Page page) => throw new NotSupportedException();
    public Task PushAsync(Page page, bool animated) => throw new NotSupportedException();
    public Task PushModalAsync(Page page) => throw new NotSupportedException();
    public Task PushModalAsync(Page page, bool animated) => throw new NotSupportedException();
    public void RemovePage(Page page) => throw new NotSupportedException();
}
