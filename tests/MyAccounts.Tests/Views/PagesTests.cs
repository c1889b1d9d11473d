/*
 * Builds compiled views in memory, binds them to view models or anonymous objects, and inspects
 * the resulting controls. Before each test, EnsureApplication makes sure the shared application
 * exists. It then copies the colour dictionary's entries into that application's resources exactly
 * once, guarded by a lock and a flag. The tests find labels by name or by walking the visual tree,
 * then assert on text, visibility, font weight and colour.
 */
using Microsoft.Maui.Controls.Xaml;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TitleBar = TorviVex.Galrivo.App.MyAccounts.Views.Shared.TitleBar;
using VNFStep3 = TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VNF.Step3;

namespace MyAccounts.Tests.Views;

/// <summary>
/// Creates the app's compiled views with their view models. The views look their colours up in the
/// application's resources, which hold the colours of the app's colour dictionary
/// (MesComptes_Android/Resources/Styles/Colors.xaml).
/// </summary>
[Collection("App")]
public class PagesTests
{
    /// <summary>
    /// Gate serialises the one-time merge, and colorsAdded records that it is done so that later
    /// calls return at once.
    /// </summary>
    private static readonly object Gate = new();
    private static bool colorsAdded;

    /// <summary>
    /// The application of the view-model tests (TestApp), completed with the colours of the app's
    /// colour dictionary that it lacks.
    /// </summary>
    private static void EnsureApplication()
    {
        // This must run first, because the merge below reads Application.Current and relies on
        // this call to have set it up.
        MyAccounts.Tests.ViewModels.TestApp.EnsureResources();
        lock (Gate)
        {
            if (colorsAdded)
            {
                return;
            }

            // Finds the class generated for the colour dictionary through the app assembly's
            // XamlResourceId attributes. Single throws if no path ends with that suffix, or if
            // more than one does.
            var colors = typeof(TitleBar).Assembly.GetCustomAttributes(typeof(XamlResourceIdAttribute), false).Cast<XamlResourceIdAttribute>()
                .Single(a => a.Path.EndsWith("Resources/Styles/Colors.xaml"));
            var resources = Application.Current.Resources;
            // Creating an instance of the type loads the dictionary, and its key/value pairs are
            // then copied one by one.
            foreach (var (key, value) in (ResourceDictionary)Activator.CreateInstance(colors.Type))
            {
                // Existing keys are kept, so anything TestApp already defines wins over the
                // dictionary, and Add never meets a duplicate key.
                if (!resources.ContainsKey(key))
                {
                    resources.Add(key, value);
                }
            }
            colorsAdded = true;
        }
    }

    [Fact]
    public void TitleBar_ShowsTheViewModelsTitleInTheLabelForItsButtons()
    {
        EnsureApplication();
        // With a back button, the expected state is the normal title label visible and the large
        // one hidden.
        var titleBar = new TitleBar { BindingContext = new VMTitleBar(null, "Mes comptes", hasBackButton: true) };

        var titleLabel = titleBar.FindByName<Label>("TitleLabel");
        var largeLabel = titleBar.FindByName<Label>("TitleLabelLarge");

        Assert.Equal("Mes comptes", titleLabel.Text);
        Assert.True(titleLabel.IsVisible);
        Assert.False(largeLabel.IsVisible);
    }

    [Fact]
    public void VNFStep3_ListsTheRepaymentsWithTheFirstOneInGreen()
    {
        EnsureApplication();
        // An anonymous object is enough as binding context, because bindings resolve properties by
        // name. Only the members the page binds need to exist.
        var page = new VNFStep3
        {
            BindingContext = new
            {
                RepaymentList = new[]
                {
                    new { RepayDuration = "1 mensualité", RepayValue = "120,00 €", IsFirstElement = true },
                    new { RepayDuration = "11 mensualités", RepayValue = "95,00 €", IsFirstElement = false }
                }
            }
        };

        // Labels are gathered from the whole visual tree, including those created for the
        // repayment list, and then matched by their bound text.
        var labels = Descendants(page).OfType<Label>().ToList();
        var first = labels.Single(l => l.Text == "1 mensualité");
        var next = labels.Single(l => l.Text == "11 mensualités");

        // Single also proves the second amount appears exactly once, so each list item was
        // rendered one time.
        Assert.Single(labels, l => l.Text == "95,00 €");
        Assert.Equal(FontAttributes.Bold, first.FontAttributes);
        Assert.NotEqual(FontAttributes.Bold, next.FontAttributes);
        // The expected green is read from the merged resources, so the test follows whatever value
        // the colour dictionary defines.
        Application.Current.Resources.TryGetValue("green100", out var green);
        Assert.Equal(green, first.TextColor);
        Assert.Equal(green, labels.Single(l => l.Text == "120,00 €").TextColor);
        Assert.NotEqual(green, next.TextColor);
    }

    /// <summary>
    /// Depth-first walk: each child is listed before its own descendants, and only children that
    /// are Elements are followed.
    /// </summary>
    private static IEnumerable<Element> Descendants(Element element) =>
        ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>().SelectMany(child => Descendants(child).Prepend(child));
}
