/*
 * A test builds a request with the generated client, writes it into one MemoryStream, lets the
 * Processor read it and write its reply into a second, then reads that reply back with the client.
 * Both cases expect the reply to be a TApplicationException, whose Type the tests check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The generated Client and Processor joined in memory: the client writes a request, the
    /// Processor answers it, the client's recv_ reads the reply.
    /// </summary>
    public class ProcessorTests
    {
        /// <summary>
        /// Returns null from every method, so the Processor has no result to send for any call it
        /// recognises.
        /// </summary>
        private class NullIface : VirtualSupplierService.Iface
        {
            public Dictionary<string, Dictionary<string, int>> getUnOdredProductInfos(int pid, long time, string sign) { return null; }
            public Dictionary<string, Dictionary<string, int>> getSupplierProductList(int pid, long time, string sign) { return null; }
            public List<odrinfo> getHistoryOdr(int pid, long time, string sign, string date) { return null; }
            public Dictionary<string, Dictionary<string, Dictionary<string, int>>> getOdrInfos(int pid, long time, string sign) { return null; }
            public operResult confirmInStock(int pid, long time, string sign, string odrCode, Dictionary<string, Dictionary<string, int>> odrInfo) { return null; }
            public operResult confirmDelivery(int pid, long time, string sign, List<string> odrCodes, string dstCorp, string dstCode) { return null; }
            public operResult updateProductSizeInfos(int pid, long time, string sign, Dictionary<string, Dictionary<string, int>> productInfo) { return null; }
            public string test(int pid, long time, string sign) { return null; }
        }

        /// <summary>
        /// The client's transport reads from reply and writes to request, and the server's
        /// transport has the two streams the other way round, so the same pair of streams carries
        /// the call there and back.
        /// </summary>
        private static TApplicationException Answer(Action<VirtualSupplierService.Client> send)
        {
            MemoryStream request = new MemoryStream();
            MemoryStream reply = new MemoryStream();
            VirtualSupplierService.Client client = new VirtualSupplierService.Client(new TBinaryProtocol(new TStreamTransport(reply, request)));
            send(client);
            // Rewound so the Processor reads the request from its first byte; reply is rewound
            // likewise before the client reads it.
            request.Position = 0;
            TBinaryProtocol server = new TBinaryProtocol(new TStreamTransport(request, reply));
            Assert.True(new VirtualSupplierService.Processor(new NullIface()).Process(server, server));
            reply.Position = 0;
            // recv_test serves for any call here because an exception reply is read and thrown
            // before the client looks at a result.
            return Assert.Throws<TApplicationException>(() => client.recv_test());
        }

        [Fact]
        public void An_unknown_method_is_answered_with_UnknownMethod()
        {
            TApplicationException e = Answer(client =>
            {
                // The header names a method the service lacks, and sequence id 7 is arbitrary; the
                // test_args body that follows keeps the message well formed.
                client.OutputProtocol.WriteMessageBegin(new TMessage("noSuchMethod", TMessageType.Call, 7));
                new VirtualSupplierService.test_args { Pid = 22 }.Write(client.OutputProtocol);
                client.OutputProtocol.WriteMessageEnd();
            });

            Assert.Equal(TApplicationException.ExceptionType.UnknownMethod, e.Type);
        }

        [Fact]
        public void A_handler_returning_null_reaches_the_client_as_MissingResult()
        {
            // send_test writes a complete, valid call, so the only fault is the null string
            // NullIface returns.
            TApplicationException e = Answer(client => client.send_test(22, 0, "sign"));

            Assert.Equal(TApplicationException.ExceptionType.MissingResult, e.Type);
        }
    }
}
