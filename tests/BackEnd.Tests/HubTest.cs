using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using CalsaZo;
using SupplierHub;
using Xunit;

// The tests swap Console.Out to read what the Controller prints.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    /// <summary>
    /// Each test gets the stand-in server, loaded afresh from hub.json on a free loopback port, and
    /// a Controller pointed at it with the data's pid and key.
    /// </summary>
    public abstract class HubTest : IDisposable
    {
        protected const string Key = "hub22-7f3c9a";
        protected readonly Controller controller = new Controller();
        private readonly HubServer server;

        protected HubTest()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new HubServer(port, Hub.Load(Path.Combine(AppContext.BaseDirectory, "hub.json")));
            server.Start();
            controller.host = "http://127.0.0.1:" + port;
            controller.pid = 22;
            controller.sign_key = Key;
        }

        public void Dispose()
        {
            server.Stop();
        }

        protected static string Printed(Action job)
        {
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                job();
            }
            finally
            {
                Console.SetOut(console);
            }
            return printed.ToString();
        }
    }
}
