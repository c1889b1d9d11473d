// What a person sees and does on the phone, for the host: prints the shown page's visible texts and
// does what a finger would (type into a named entry, tap a named button or a text, pick a list item;
// the back key is the phone's: Phone.Back). Each gesture, and each reading of the page, is done on the
// UI thread, as Android delivers a touch there.
using System.Collections;
using System.Diagnostics.Metrics;
using System.Reflection;
using System.Text;
using System.Windows.Input;
using Android.OS;

namespace AndroidHost;

public static class Screen
{
    static readonly Handler UiThread = new(Looper.MainLooper);

    /// <summary>Runs work on the UI thread (at once when called there) and gives its result.</summary>
    public static Task<T> OnUiThread<T>(Func<Task<T>> work)
    {
        if (Looper.MainLooper.IsCurrentThread) return work();
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        UiThread.Post(async () =>
        {
            try { done.SetResult(await work()); }
            catch (Exception e) { done.SetException(e); }
        });
        return done.Task;
    }

    public static T OnUiThread<T>(Func<T> work) => OnUiThread(() => Task.FromResult(work())).GetAwaiter().GetResult();

    public static Page Current() => OnUiThread(ShownPage);

    static Page ShownPage()
    {
        Page page = Application.Current?.Windows.FirstOrDefault()?.Page ?? Application.Current?.MainPage;
        // The modal stack is the window's: its top page is over everything else.
        if (page?.Navigation?.ModalStack.Count > 0) page = page.Navigation.ModalStack[^1];
        // A popup is drawn over all of it.
        if (Mopups.Services.MopupService.Instance.PopupStack.Count > 0) return Mopups.Services.MopupService.Instance.PopupStack[^1];
        while (true)
        {
            switch (page)
            {
                // The top of the stack: a page pushed while another is being popped is shown though
                // CurrentPage still names the one below.
                case NavigationPage nav when nav.Navigation.NavigationStack.Count > 0: page = nav.Navigation.NavigationStack[^1]; continue;
                case FlyoutPage flyout when flyout.Detail != null: page = flyout.Detail; continue;
                case TabbedPage tabs when tabs.CurrentPage != null: page = tabs.CurrentPage; continue;
                default: return page;
            }
        }
    }

