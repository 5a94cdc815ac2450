// Android platform stand-in plumbing (no Android type): how the console device starts the app, its
// activities and receivers, opens other apps' intents, asks for permissions and fires alarms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.Content;
using Android.Content.PM;

namespace Android.App
{
    public static partial class Device
    {
        private static Assembly appAssembly;
        private static readonly List<Activity> activities = new List<Activity>();
        private static HashSet<string> granted;

        // Permissions a person must grant on the device (the others are granted when the manifest names them).
        private static readonly string[] runtimePermissions =
        {
            "android.permission.POST_NOTIFICATIONS", "android.permission.CAMERA", "android.permission.RECORD_AUDIO",
            "android.permission.ACCESS_FINE_LOCATION", "android.permission.ACCESS_COARSE_LOCATION", "android.permission.READ_CONTACTS",
        };

        // The app's assembly: the one with an [Application] class or a launcher activity.
        public static Assembly AppAssembly
        {
            get => appAssembly ??= AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => TypesOf(a).Any(IsAppEntry));
            set => appAssembly = value;
        }

        public static Type ApplicationType => TypesOf(AppAssembly).FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && t.IsDefined(typeof(ApplicationAttribute)));

        public static Type MainActivity => TypesOf(AppAssembly).FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);

        // The activities running, the top one last.
        public static IReadOnlyList<Activity> Activities
        {
            get { lock (activities) return activities.ToArray(); }
        }

        public static IReadOnlyList<Alarm> Alarms
        {
            get { lock (AlarmManager.Instance.alarms) return AlarmManager.Instance.alarms.ToArray(); }
        }

        private static bool IsAppEntry(Type t) =>
            t.IsDefined(typeof(ApplicationAttribute)) || t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true;

        private static IEnumerable<Type> TypesOf(Assembly a)
        {
            if (a == null || a.IsDynamic || a == typeof(Device).Assembly)
                return Type.EmptyTypes;
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        // The app's name as the manifest gives it.
        public static string AppLabel => AppManifest.Label;

        internal static string LabelOf(Type activity) => Android.Content.Res.ResourceTable.Text(activity.GetCustomAttribute<ActivityAttribute>()?.Label) ?? activity.Name;

        private static object Create(Type type)
        {
            ConstructorInfo peer = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(Android.Runtime.JniHandleOwnership) }, null);
            return peer != null && type.GetConstructor(Type.EmptyTypes) == null
                ? peer.Invoke(new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer })
                : Activator.CreateInstance(type, true);
        }

        // Starts the app as Android does: its Application (OnCreate), then its launcher activity. A DesktopGL game
        // runs its loop inside the activity's OnCreate; its OnStart and OnResume then run on the game's thread
        // between the first frames. Returns when the game window closed, or when the last activity finished.
        public static void StartApp()
        {
            Type appType = ApplicationType;
            if (appType != null)
                ((Application)Create(appType)).OnCreate();
            Type main = MainActivity ?? throw new InvalidOperationException("The app has no [Activity(MainLauncher = true)]");
            var activity = (Activity)Create(main);
            activity.Intent = new Intent(Application.Context, main).SetAction(Intent.ActionMain);
            Push(activity);
            int below = Screens.Count;

            int resumed = 0;
            bool gameSeen = false;
            void Resume()
            {
                if (Interlocked.Exchange(ref resumed, 1) == 0)
                    Show(activity, below);
            }
            var watcher = new Thread(() =>
            {
                while (Volatile.Read(ref resumed) == 0)
                {
                    if (UiThread.GameRunning)
                    {
                        gameSeen = true;
                        UiThread.Post(Resume);
                        return;
                    }
                    Thread.Sleep(20);
                }
            });
            watcher.IsBackground = true;
            watcher.Start();
            activity.Perform("create");
            Resume();
            if (gameSeen)
            {
                // The game window closed: the activity leaves the screen, then the app's process ends.
                if (!activity.IsFinishing)
                {
                    activity.Perform("pause");
                    activity.Perform("stop");
                }
                lock (activities)
                    activities.Clear();
                return;
            }
            while (Activities.Count > 0)
                Thread.Sleep(50);
        }

        private static void Push(Activity activity)
        {
            lock (activities)
                activities.Add(activity);
        }

        // The activity's screen goes below the dialogs it opened while it was created.
        private static void Show(Activity activity, int index)
        {
            activity.Perform("start");
            activity.Perform("resume");
            var screen = new ActivityScreen(activity);
            lock (screens)
                screens.Insert(Math.Min(index, screens.Count), screen);
            Print(Top == screen ? screen.Text() : screen.Text() + "\n(on top of it) " + FirstLine(Top.Text()));
            activity.OnAttachedToWindow();
            activity.OnWindowFocusChanged(true);
        }

        // StartActivity: an activity of the app is created and shown over the current one; a URL, a share or a
        // chooser prints what the device would open; a scheme no app handles throws ActivityNotFoundException.
        internal static void StartActivity(Context from, Intent intent)
        {
            if (intent.Component != null)
            {
                UiThread.Post(() => Launch(intent));
                return;
            }
            switch (intent.Action)
            {
                case Intent.ActionView when intent.Data != null:
                    if (!Schemes.Contains(intent.Data.Scheme ?? ""))
                        throw new ActivityNotFoundException("No Activity found to handle Intent { act=" + intent.Action + " dat=" + intent.Data + " }");
                    Print("[opens] " + intent.Data);
                    break;
                case Intent.ActionChooser:
                    Print("[chooser] " + intent.GetStringExtra(Intent.ExtraTitle) + ": " + intent.Extras[Intent.ExtraIntent]);
                    break;
                case Intent.ActionSend:
                    Print("[share] " + intent);
                    break;
                case Intent.ActionMain when intent.Package != null:
                    Print("[opens app] " + intent.Package);
                    break;
                default:
                    throw new ActivityNotFoundException("No Activity found to handle Intent { " + intent + " }");
            }
        }

        private static void Launch(Intent intent)
        {
            var activity = (Activity)Create(intent.Component);
            activity.Intent = intent;
            Activity below = Activities.LastOrDefault();
            below?.Perform("pause");
            Push(activity);
            int index = Screens.Count;
            activity.Perform("create");
            Show(activity, index);
            below?.OnWindowFocusChanged(false);
            below?.Perform("stop");
        }

        internal static void FinishActivity(Activity activity)
        {
            activity.Perform("pause");
            lock (activities)
                activities.Remove(activity);
            Close(Screens.OfType<ActivityScreen>().FirstOrDefault(s => s.Activity == activity));
            Activity below = Activities.LastOrDefault();
            if (below != null)
            {
                below.Perform("restart");
                below.Perform("start");
                below.Perform("resume");
                below.OnWindowFocusChanged(true);
            }
            activity.OnWindowFocusChanged(false);
            activity.Perform("stop");
            activity.Perform("destroy");
            activity.OnDetachedFromWindow();
        }

        // A broadcast to one of the app's receivers: a new receiver object hears it.
        internal static void Broadcast(Context context, Intent intent)
        {
            if (intent.Component == null || !typeof(BroadcastReceiver).IsAssignableFrom(intent.Component))
                return;
            UiThread.Post(() => ((BroadcastReceiver)Create(intent.Component)).OnReceive(context, intent));
        }

        // A device as after a reboot with a fresh app (for tests): nothing open, nothing printed, no alarms or
        // notifications, SharedPreferences and granted permissions read again from their files.
        public static void Reset()
        {
            lock (screens)
                screens.Clear();
            lock (activities)
                activities.Clear();
            lock (Shown)
                Shown.Clear();
            foreach (Alarm a in Alarms)
                AlarmManager.Instance.Cancel(a.Operation);
            NotificationManager.Instance.Active.Clear();
            SharedPreferences.Forget();
            granted = null;
        }

        // Fires the alarms due by the given time (a test's way to let time pass).
        public static void FireDueAlarms(DateTime now)
        {
            long millis = new DateTimeOffset(now).ToUnixTimeMilliseconds();
            foreach (Alarm a in Alarms.Where(a => a.TriggerAtMillis <= millis).OrderBy(a => a.TriggerAtMillis))
                AlarmManager.Instance.Fire(a);
        }

        private static string GrantedFile => Path.Combine(DataDir, "granted_permissions");

        // The permissions the person granted, kept in the app's data folder.
        public static HashSet<string> Granted
        {
            get
            {
                if (granted == null)
                    granted = File.Exists(GrantedFile) ? new HashSet<string>(File.ReadAllLines(GrantedFile)) : new HashSet<string>();
                return granted;
            }
        }

        private static bool Declared(string permission) => !AppManifest.Exists || AppManifest.Permissions.Contains(permission);

        internal static bool IsGranted(string permission) =>
            Declared(permission) && (!runtimePermissions.Contains(permission) || Granted.Contains(permission));

        // Asks the person for each runtime permission not yet granted, then tells the activity.
        internal static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            UiThread.Post(() => Ask(activity, permissions, requestCode, 0));
        }

        private static void Ask(Activity activity, string[] permissions, int requestCode, int index)
        {
            while (index < permissions.Length && (IsGranted(permissions[index]) || !Declared(permissions[index])))
                index++;
            if (index < permissions.Length)
            {
                Open(new PermissionScreen(permissions[index], allow =>
                {
                    if (allow)
                    {
                        Granted.Add(permissions[index]);
                        Directory.CreateDirectory(DataDir);
                        File.WriteAllLines(GrantedFile, Granted);
                    }
                    Ask(activity, permissions, requestCode, index + 1);
                }));
                return;
            }
            activity.OnRequestPermissionsResult(requestCode, permissions,
                permissions.Select(p => IsGranted(p) ? Permission.Granted : Permission.Denied).ToArray());
        }

        private sealed class PermissionScreen : IDeviceScreen
        {
            private readonly string permission;
            private readonly Action<bool> answered;

            internal PermissionScreen(string permission, Action<bool> answered)
            {
                this.permission = permission;
                this.answered = answered;
            }

            public string Text() => "[permission] Allow " + AppManifest.Label + " to use " + permission.Replace("android.permission.", "") + "?\n  [Allow] [Don't allow]";

            public bool Answer(string line)
            {
                bool allow = Same(line, "allow");
                if (!allow && !Same(line, "don't allow") && !Same(line, "back"))
                    return false;
                Close(this);
                answered(allow);
                return true;
            }
        }

        // An activity on the screen: its title and the texts of its content view.
        private sealed class ActivityScreen : IDeviceScreen
        {
            internal ActivityScreen(Activity activity) { Activity = activity; }

            internal Activity Activity { get; }

            public string Text()
            {
                var sb = new StringBuilder("[activity] " + Activity.Title + "\n");
                if (Activity.Window.Content != null)
                    Activity.Window.Content.Describe(sb, "  ");
                else if (UiThread.GameRunning)
                    sb.Append("  (the game window)\n");
                sb.Append("  [back]");
                if (Activity.GetType().GetCustomAttribute<ActivityAttribute>()?.ParentActivity != null)
                    sb.Append(" [home]");
                return sb.ToString();
            }

            public bool Answer(string line)
            {
                if (Same(line, "back"))
                    Activity.DispatchBack();
                else if (Same(line, "home"))
                    Activity.OnOptionsItemSelected(new Android.Views.MenuItem(Android.Resource.Id.Home));
                else
                    return Activity.Window.Content?.AnswerTo(line) ?? false;
                return true;
            }
        }
    }
}
