using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalreVex.Contents;

namespace ZalreVex.Tests
{
    /// <summary>
    /// Starts the stand-in server (stubs/ApiServer) on a free port of 127.0.0.1 and points the
    /// program's settings at it before anything touches Common.
    /// </summary>
    public class AppFixture : IDisposable
    {
        public readonly string Url;
        private readonly Process server;

        public AppFixture()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            Url = "http://127.0.0.1:" + port;
            Environment.SetEnvironmentVariable("ZALREVEX_API_PATH", Url);
            Environment.SetEnvironmentVariable("ZALREVEX_API_LOG_PATH", Url + "/v1/");
            Environment.SetEnvironmentVariable("ZALREVEX_SOCKET_PATH", "ws://127.0.0.1:" + port);
            Environment.SetEnvironmentVariable("ZALREVEX_DOWNLOAD_PATH", Url + "/");
            Environment.SetEnvironmentVariable("ZALREVEX_IP_PATH", Url + "/ip");
            // Without a sound device Mono's SoundPlayer never ends a sound (each spins a thread):
            // ALSA's null device takes the notification sounds instead.
            string alsa = Path.Combine(Path.GetTempPath(), "zalrevex-null-alsa.conf");
            File.WriteAllText(alsa, "pcm.!default { type null }\n");
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", alsa);

            // As Program.Main does: thumbnails loading on Mono must not take every connection.
            ServicePointManager.DefaultConnectionLimit = 20;

            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            string dll = Directory.GetFiles(Path.Combine(root, "stubs", "ApiServer", "bin"), "ApiServer.dll", SearchOption.AllDirectories).First();
            server = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls " + Url)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();

            for (int i = 0; Get("/status.json") == null; i++)
            {
                Assert.True(i < 100, "stand-in server did not start");
                Thread.Sleep(200);
            }
        }

        /// <summary>GET on the stand-in server; null when it does not answer.</summary>
        public string Get(string path)
        {
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                    return client.DownloadString(Url + path);
            }
            catch (WebException)
            {
                return null;
            }
        }

        /// <summary>A customer-side or test call on the stand-in server.</summary>
        public JToken Post(string path)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
                return JObject.Parse(client.UploadString(Url + path, ""))["data"];
        }

        /// <summary>Waits until the condition holds, for at most the given seconds.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 15)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out waiting");
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            if (!server.HasExited)
                server.Kill();
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
