// Stand-in for the supplier platform's API server (not to be had here).
using System;
using System.IO;
using System.Net;
using System.Threading;
using Thrift.Protocol;
using Thrift.Transport;

namespace SupplierHub
{
    /// <summary>
    /// Serves the project's own VirtualSupplierService.Processor over HTTP POST on
    /// http://127.0.0.1:port/calsazo/, one request at a time.
    /// </summary>
    public class HubServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly VirtualSupplierService.Processor processor;

        public HubServer(int port, Hub hub)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/calsazo/");
            processor = new VirtualSupplierService.Processor(hub);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;  // Stop closed the listener
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            MemoryStream reply = new MemoryStream();
            if (context.Request.HttpMethod != "POST")
            {
                response.StatusCode = 405;
            }
            else
            {
                try
                {
                    TBinaryProtocol prot = new TBinaryProtocol(new TStreamTransport(context.Request.InputStream, reply));
                    processor.Process(prot, prot);
                    response.ContentType = "application/x-thrift";
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    response.StatusCode = 500;
                    reply.SetLength(0);
                }
            }
            response.OutputStream.Write(reply.ToArray());
            response.Close();
        }
    }
}
