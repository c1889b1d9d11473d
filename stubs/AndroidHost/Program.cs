// The short example that does Android's part and no more: it creates MainApplication and
// MainActivity through the stand-in lifecycle (stubs/Android), so that MAUI creates the window and
// the App and runs App.OnStart, then prints the page shown and its visible texts. It then reads
// commands, one a line, and does what a finger would:
//   type NAME TEXT   types TEXT into the entry named NAME (or picks the date dd/MM/yyyy)
//   tap WHAT         taps the element named WHAT, or the button or text that reads WHAT
//   back             goes back
//   push TITLE|BODY|KEY=VALUE ...   a push message reaches the app's messaging service
//   notifications    lists the notifications in the tray; notification TEXT taps the one reading TEXT
//   background       sends the app to the background; foreground brings it back
//   show             prints the page again
//   quit             ends
// The app's settings (appsettings.json) point APIs.BasePath at the BankApi on 127.0.0.1.
using Android.App;
using Android.Runtime;
using AndroidHost;
using MesComptes;

var android = new Instrumentation();
var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
android.CallApplicationOnCreate(application);
var activity = new MainActivity();
android.CallActivityOnCreate(activity, null);
android.CallActivityOnResume(activity);
Phone.Activity = activity;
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
        case "back": problem = await Screen.Back(); break;
        case "push" when parts.Length >= 2: problem = Phone.Push(line.Trim()[5..]); break;
        case "notifications": Console.WriteLine(string.Join(Environment.NewLine, Phone.Notifications.Select(n => "  (" + n + ")"))); break;
        case "notification" when parts.Length >= 2: problem = Phone.TapNotification(line.Trim()[13..]); break;
        case "background": Phone.Background(); break;
        case "foreground": Phone.Foreground(); break;
        case "show": break;
        case "quit": return;
        default: problem = "commands: type NAME TEXT | tap WHAT | back | push TITLE|BODY|KEY=VALUE ... | notifications | notification TEXT | background | foreground | show | quit"; break;
    }
    Console.WriteLine($"> {line.Trim()}");
    if (problem != null) Console.WriteLine("  " + problem);
    await Screen.Settle();
    Console.WriteLine(Screen.Describe());
}
