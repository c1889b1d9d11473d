// The short example that does Android's part and no more: it creates MainApplication and
// MainActivity through the stand-in lifecycle (stubs/Android) on the UI thread (the main looper), so
// that MAUI creates the window and the App and runs App.OnStart, then prints the page shown and its
// visible texts; started with a link (start.sh LINK), as when the link is tapped, MainActivity's
// Intent carries it. It then reads commands, one a line, and does what a finger would:
//   type NAME TEXT   types TEXT into the entry named NAME (or picks the date dd/MM/yyyy, or a
//                    picker's item that reads TEXT);
//                    NAME:N is the Nth entry of that name (type EntryField:2 … on a page of two)
//   tap WHAT         taps the element named WHAT, or the button, text or link in a text that
//                    reads WHAT (a switch turns over)
//   back             presses the back key (at the app's first page, the app closes and the host ends)
//   open LINK        a link tapped in another app while the app runs (MainActivity started with it)
//   push TITLE|BODY|KEY=VALUE ...   a push message reaches the app's messaging service
//   notifications    lists the notifications in the tray; notification TEXT taps the one reading TEXT
//   background       sends the app to the background; foreground brings it back
//   show             prints the page again
//   quit             ends
// The app's settings (appsettings.json) point APIs.BasePath at the BankApi on 127.0.0.1.
using AndroidHost;

Phone.Start(args.FirstOrDefault());
await Screen.Settle();
Console.WriteLine(Screen.Describe());

string line;
while ((line = Console.ReadLine()) != null)
{
    var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
    if (parts.Length == 0) continue;
    string problem = null;
    switch (parts[0].ToLowerInvariant())
    {
        case "type" when parts.Length == 3: problem = Screen.Type(parts[1], parts[2]); break;
        case "tap" when parts.Length >= 2: problem = Screen.Tap(string.Join(' ', parts.Skip(1))); break;
        case "back": problem = Phone.Back(); break;
        case "open" when parts.Length == 2: problem = Phone.Open(parts[1]); break;
        case "push" when parts.Length >= 2: problem = Phone.Push(line.Trim()[5..]); break;
        case "notifications": Console.WriteLine(string.Join(Environment.NewLine, Phone.Notifications.Select(n => "  (" + n + ")"))); break;
        case "notification" when parts.Length >= 2: problem = Phone.TapNotification(line.Trim()[13..]); break;
        case "background": Phone.Background(); break;
        case "foreground": Phone.Foreground(); break;
        case "show": break;
        case "quit": return;
        default: problem = "commands: type NAME TEXT | tap WHAT | back | open LINK | push TITLE|BODY|KEY=VALUE ... | notifications | notification TEXT | background | foreground | show | quit"; break;
    }
    Console.WriteLine($"> {line.Trim()}");
    if (problem != null) Console.WriteLine("  " + problem);
    if (Phone.Activity.IsFinishing) return;
    await Screen.Settle();
    Console.WriteLine(Screen.Describe());
}