    public static string Describe() => OnUiThread(() =>
    {
        var page = Current();
        if (page == null) return "(no page)";
        var sb = new StringBuilder();
        sb.AppendLine($"== {page.GetType().FullName}{(string.IsNullOrEmpty(page.Title) ? "" : " \"" + page.Title + "\"")}");
        foreach (var line in Texts(page)) sb.AppendLine("  " + line);
        return sb.ToString();
    });

    static IEnumerable<string> Texts(Element root)
    {
        var seen = new HashSet<string>();
        foreach (var el in Visible(root))
        {
            string line = el switch
            {
                Button b when !string.IsNullOrWhiteSpace(b.Text) => $"[{b.Text.Trim()}]{Name(b)}",
                Entry e => $"<entry{Name(e)} \"{e.Text}\" ({e.Placeholder})>",
                Editor e => $"<editor{Name(e)} \"{e.Text}\">",
                Picker p => $"<picker{Name(p)} \"{(p.SelectedIndex >= 0 ? p.Items[p.SelectedIndex] : "")}\" ({string.Join(" | ", p.Items)})>",
                Switch sw => $"<switch {(sw.IsToggled ? "on" : "off")}>",
                Label l => Text(l),
                Span s => null,
                _ => null,
            };
            if (!string.IsNullOrWhiteSpace(line)) yield return line;
        }
    }

    static string Name(Element e) => string.IsNullOrEmpty(e.StyleId) ? "" : " #" + e.StyleId;

    static string Text(Label l)
    {
        var text = l.FormattedText != null ? string.Concat(l.FormattedText.Spans.Select(s => s.Text)) : l.Text;
        return string.IsNullOrWhiteSpace(text) ? null : text.Trim().Replace("\n", " ");
    }

    // Every visible element below root, items of lists included (made from their templates).
    public static IEnumerable<Element> Visible(Element root)
    {
        if (root is VisualElement ve && !ve.IsVisible) yield break;
        yield return root;
        IEnumerable<Element> children = root switch
        {
            ContentPage p => new[] { p.Content },
            Label { FormattedText: { } text } => text.Spans,
            ItemsView iv => Items(iv.ItemsSource, iv.ItemTemplate, iv),
            ListView lv when lv.IsGroupingEnabled => Groups(lv),
            ListView lv => Items(lv.ItemsSource, lv.ItemTemplate),
            Layout layout when BindableLayout.GetItemsSource(layout) != null && layout.Children.Count == 0
                => Items(BindableLayout.GetItemsSource(layout), BindableLayout.GetItemTemplate(layout)),
            _ => ((IElementController)root).LogicalChildren,
        };
        foreach (var child in children.Where(c => c != null))
            foreach (var d in Visible(child)) yield return d;
    }

    // The list each item view was made for (an item view made here has no parent).
    static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Element, ItemsView> ListOf = new();

    static IEnumerable<Element> Items(IEnumerable source, DataTemplate template, ItemsView list = null)
    {
        if (source == null) yield break;
        foreach (var item in source)
        {
            if (item is IEnumerable group && item is not string && template == null) continue;
            var t = template is DataTemplateSelector sel ? sel.SelectTemplate(item, null) : template;
            object content = t?.CreateContent();
            if (content is ViewCell cell) content = cell.View;
            if (content is not View view) { yield return new Label { Text = item?.ToString() }; continue; }
            view.BindingContext = item;
            if (list != null) ListOf.AddOrUpdate(view, list);
            yield return view;
        }
    }

    // A grouped list: each group's header, then its items.
    static IEnumerable<Element> Groups(ListView lv)
    {
        foreach (var group in lv.ItemsSource ?? Array.Empty<object>())
        {
            foreach (var header in Items(new[] { group }, lv.GroupHeaderTemplate)) yield return header;
            if (group is IEnumerable items)
                foreach (var item in Items(items, lv.ItemTemplate)) yield return item;
        }
    }

    // type NAME TEXT (a date picker takes dd/MM/yyyy, a picker the text of an item; NAME may also be
    // the kind of an unnamed field, e.g. Editor: the first shown; NAME:N is the Nth field of that
    // name, in the page's order)
    public static string Type(string name, string text) => OnUiThread(() =>
    {
        var colon = name.LastIndexOf(':');
        var target = colon > 0 && int.TryParse(name[(colon + 1)..], out var nth) && nth > 0
            ? Visible(Current()).Where(e => Named(e, name[..colon])).ElementAtOrDefault(nth - 1)
            : Find(name) ?? Visible(Current()).FirstOrDefault(e => e is InputView && e.GetType().Name == name);
        // "entry": the page's one entry field, when it has no name.
        if (target == null && name == "entry" && Visible(Current()).OfType<InputView>().ToList() is { Count: 1 } only) target = only[0];
        switch (target)
        {
            case InputView input: input.Text = text; return null;
            case DatePicker picker: picker.Date = DateTime.ParseExact(text, "dd/MM/yyyy", null); return null;
            // a picker: the item that reads TEXT, as a finger picks it from the list the picker opens
            case Picker picker when picker.Items.ToList().FindIndex(item => Same(item, text)) is var item and >= 0: picker.SelectedIndex = item; return null;
            case Picker: return $"{name} has no item \"{text}\"";
            default: return $"no entry named {name}";
        }
    });

    // tap NAME-or-TEXT (or an image's file or picture name, e.g. picto_gry_close, or a link's words in
    // a text; a named switch, or a text beside a switch, toggles that switch)
    public static string Tap(string what) => OnUiThread(() =>
    {
        var page = Current();
        var target = Find(what) ?? Visible(page).FirstOrDefault(e => e is Button b && Same(b.Text, what))
            ?? Visible(page).FirstOrDefault(e => e is Label l && Same(Text(l), what))
            ?? Visible(page).FirstOrDefault(e => e is Span s && Same(s.Text, what))
            ?? Visible(page).FirstOrDefault(e => e is Image i && i.Source is FileImageSource f && (Same(f.File, what) || Same(Path.GetFileNameWithoutExtension(f.File), what)));
        // "switch": the page's one switch, when it has no name.
        if (target == null && what == "switch" && Visible(page).OfType<Switch>().ToList() is { Count: 1 } only) return Turn(only[0]);
        if (target == null) return $"nothing named or reading \"{what}\"";
        // A link in a text (a span with a tap of its own) takes the finger's tap itself.
        if (target is Span { Parent.Parent: View text } span && span.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is { } link)
            return TapOn(text, link);
        // A switch takes the finger's tap itself and turns over.
        if (target is Switch tapped) return Turn(tapped);
        for (var el = target; el != null && el != page; el = el.Parent)
        {
            if (el is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is { } tap)
                return TapOn(v, tap);
            if (el is Button button) { ((IButton)button).Clicked(); return null; }
            if ((el.Parent ?? (ListOf.TryGetValue(el, out var owner) ? owner : null)) is SelectableItemsView list && el.BindingContext != list.BindingContext)
            {
                list.SelectedItem = el.BindingContext;
                if (list.SelectionChangedCommand is ICommand cmd) cmd.Execute(list.SelectionChangedCommandParameter ?? el.BindingContext);
                return null;
            }
        }
        // A text beside a switch (the switch of its row): the finger taps that switch.
        if (target.Parent is Layout row && row.Children.OfType<Switch>().Count() == 1)
            return Turn(row.Children.OfType<Switch>().Single());
        // A text beside the one thing that can be tapped in its row (a radio button next to a card's name).
        for (var el = target.Parent; el != null && el != page; el = el.Parent)
        {
            var taps = Visible(el).OfType<View>().Where(v => v.GestureRecognizers.OfType<TapGestureRecognizer>().Any()).ToList();
            if (taps.Count == 1) return TapOn(taps[0], taps[0].GestureRecognizers.OfType<TapGestureRecognizer>().First());
            // or the one switch in its row (an option beside a card's name), which the tap turns over
            if (taps.Count == 0 && Visible(el).OfType<Switch>().ToList() is [var onOff]) return Turn(onOff);
            if (taps.Count > 1) break;
        }
        return $"\"{what}\" does nothing when tapped";
    });

    // A finger turns a switch over, unless the switch is disabled.
    static string Turn(Switch s)
    {
        if (!s.IsEnabled) return "the switch is disabled: it does not turn";
        s.IsToggled = !s.IsToggled;
        return null;
    }

    static string TapOn(View v, TapGestureRecognizer tap)
    {
        if (tap.Command != null) { tap.Command.Execute(tap.CommandParameter); return null; }
        typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            ?.Invoke(tap, tap.GetType().GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetParameters().Length == 1 ? new object[] { v } : new object[] { v, null });
        return null;
    }

    static Element Find(string name)
    {
        var page = Current();
        return page?.FindByName(name) as Element ?? Visible(page).FirstOrDefault(e => Named(e, name));
    }

    static bool Named(Element e, string name) => e.StyleId == name || e.AutomationId == name;

    static bool Same(string a, string b) => a != null && string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);

    // The app's web calls under way, as System.Net.Http counts them.
    static long webCalls;
    static readonly MeterListener WebCalls = CountWebCalls();

    static MeterListener CountWebCalls()
    {
        var listener = new MeterListener
        {
            InstrumentPublished = (instrument, l) =>
            {
                if (instrument.Meter.Name == "System.Net.Http" && instrument.Name == "http.client.active_requests") l.EnableMeasurementEvents(instrument);
            },
        };
        listener.SetMeasurementEventCallback<long>((_, change, _, _) => Interlocked.Add(ref webCalls, change));
        listener.Start();
        return listener;
    }

    // Nothing due on the UI thread, no web call under way, no animation running.
    static bool Quiet() => Looper.MainLooper.Queue.IsIdle && Interlocked.Read(ref webCalls) <= 0
        && IPlatformApplication.Current?.Services.GetService<Microsoft.Maui.Animations.ITicker>() is not { IsRunning: true };

    // The app works on its own tasks (web calls, navigation): wait until it is quiet and the shown
    // page and its texts stay the same for a moment, at most 20 seconds.
    public static async Task Settle()
    {
        string last = null;
        var stable = 0;
        for (var i = 0; i < 100 && stable < 4; i++)
        {
            await Task.Delay(200);
            string now;
            try { now = OnUiThread(() => Quiet() ? Describe() : null); } catch (Exception) { now = null; }
            stable = now != null && now == last ? stable + 1 : 0;
            last = now;
        }
    }
}
