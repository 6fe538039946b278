// Stand-in for the Thrift C# runtime (not to be had here): only the members this project calls.
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Thrift.Transport
{
    /// <summary>
    /// Carries a protocol's bytes. Read fills the whole requested count or throws.
    /// </summary>
    public abstract class TTransport
    {
        public abstract void Read(byte[] buf, int off, int len);
        public abstract void Write(byte[] buf, int off, int len);
        public abstract void Flush();
    }

    /// <summary>
    /// Reads from one stream and writes to another, as a server does with a request and its reply.
    /// </summary>
    public class TStreamTransport : TTransport
    {
        private readonly Stream input;
        private readonly Stream output;

        public TStreamTransport(Stream input, Stream output)
        {
            this.input = input;
            this.output = output;
        }

        public override void Read(byte[] buf, int off, int len)
        {
            input.ReadExactly(buf, off, len);
        }

        public override void Write(byte[] buf, int off, int len)
        {
            output.Write(buf, off, len);
        }

        public override void Flush()
        {
            output.Flush();
        }
    }

    /// <summary>
    /// Buffers what is written; Flush POSTs it to the Uri and keeps the response body for the reads
    /// that follow.
    /// </summary>
    public class THttpClient : TTransport
    {
        private static readonly HttpClient http = new HttpClient();

        private readonly Uri uri;
        private MemoryStream outBuf = new MemoryStream();
        private Stream inBuf = Stream.Null;

        public THttpClient(Uri uri)
        {
            this.uri = uri;
        }

        public override void Read(byte[] buf, int off, int len)
        {
            inBuf.ReadExactly(buf, off, len);
        }

        public override void Write(byte[] buf, int off, int len)
        {
            outBuf.Write(buf, off, len);
        }

        public override void Flush()
        {
            ByteArrayContent content = new ByteArrayContent(outBuf.ToArray());
            outBuf = new MemoryStream();
            content.Headers.ContentType = new MediaTypeHeaderValue("application/x-thrift");
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, uri) { Content = content };
            using (HttpResponseMessage response = http.Send(request))
            {
                response.EnsureSuccessStatusCode();
                MemoryStream body = new MemoryStream();
                response.Content.ReadAsStream().CopyTo(body);
                body.Position = 0;
                inBuf = body;
            }
        }
    }
}
