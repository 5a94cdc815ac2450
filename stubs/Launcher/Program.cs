// The launcher: does the device's part in starting the app, as Android does. It finds the app's [Application]
// class and its [Activity(MainLauncher = true)] activity by reflection, creates them and calls their OnCreate
// (Device.StartApp) after the Java VM stand-in has loaded the binding assemblies (JavaVm.Start), and serves the UI thread (the game's loop) and the console's answers until the game
// window closes.
using System.Reflection;
using Android.App;

namespace Launcher
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // A device always has the app's files folder; .NET finds MyDocuments only where ~/Documents exists.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "Documents"));
            Device.PlayServicesAvailable = System.Environment.GetEnvironmentVariable("CUBEXNA_NO_PLAY_SERVICES") != "1";
            // Such a device has no store app either.
            if (!Device.PlayServicesAvailable)
                Device.Schemes.Remove("market");
            Device.AppAssembly = Assembly.Load("CubeXNA");
            Java.Interop.JavaVm.Start();
            Device.StartConsole();
            Device.StartApp();
            return 0;
        }
    }
}
