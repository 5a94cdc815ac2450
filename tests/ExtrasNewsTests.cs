/*
 * Serves news JSON from a local HttpListener and starts the app several times in one folder to see
 * how each payload changes the game. The app takes the news address from CUBEXNA_NEWS_URL, so each
 * test sets it before starting and, in finally, points it at a loopback port nothing here serves.
 * Every start reuses the same folder, so stored state such as watched apps carries from one start
 * to the next, and the removal step depends on that.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Xunit;

namespace CubeXNA.Tests
{
    // A stand-in for the news server on 127.0.0.1: /news answers the JSON given, /icon.png an icon.
    sealed class NewsServer : IDisposable
    {
        /// <summary>
        /// Dispose closes it, which also ends Serve's loop.
        /// </summary>
        readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// Read on every request, so setting it between starts changes what the next start
        /// receives.
        /// </summary>
        public string Json = "";

        public NewsServer()
        {
            // Binding port 0 lets the system choose a free port; the probe is then stopped so
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(Serve);
        }

        public string Url { get; }

        /// <summary>
        /// Handles one request at a time. Once the listener closes, GetContextAsync throws and the
        /// loop returns.
        /// </summary>
        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                // Any path other than /icon.png, including /news, gets the current Json.
                byte[] body = c.Request.Url.AbsolutePath == "/icon.png"
                    ? File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Resources", "drawable", "flags.png"))
                    : Encoding.UTF8.GetBytes(Json);
                c.Response.OutputStream.Write(body);
                c.Response.Close();
            }
        }

        public void Dispose() => listener.Close();
    }

    public class ExtrasNewsTests
    {
        // The news server's JSON: an empty answer changes nothing; a forced update shows its dialog; a new app shows the
        // dialog after its timeout (yes opens it), its icon on the new-app button (which opens it too) and a new trouble
        // icon in the chooser; a removal forgets the app.
        [Fact]
        public void NewsOffersAppsChangesTheTroubleIconAndForcesUpdates()
        {
            string dir = ExtrasApp.NewFolder();
            // Sets up the device for this folder before any start, so the stored value below can
            // be written first.
            ExtrasApp.Enter(dir);
            Helper.StorageSetInt("askReviewCount", 0);
            using var server = new NewsServer();
            Environment.SetEnvironmentVariable("CUBEXNA_NEWS_URL", server.Url + "news");
            try
            {
                using (var app = ExtrasApp.Start(dir))
                {
                    // Gives the empty answer time to arrive. The activity screen stays on top and
                    // no new-app button is offered.
                    System.Threading.Thread.Sleep(1000);
                    Assert.StartsWith("[activity] Cuber", Device.Top.Text());
                    Assert.False(app.Do(() => app.Game.CanShowNewApp()));
                }

                server.Json = "{\"forced_update\":{\"android\":{\"version\":\"999\",\"link\":\"market://details?id=com.norvilix.cuber\"}}}";
                using (var app = ExtrasApp.Start(dir))
                {
                    app.Wait(() => Device.Top.Text().Contains("Update needed"));
                    int from = app.ShownCount;
                    app.Answer("OK");
                    Assert.Contains("[opens] market://details?id=com.norvilix.cuber", app.ShownSince(from));
                    // Answering OK opens the link, and the dialog returns, so the game cannot be
                    // used past it.
                    app.Wait(() => Device.Top.Text().Contains("Update needed"));
                }

                server.Json = "{\"new_app\":{\"android\":{\"title\":\"com.example.newapp\",\"link\":\"market://details?id=com.example.newapp\",\"icon\":\"" +
                    server.Url + "icon.png\"}},\"trouble\":{\"android\":{\"icon\":\"donut\"}}}";
                using (var app = ExtrasApp.Start(dir))
                {
                    app.Wait(() => Device.Top.Text().Contains("new app available: com.example.newapp"));
                    int from = app.ShownCount;
                    app.Answer("Yes");
                    Assert.Contains("[opens] market://details?id=com.example.newapp", app.ShownSince(from));
                    // The button is offered only after its icon downloads from /icon.png; the last
                    // case shows an icon that fails leaves it hidden.
                    app.Wait(() => app.Do(() => app.Game.CanShowNewApp()));
                    app.Do(() => app.Game.OnNewApp(null, null));
                    // By now both the dialog and the button have been used, and the app is watched
                    // with one appearance recorded.
                    Assert.True(Helper.IsAppWatched("com.example.newapp"));
                    Assert.Equal(1, Helper.AppAppearedCount("com.example.newapp"));
                    app.Do(() => app.Game.OnNewGame(null, null));
                    // The chooser's text now shows the changed trouble image.
                    Assert.Contains("(image trouble2)", Device.Top.Text());
                }

                // The remove flag on the same title, read at the next start, clears the watch and
                // the appearance count stored in the folder.
                server.Json = "{\"new_app\":{\"android\":{\"title\":\"com.example.newapp\",\"link\":\"\",\"remove\":true}}}";
                using (var app = ExtrasApp.Start(dir))
                {
                    app.Wait(() => !Helper.IsAppWatched("com.example.newapp"));
                    Assert.Equal(0, Helper.AppAppearedCount("com.example.newapp"));
                }

                // An icon that can't be downloaded leaves the button hidden; a touch outside the dialog ends its pause.
                server.Json = "{\"new_app\":{\"android\":{\"title\":\"com.example.other\",\"link\":\"market://details?id=com.example.other\",\"icon\":\"http://127.0.0.1:9/icon.png\"}}}";
                using (var app = ExtrasApp.Start(dir))
                {
                    app.Wait(() => Device.Top.Text().Contains("new app available: com.example.other"));
                    // Pause is read on the test thread right after Answer returns, which waits for
                    // the posts the answer made.
                    Assert.Equal(1, Game1.Pause);
                    app.Answer("outside");
                    Assert.Equal(0, Game1.Pause);
                    Assert.False(app.Do(() => app.Game.CanShowNewApp()));
                }
            }
            finally
            {
                // Later starts then find no news server, rather than this one after it has closed.
                Environment.SetEnvironmentVariable("CUBEXNA_NEWS_URL", "http://127.0.0.1:9/");
            }
        }

        // Remove ads, with a new app received, forgets the app: the game goes on (unpaid) and the new-app button is gone.
        [Fact]
        public void RemoveAdsAfterTheNewsLeavesNothingToPromote()
        {
            string dir = ExtrasApp.NewFolder();
            using var server = new NewsServer();
            server.Json = "{\"new_app\":{\"android\":{\"title\":\"com.example.newapp\",\"link\":\"market://details?id=com.example.newapp\",\"icon\":\"" +
                server.Url + "icon.png\"}}}";
            Environment.SetEnvironmentVariable("CUBEXNA_NEWS_URL", server.Url + "news");
            try
            {
                // Disposed at the end of the try block, so the game has ended before finally
                // resets the address.
                using var app = ExtrasApp.Start(dir);
                app.Wait(() => app.Do(() => app.Game.CanShowNewApp()));
                app.Do(() => app.Game.OnSettings(null, null));
                // The entry is chosen by its text; AnswerItem finds its number in the list.
                app.AnswerItem("Remove ads");
                // Ten empty posts let the game run frames, so the purchase result and the button
                // state settle before the checks.
                for (int frame = 0; frame < 10; frame++)
                    app.Do(() => { });
                Assert.False(app.Do(() => app.Game.CanShowNewApp()));
                // Reads the private newAppBtn field by reflection to check that the button is
                // disabled as well as not offered.
                Assert.False(app.Do(() => ((Button)typeof(Game1).GetField("newAppBtn", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app.Game)).enabled));
            }
            finally
            {
                Environment.SetEnvironmentVariable("CUBEXNA_NEWS_URL", "http://127.0.0.1:9/");
            }
        }
    }
}
