// The launcher: starts the app as Android does (written by the device issue).
namespace Launcher
{
    public static class Program
    {
        public static int Main(string[] args) => 0;
    }
}
