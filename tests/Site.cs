using System;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Windows;
using WCFRiaServices;
using Xunit;

// The app and the stand-ins share static state (Application.Current, the dispatcher, standard error).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Starts the MyDomainService replacement in this process on a free loopback port, and drives the app
    // through the Silverlight stand-in as the example does.
    internal static class Site
    {
        /// <summary>
        /// The service starts once per test process, on first use of Address.
        /// </summary>
        private static readonly Lazy<string> address = new Lazy<string>(StartService);

        public static string Address => address.Value;

        public static App Start(string site)
        {
            var app = new App();
            app.Host.Source = new Uri(site);
            // Startup runs on the dispatcher, and Run blocks until nothing is queued and no
            // asynchronous operation is outstanding.
            Run(app.RaiseStartup);
            return app;
        }

        public static void Run(Action action)
        {
            Deployment.Current.Dispatcher.BeginInvoke(action);
            Deployment.Current.Dispatcher.RunUntilIdle();
        }

        public static int FreePort()
        {
            // Port 0 makes the system choose a free port; the listener is stopped so the caller
            // can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        // The keys of the service's data file rows, parts joined by '/'.
        public static string[] Keys(string entitySet, params string[] members)
        {
            JsonElement rows = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "northwind.json"))).RootElement.GetProperty(entitySet);
            // Each part is the JSON value's text, so OrderID 10643 and ProductID 28 give
            // "10643/28".
            return rows.EnumerateArray().Select(row => string.Join("/", members.Select(member => row.GetProperty(member).ToString()))).ToArray();
        }

        private static string StartService()
        {
            string site = $"http://127.0.0.1:{FreePort()}/";
            MethodInfo main = Assembly.Load("MyDomainService").EntryPoint;
            // A background thread lets the test process exit while the service's Run still blocks.
            new Thread(() => main.Invoke(null, new object[] { new[] { "--urls", site } })) { IsBackground = true }.Start();
            using var http = new HttpClient();
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    // Any response counts as up, including 404 for the unmapped root; a refused
                    // connection surfaces from Wait as AggregateException.
                    http.GetAsync(site).Wait();
                    return site;
                }
                catch (AggregateException) when (attempt < 100)
                {
                    Thread.Sleep(100);
                }
            }
        }
    }
}
