// Android platform stand-in plumbing (no Android type): the device's screen on the console. Dialogs, sheets,
// activities and permission requests open "screens" printed as text; the person (or a test through Answer)
// answers the top one with an item's number, a button's text, a radio button's text, a value or `back`.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;

namespace Android.App
{
    // Something open on the screen that takes an answer line.
    public interface IDeviceScreen
    {
        string Text();

        // False when the line is no answer here.
        bool Answer(string line);
    }

    public static partial class Device
    {
        private static readonly List<IDeviceScreen> screens = new List<IDeviceScreen>();

        // Every text the device printed (screens, toasts, notifications, started intents), oldest first.
        public static readonly List<string> Shown = new List<string>();

        // Set to stop printing to the console; Shown still records.
        public static bool Quiet { get; set; }

        // Other apps on the device, by package name (this app is always installed).
        public static readonly HashSet<string> InstalledPackages = new HashSet<string>();

        // URL schemes some app on the device opens (a browser, the store, mail).
        public static readonly HashSet<string> Schemes = new HashSet<string> { "http", "https", "market", "mailto" };

        public static bool PlayServicesAvailable { get; set; } = true;

        public static bool NightMode { get; set; }

        public static int DisplayWidth { get; set; } = 1080;
        public static int DisplayHeight { get; set; } = 1920;
        public static float Density { get; set; } = 2f;

        // Folder of the app's files: Resources/ and Properties/AndroidManifest.xml.
        public static string AppDir { get; set; } = AppContext.BaseDirectory;

        // The app's data folder (shared_prefs, granted permissions), below MyDocuments where the game keeps its saves.
        public static string DataDir => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Application.Context.PackageName);

        public static string LastShown
        {
            get { lock (Shown) return Shown.Count > 0 ? Shown[Shown.Count - 1] : null; }
        }

        public static IReadOnlyList<IDeviceScreen> Screens
        {
            get { lock (screens) return screens.ToArray(); }
        }

        public static IDeviceScreen Top
        {
            get { lock (screens) return screens.LastOrDefault(); }
        }

        public static void Print(string text)
        {
            lock (Shown) Shown.Add(text);
            if (!Quiet)
                Console.WriteLine(text);
        }

        public static void Open(IDeviceScreen screen)
        {
            lock (screens) screens.Add(screen);
            Print(screen.Text());
        }

        public static void Close(IDeviceScreen screen)
        {
            bool wasTop;
            lock (screens)
            {
                wasTop = screens.LastOrDefault() == screen;
                screens.Remove(screen);
            }
            if (wasTop && Top is IDeviceScreen below && !Quiet)
                Console.WriteLine("(back to) " + FirstLine(below.Text()));
        }

        // An answer line as typed on the console; delivered on the UI thread after the current frame.
        public static void Answer(string line)
        {
            UiThread.Post(() => AnswerNow(line));
        }

        public static void RunPending() => UiThread.RunPending();

        private static void AnswerNow(string line)
        {
            line = (line ?? "").Trim();
            if (line.Length == 0)
                return;
            IDeviceScreen top = Top;
            if (DeviceLine(line))
                return;
            if (home)
                Print("(the home screen takes no answer: `device open` opens " + AppLabel + ")");
            else if (top == null)
                Print("(nothing on the screen takes an answer: " + line + ")");
            else if (!top.Answer(line))
                Print("(not an answer here: " + line + ")\n" + top.Text());
        }

        private static bool home;
        private static TimeSpan clockMovedOn;

        // The phone's own keys, typed on the console: `device home` (the Home key), `device open` (the app's icon),
        // `device reboot`, and `device clock +2d` (also h, m), which moves the clock on and fires the alarms due by then.
        private static bool DeviceLine(string line)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length < 2 || !Same(words[0], "device"))
                return false;
            var by = System.Text.RegularExpressions.Regex.Match(words.Last(), @"^\+(\d+)([dhm])$");
            switch (words[1].ToLowerInvariant())
            {
                case "home": GoHome(); break;
                case "open": Reopen(); break;
                case "reboot": Reboot(); break;
                case "clock" when words.Length == 3 && by.Success:
                    int n = int.Parse(by.Groups[1].Value);
                    clockMovedOn += by.Groups[2].Value == "d" ? TimeSpan.FromDays(n) : by.Groups[2].Value == "h" ? TimeSpan.FromHours(n) : TimeSpan.FromMinutes(n);
                    Print("[device] the clock shows " + (DateTime.Now + clockMovedOn));
                    FireDueAlarms(DateTime.Now + clockMovedOn);
                    break;
                default: return false;
            }
            return true;
        }

        // The Home key: the app's activity leaves the screen (pause, stop) and the app runs in the background.
        private static void GoHome()
        {
            if (home)
                return;
            home = true;
            Activity top = Activities.LastOrDefault();
            top?.Perform("pause");
            top?.Perform("stop");
            Print("[device] the home screen; " + AppLabel + " is in the background");
        }

        private static void Reopen()
        {
            if (!home)
                return;
            home = false;
            Activity top = Activities.LastOrDefault();
            top?.Perform("restart");
            top?.Perform("start");
            top?.Perform("resume");
            Print(Top?.Text() ?? "");
        }

        // A reboot: the app is in the background (its process is kept, a stand-in's limit), its alarms and
        // notifications are gone, and its receivers whose intent filter names BOOT_COMPLETED hear it.
        private static void Reboot()
        {
            GoHome();
            foreach (Alarm a in Alarms)
                AlarmManager.Instance.Cancel(a.Operation);
            NotificationManager.Instance.Active.Clear();
            Print("[device] rebooted");
            foreach (Type receiver in TypesOf(AppAssembly).Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t)))
                if (receiver.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(Intent.ActionBootCompleted)))
                    Broadcast(Application.Context, new Intent(Application.Context, receiver).SetAction(Intent.ActionBootCompleted));
        }

        // Reads answers from standard input until it ends.
        public static void StartConsole()
        {
            var reader = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                    Answer(line);
            });
            reader.IsBackground = true;
            reader.Name = "console";
            reader.Start();
        }

        internal static bool Same(string a, string b) => string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

        internal static string FirstLine(string text) => text.Split('\n')[0];
    }
}
