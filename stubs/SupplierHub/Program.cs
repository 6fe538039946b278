// Stand-in for the supplier platform's API server (not to be had here).
using System;
using System.Threading;

namespace SupplierHub
{
    public static class Program
    {
        /// <summary>
        /// dotnet run --project stubs/SupplierHub -- &lt;port&gt; &lt;data.json&gt;
        /// </summary>
        public static void Main(string[] args)
        {
            HubServer server = new HubServer(int.Parse(args[0]), Hub.Load(args[1]));
            server.Start();
            Console.WriteLine("SupplierHub listening on http://127.0.0.1:" + args[0] + "/calsazo/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
