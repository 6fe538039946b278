public class VirtualSupplierService
{
  /// <summary>
  /// The outer class holds no state of its own; it only groups the client, processor, interface and
  /// message structs, so constructing it has no effect.
  /// </summary>
  public VirtualSupplierService()
  {
  }

  /// <summary>
  /// Blocking client: each public call method writes one request and then reads exactly one reply
  /// on the same pair of protocols, so one instance must not be shared by several threads or used
  /// for overlapping calls.
  /// </summary>
  public class Client : VirtualSupplierService.Iface
  {
    /// <summary>
    /// Uses one protocol object both for reading replies and for writing requests, which suits a
    /// single two-way transport.
    /// </summary>
    public Client(Thrift.Protocol.TProtocol prot)
    : this(prot, prot)
    {
    }

    /// <summary>
    /// Keeps separate input and output protocols; replies are read from iprot and requests written
    /// to oprot, and neither is opened, checked for null or closed here.
    /// </summary>
    public Client(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      iprot_ = iprot;
      oprot_ = oprot;
    }

    /// <summary>
    /// Protocol that every recv_ method reads reply messages from; shared by all calls on this
    /// client.
    /// </summary>
    protected Thrift.Protocol.TProtocol iprot_;
    /// <summary>
    /// Protocol that every send_ method writes call messages to; each send ends by flushing its
    /// transport.
    /// </summary>
    protected Thrift.Protocol.TProtocol oprot_;
    /// <summary>
    /// Sequence id copied into every call header; nothing in this class assigns it, so it stays at
    /// the int default of zero unless a derived class changes it, and the recv_ methods never
    /// compare it with the id in the reply.
    /// </summary>
    protected int seqid_;

    /// <summary>
    /// Exposes the reply protocol, for example to reach its transport; it returns the same object
    /// the constructor stored.
    /// </summary>
    public Thrift.Protocol.TProtocol InputProtocol
    {
      get { return iprot_; }
    }
    /// <summary>
    /// Exposes the request protocol passed to the constructor, the one every send_ method writes
    /// to.
    /// </summary>
    public Thrift.Protocol.TProtocol OutputProtocol
    {
      get { return oprot_; }
    }


    /// <summary>
    /// Runs the call synchronously: the request is written and flushed first, then this thread
    /// blocks in recv until the whole reply message has been read.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> getUnOdredProductInfos(int pid, long time, string sign)
    {
      send_getUnOdredProductInfos(pid, time, sign);
      return recv_getUnOdredProductInfos();
    }

    /// <summary>
    /// Serializes one getUnOdredProductInfos request; it can be paired with a later
    /// recv_getUnOdredProductInfos call when the caller wants to split writing from reading.
    /// </summary>
    public void send_getUnOdredProductInfos(int pid, long time, string sign)
    {
      // The header carries the method name the server's processMap_ is keyed by, the Call type and
      // seqid_; a name the server does not know makes it answer with an UnknownMethod exception
      // message.
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("getUnOdredProductInfos", Thrift.Protocol.TMessageType.Call, seqid_));
      // Assigning through the properties raises each __isset flag, so pid and time are written
      // even when they are zero, while a null sign is left out by Write.
      getUnOdredProductInfos_args args = new getUnOdredProductInfos_args();
      args.Pid = pid;
      args.Time = time;
      args.Sign = sign;
      args.Write(oprot_);
      // Ending the message and then flushing pushes the buffered bytes to the transport; without
      // the flush a buffered transport may hold the request back and the following recv would
      // wait.
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads one reply and turns it into a return value; it relies on the next message on iprot_
    /// being the answer to the last send, because the reply's name and sequence id are not checked.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> recv_getUnOdredProductInfos()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      // An Exception-type message replaces the normal result struct, for example the UnknownMethod
      // error the Processor sends for a name it does not know.
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        // The message is closed before throwing so the protocol is left at the start of the next
        // message.
        iprot_.ReadMessageEnd();
        throw x;
      }
      getUnOdredProductInfos_result result = new getUnOdredProductInfos_result();
      // Read fills Success only when field 0 arrives as a map; this call's result struct declares
      // no error field, so there is no E check afterwards.
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      // A present but empty map still counts as a success and is returned as an empty dictionary,
      // not as null.
      if (result.__isset.success) {
        return result.Success;
      }
      // Reached when the reply held no usable field 0, such as a struct with only the stop marker;
      // the caller gets a MissingResult application exception instead of null.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "getUnOdredProductInfos failed: unknown result");
    }

    /// <summary>
    /// Synchronous wrapper around send_getSupplierProductList and recv_getSupplierProductList; the
    /// reply map has the same shape as getUnOdredProductInfos, but this call can also fail with
    /// InvalidOperation.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> getSupplierProductList(int pid, long time, string sign)
    {
      send_getSupplierProductList(pid, time, sign);
      return recv_getSupplierProductList();
    }

    /// <summary>
    /// Writes pid, time and sign as fields 1 to 3 of a getSupplierProductList_args struct inside
    /// one Call message, then flushes.
    /// </summary>
    public void send_getSupplierProductList(int pid, long time, string sign)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("getSupplierProductList", Thrift.Protocol.TMessageType.Call, seqid_));
      getSupplierProductList_args args = new getSupplierProductList_args();
      args.Pid = pid;
      args.Time = time;
      args.Sign = sign;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Decodes the getSupplierProductList reply: an exception message is thrown as
    /// TApplicationException, a success field is returned, and a declared error field is rethrown.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> recv_getSupplierProductList()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      getSupplierProductList_result result = new getSupplierProductList_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      // Success is checked before the error field, so if a reply set both, the map would be
      // returned and the error ignored.
      if (result.__isset.success) {
        return result.Success;
      }
      // The server puts a handler's InvalidOperation into field 1; throwing it here makes the
      // remote failure surface as a local exception of the same type.
      if (result.__isset.e) {
        throw result.E;
      }
      // Neither field present means the reply had no result; for example a handler that returned
      // null makes the server write only the stop marker, and this line then throws MissingResult.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "getSupplierProductList failed: unknown result");
    }

    /// <summary>
    /// Synchronous getHistoryOdr call; it is the only call here with a date argument and it returns
    /// a list of odrinfo structs instead of a map.
    /// </summary>
    public System.Collections.Generic.List<odrinfo> getHistoryOdr(int pid, long time, string sign, string date)
    {
      send_getHistoryOdr(pid, time, sign, date);
      return recv_getHistoryOdr();
    }

    /// <summary>
    /// Builds getHistoryOdr_args with date as field 4 besides the three shared fields, then writes
    /// and flushes one Call message.
    /// </summary>
    public void send_getHistoryOdr(int pid, long time, string sign, string date)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("getHistoryOdr", Thrift.Protocol.TMessageType.Call, seqid_));
      getHistoryOdr_args args = new getHistoryOdr_args();
      args.Pid = pid;
      args.Time = time;
      args.Sign = sign;
      // A null date is not written at all, so the server sees the field as absent and its Date
      // stays null, rather than receiving an empty string.
      args.Date = date;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads the getHistoryOdr reply; its success field is a list, decoded element by element
    /// through odrinfo.Read.
    /// </summary>
    public System.Collections.Generic.List<odrinfo> recv_getHistoryOdr()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      getHistoryOdr_result result = new getHistoryOdr_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.success) {
        return result.Success;
      }
      // An InvalidOperation thrown by the server-side handler comes back in field 1 and is thrown
      // here.
      if (result.__isset.e) {
        throw result.E;
      }
      // Thrown when the reply carried neither a list nor an error, which includes a handler that
      // returned a null list.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "getHistoryOdr failed: unknown result");
    }

    /// <summary>
    /// Synchronous getOdrInfos call returning a three-level map of strings down to ints.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>>> getOdrInfos(int pid, long time, string sign)
    {
      send_getOdrInfos(pid, time, sign);
      return recv_getOdrInfos();
    }

    /// <summary>
    /// Sends getOdrInfos with only the shared pid, time and sign arguments.
    /// </summary>
    public void send_getOdrInfos(int pid, long time, string sign)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("getOdrInfos", Thrift.Protocol.TMessageType.Call, seqid_));
      getOdrInfos_args args = new getOdrInfos_args();
      args.Pid = pid;
      args.Time = time;
      args.Sign = sign;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads the getOdrInfos reply and returns the nested map built by getOdrInfos_result.Read.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>>> recv_getOdrInfos()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      getOdrInfos_result result = new getOdrInfos_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      // The returned dictionaries are new objects built during Read, so the caller holds the only
      // references to them.
      if (result.__isset.success) {
        return result.Success;
      }
      // Field 1 holds the server's InvalidOperation; it is thrown unchanged.
      if (result.__isset.e) {
        throw result.E;
      }
      // No success and no error field: the call is reported as MissingResult.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "getOdrInfos failed: unknown result");
    }

    /// <summary>
    /// Synchronous confirmInStock call; besides the shared arguments it takes a code string and a
    /// two-level map, and returns an operResult struct.
    /// </summary>
    public operResult confirmInStock(int pid, long time, string sign, string odrCode, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> odrInfo)
    {
      send_confirmInStock(pid, time, sign, odrCode, odrInfo);
      return recv_confirmInStock();
    }

    /// <summary>
    /// Writes confirmInStock_args with odrCode as field 4 and odrInfo as field 5; either is dropped
    /// from the message when null.
    /// </summary>
    public void send_confirmInStock(int pid, long time, string sign, string odrCode, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> odrInfo)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("confirmInStock", Thrift.Protocol.TMessageType.Call, seqid_));
      confirmInStock_args args = new confirmInStock_args();
      args.Pid = pid;
      args.Time = time;
      args.Sign = sign;
      args.OdrCode = odrCode;
      // The setter stores the caller's dictionary reference, so changing that dictionary from
      // another thread while Write runs would change what is sent.
      args.OdrInfo = odrInfo;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads the confirmInStock reply; an operResult in field 0 is returned after its own Read has
    /// consumed that nested struct.
    /// </summary>
    public operResult recv_confirmInStock()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      confirmInStock_result result = new confirmInStock_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.success) {
        // The operResult returned is the object created inside confirmInStock_result.Read.
        return result.Success;
      }
      // Field 1 holds the handler's InvalidOperation; it is rethrown here.
      if (result.__isset.e) {
        throw result.E;
      }
      // Neither field arrived, so the call is reported as MissingResult.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "confirmInStock failed: unknown result");
    }

    /// <summary>
    /// Synchronous confirmDelivery call; odrCodes travels as a list of strings, with dstCorp and
    /// dstCode as two more strings.
    /// </summary>
    public operResult confirmDelivery(int pid, long time, string sign, System.Collections.Generic.List<string> odrCodes, string dstCorp, string dstCode)
    {
      send_confirmDelivery(pid, time, sign, odrCodes, dstCorp, dstCode);
      return recv_confirmDelivery();
    }

    /// <summary>
    /// Builds confirmDelivery_args with fields 4 to 6 for the code list and the two strings, then
    /// writes and flushes.
    /// </summary>
    public void send_confirmDelivery(int pid, long time, string sign, System.Collections.Generic.List<string> odrCodes, string dstCorp, string dstCode)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("confirmDelivery", Thrift.Protocol.TMessageType.Call, seqid_));
      confirmDelivery_args args = new confirmDelivery_args();
      args.Pid = pid;
      args.Time = time;
      args.Sign = sign;
      // The list keeps its order and duplicates on the wire; an empty list is sent as a list of
      // count zero, while a null list is omitted.
      args.OdrCodes = odrCodes;
      args.DstCorp = dstCorp;
      args.DstCode = dstCode;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads the confirmDelivery reply and returns its operResult or throws its InvalidOperation.
    /// </summary>
    public operResult recv_confirmDelivery()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      confirmDelivery_result result = new confirmDelivery_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.e) {
        throw result.E;
      }
      // No field set in the reply, so MissingResult is thrown.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "confirmDelivery failed: unknown result");
    }

    /// <summary>
    /// Synchronous updateProductSizeInfos call sending a two-level map as field 4 and returning an
    /// operResult.
    /// </summary>
    public operResult updateProductSizeInfos(int pid, long time, string sign, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> productInfo)
    {
      send_updateProductSizeInfos(pid, time, sign, productInfo);
      return recv_updateProductSizeInfos();
    }

    /// <summary>
    /// Writes the update request; productInfo is encoded with one count header for the outer map
    /// and one for each inner map.
    /// </summary>
    public void send_updateProductSizeInfos(int pid, long time, string sign, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> productInfo)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("updateProductSizeInfos", Thrift.Protocol.TMessageType.Call, seqid_));
      updateProductSizeInfos_args args = new updateProductSizeInfos_args();
      args.Pid = pid;
      args.Time = time;
      args.Sign = sign;
      args.ProductInfo = productInfo;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads the updateProductSizeInfos reply using the same success-then-error order as the other
    /// calls.
    /// </summary>
    public operResult recv_updateProductSizeInfos()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      updateProductSizeInfos_result result = new updateProductSizeInfos_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.e) {
        throw result.E;
      }
      // Neither success nor error arrived, so MissingResult is thrown.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "updateProductSizeInfos failed: unknown result");
    }

    /// <summary>
    /// Synchronous test call taking only the shared arguments and returning a string.
    /// </summary>
    public string test(int pid, long time, string sign)
    {
      send_test(pid, time, sign);
      return recv_test();
    }

    /// <summary>
    /// Writes a test request carrying pid, time and sign.
    /// </summary>
    public void send_test(int pid, long time, string sign)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("test", Thrift.Protocol.TMessageType.Call, seqid_));
      test_args args = new test_args();
      args.Pid = pid;
      args.Time = time;
      args.Sign = sign;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads the test reply; an empty string is a valid success, but a null string from the server
    /// is not sent, so it surfaces here as MissingResult.
    /// </summary>
    public string recv_test()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      test_result result = new test_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.e) {
        throw result.E;
      }
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "test failed: unknown result");
    }

  }
  /// <summary>
  /// Server-side dispatcher: each Process invocation reads one call and routes it to a handler
  /// method chosen by the message name.
  /// </summary>
  public class Processor : Thrift.TProcessor {
    /// <summary>
    /// Registers the eight handler methods under the exact names the Client writes in its call
    /// headers; a method without an entry here gets an UnknownMethod error reply.
    /// </summary>
    public Processor(Iface iface)
    {
      iface_ = iface;
      // Keys are case-sensitive; the dictionary indexer overwrites, so registering a name twice
      // keeps the last delegate.
      processMap_["getUnOdredProductInfos"] = getUnOdredProductInfos_Process;
      processMap_["getSupplierProductList"] = getSupplierProductList_Process;
      processMap_["getHistoryOdr"] = getHistoryOdr_Process;
      processMap_["getOdrInfos"] = getOdrInfos_Process;
      processMap_["confirmInStock"] = confirmInStock_Process;
      processMap_["confirmDelivery"] = confirmDelivery_Process;
      processMap_["updateProductSizeInfos"] = updateProductSizeInfos_Process;
      processMap_["test"] = test_Process;
    }

    /// <summary>
    /// Handles exactly one message: returns true after a reply or an UnknownMethod error has been
    /// written, and false when an IOException stopped the exchange, so a caller's loop can end the
    /// connection.
    /// </summary>
    public bool Process(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      try
      {
        Thrift.Protocol.TMessage msg = iprot.ReadMessageBegin();
        ProcessFunction fn;
        // TryGetValue leaves fn null for an unknown name, which selects the error path below.
        processMap_.TryGetValue(msg.Name, out fn);
        if (fn == null) {
          // The unread argument struct is skipped and the message closed so the input stays
          // aligned for the next call.
          Thrift.Protocol.TProtocolUtil.Skip(iprot, Thrift.Protocol.TType.Struct);
          iprot.ReadMessageEnd();
          // For example a call named getOdrInfo, without the final s, produces the text Invalid
          // method name: 'getOdrInfo'.
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '"+msg.Name+"'");
          // The error reply reuses the caller's name and sequence id so the client reads it in
          // place of the reply it waits for.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage(msg.Name, Thrift.Protocol.TMessageType.Exception, msg.SeqID));
          x.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
          // Returns true because the connection stays usable after the error reply has been
          // written.
          return true;
        }
        // The handler reads the arguments, runs the Iface method and writes the reply itself;
        // exceptions other than IOException are not caught here and leave Process.
        fn(msg.SeqID, iprot, oprot);
      }
      catch (System.IO.IOException)
      {
        // Only IOException is turned into false; other exceptions propagate to the caller of
        // Process.
        return false;
      }
      return true;
    }

    /// <summary>
    /// Handles getUnOdredProductInfos; its result struct has no error field, so nothing is caught
    /// and any exception from the handler leaves this method before a reply is written.
    /// </summary>
    public void getUnOdredProductInfos_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      getUnOdredProductInfos_args args = new getUnOdredProductInfos_args();
      // The arguments are read in full and the message closed before the handler runs, so the
      // handler never sees the protocol mid-message.
      args.Read(iprot);
      iprot.ReadMessageEnd();
      getUnOdredProductInfos_result result = new getUnOdredProductInfos_result();
      // Arguments the client left out arrive as the type defaults: 0 for pid and time, null for
      // sign.
      result.Success = iface_.getUnOdredProductInfos(args.Pid, args.Time, args.Sign);
      // The reply echoes the incoming seqid and the method name so the client's recv reads it as
      // the answer.
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("getUnOdredProductInfos", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles getSupplierProductList; an InvalidOperation from the handler is stored in the result
    /// and sent as field 1 instead of escaping.
    /// </summary>
    public void getSupplierProductList_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      getSupplierProductList_args args = new getSupplierProductList_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      getSupplierProductList_result result = new getSupplierProductList_result();
      try {
        result.Success = iface_.getSupplierProductList(args.Pid, args.Time, args.Sign);
      } catch (InvalidOperation e) {
        // Setting E raises __isset.e while __isset.success stays false, so result.Write sends the
        // error field.
        result.E = e;
      }
      // Written as a Reply even when it carries an error, since InvalidOperation is part of the
      // result struct; only unknown names use the Exception message type.
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("getSupplierProductList", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles getHistoryOdr, also passing the date argument; InvalidOperation becomes field 1 of
    /// the reply.
    /// </summary>
    public void getHistoryOdr_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      getHistoryOdr_args args = new getHistoryOdr_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      getHistoryOdr_result result = new getHistoryOdr_result();
      try {
        // A null list from the handler still raises __isset.success, which makes Write skip both
        // fields, and the client then reports MissingResult.
        result.Success = iface_.getHistoryOdr(args.Pid, args.Time, args.Sign, args.Date);
      } catch (InvalidOperation e) {
        result.E = e;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("getHistoryOdr", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles getOdrInfos; the handler's three-level map becomes field 0 of the reply.
    /// </summary>
    public void getOdrInfos_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      getOdrInfos_args args = new getOdrInfos_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      getOdrInfos_result result = new getOdrInfos_result();
      try {
        result.Success = iface_.getOdrInfos(args.Pid, args.Time, args.Sign);
      } catch (InvalidOperation e) {
        result.E = e;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("getOdrInfos", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles confirmInStock, forwarding the code string and two-level map exactly as read from
    /// the request.
    /// </summary>
    public void confirmInStock_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      confirmInStock_args args = new confirmInStock_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      confirmInStock_result result = new confirmInStock_result();
      try {
        // OdrCode or OdrInfo is null when the client omitted it; the value is passed to the
        // handler unchanged.
        result.Success = iface_.confirmInStock(args.Pid, args.Time, args.Sign, args.OdrCode, args.OdrInfo);
      } catch (InvalidOperation e) {
        result.E = e;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("confirmInStock", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles confirmDelivery, forwarding the list of codes and the two trailing strings.
    /// </summary>
    public void confirmDelivery_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      confirmDelivery_args args = new confirmDelivery_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      confirmDelivery_result result = new confirmDelivery_result();
      try {
        result.Success = iface_.confirmDelivery(args.Pid, args.Time, args.Sign, args.OdrCodes, args.DstCorp, args.DstCode);
      } catch (InvalidOperation e) {
        result.E = e;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("confirmDelivery", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles updateProductSizeInfos, forwarding the two-level productInfo map.
    /// </summary>
    public void updateProductSizeInfos_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      updateProductSizeInfos_args args = new updateProductSizeInfos_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      updateProductSizeInfos_result result = new updateProductSizeInfos_result();
      try {
        result.Success = iface_.updateProductSizeInfos(args.Pid, args.Time, args.Sign, args.ProductInfo);
      } catch (InvalidOperation e) {
        result.E = e;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("updateProductSizeInfos", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles test; a returned string becomes field 0 and an InvalidOperation becomes field 1.
    /// </summary>
    public void test_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      test_args args = new test_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      test_result result = new test_result();
      try {
        result.Success = iface_.test(args.Pid, args.Time, args.Sign);
      } catch (InvalidOperation e) {
        result.E = e;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("test", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Signature shared by the handler methods: the caller's sequence id and the two protocols,
    /// with the message header already consumed by Process.
    /// </summary>
    protected delegate void ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot);
    /// <summary>
    /// Implementation every handler method calls into; the constructor stores it without a null
    /// check.
    /// </summary>
    private Iface iface_;
    /// <summary>
    /// Method name to handler map filled by the constructor and read by Process; protected, so a
    /// derived processor can add or replace entries.
    /// </summary>
    protected System.Collections.Generic.Dictionary<string, ProcessFunction> processMap_ = new System.Collections.Generic.Dictionary<string, ProcessFunction>();
  }

  /// <summary>
  /// Argument struct for getUnOdredProductInfos: pid as i32 field 1, time as i64 field 2 and sign
  /// as string field 3.
  /// </summary>
  [System.Serializable]
  public class getUnOdredProductInfos_args : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Backing fields hold values even when unset; the matching __isset flag is what decides
    /// whether Write sends them.
    /// </summary>
    private int _pid;
    private long _time;
    private string _sign;

    /// <summary>
    /// Every setter raises its __isset flag, even when the assigned value is zero or null.
    /// </summary>
    public int Pid
    {
      get
      {
        return _pid;
      }
      set
      {
        __isset.pid = true;
        this._pid = value;
      }
    }

    public long Time
    {
      get
      {
        return _time;
      }
      set
      {
        __isset.time = true;
        this._time = value;
      }
    }

    public string Sign
    {
      get
      {
        return _sign;
      }
      set
      {
        __isset.sign = true;
        this._sign = value;
      }
    }


    /// <summary>
    /// One flag per field, all false on a new instance; setters and direct assignment change them,
    /// and Read never clears one.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool pid;
      public bool time;
      public bool sign;
    }

    public getUnOdredProductInfos_args() {
    }

    /// <summary>
    /// Reads fields until the stop marker, in any order; each id is matched to its property only
    /// when the wire type agrees, and anything else is skipped.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      // The loop has no count of its own; the struct ends only at a field whose type is Stop.
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // For example field 1 arriving as a string is skipped, so Pid keeps 0 and __isset.pid
            // stays false.
            if (field.Type == Thrift.Protocol.TType.I32) {
              Pid = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I64) {
              Time = iprot.ReadI64();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              Sign = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown ids are skipped, so a sender with extra fields can still be read.
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Each field is closed whether it was read or skipped.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes only flagged fields; an instance with just Pid = 5 assigned writes one i32 field with
    /// id 1 followed by the stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("getUnOdredProductInfos_args");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.pid) {
        field.Name = "pid";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Pid);
        oprot.WriteFieldEnd();
      }
      if (__isset.time) {
        field.Name = "time";
        field.Type = Thrift.Protocol.TType.I64;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(Time);
        oprot.WriteFieldEnd();
      }
      // Strings need both a raised flag and a non-null value; a null sign assigned through the
      // setter is simply left out.
      if (Sign != null && __isset.sign) {
        field.Name = "sign";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Sign);
        oprot.WriteFieldEnd();
      }
      // The stop marker is what the reader's loop waits for.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Gives text such as getUnOdredProductInfos_args(Pid: 7,Time: 0,Sign: ab); a null Sign appends
    /// nothing.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("getUnOdredProductInfos_args(");
      __sb.Append("Pid: ");
      __sb.Append(Pid);
      __sb.Append(",Time: ");
      __sb.Append(Time);
      __sb.Append(",Sign: ");
      __sb.Append(Sign);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Result struct for getUnOdredProductInfos: only a success map in field 0, with no error field.
  /// </summary>
  [System.Serializable]
  public class getUnOdredProductInfos_result : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Two-level map: outer string keys to inner maps of string keys to ints.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> _success;

    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> Success
    {
      get
      {
        return _success;
      }
      set
      {
        __isset.success = true;
        this._success = value;
      }
    }


    /// <summary>
    /// Single flag telling Write whether Success was assigned.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool success;
    }

    public getUnOdredProductInfos_result() {
    }

    /// <summary>
    /// Reads the reply; a map in field 0 is rebuilt entry by entry, and anything else is skipped.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 0:
            if (field.Type == Thrift.Protocol.TType.Map) {
              {
                // A fresh outer dictionary replaces any earlier value before the entries are read.
                Success = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>>();
                // The header gives the entry count; a header of count 2 whose inner maps have
                // counts 3 and 1 reads 2 outer keys and 4 string-int pairs.
                Thrift.Protocol.TMap _map20 = iprot.ReadMapBegin();
                for( int _i21 = 0; _i21 < _map20.Count; ++_i21)
                {
                  string _key22;
                  System.Collections.Generic.Dictionary<string, int> _val23;
                  _key22 = iprot.ReadString();
                  {
                    _val23 = new System.Collections.Generic.Dictionary<string, int>();
                    Thrift.Protocol.TMap _map24 = iprot.ReadMapBegin();
                    for( int _i25 = 0; _i25 < _map24.Count; ++_i25)
                    {
                      string _key26;
                      int _val27;
                      _key26 = iprot.ReadString();
                      _val27 = iprot.ReadI32();
                      // Indexer assignment means a repeated inner key keeps the last value read,
                      // without an error.
                      _val23[_key26] = _val27;
                    }
                    iprot.ReadMapEnd();
                  }
                  // A repeated outer key likewise replaces the earlier inner map.
                  Success[_key22] = _val23;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes Success as field 0 when it was assigned and is not null; otherwise the struct holds
    /// only the stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("getUnOdredProductInfos_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Map;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          {
            // The outer header declares string keys, map values and the current entry count; the
            // count is taken before the entries, so the dictionary must not change while it is
            // written.
            oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.Map, Success.Count));
            foreach (string _iter28 in Success.Keys)
            {
              oprot.WriteString(_iter28);
              {
                // Each inner map gets its own header with string keys, i32 values and its own
                // count.
                oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.I32, Success[_iter28].Count));
                foreach (string _iter29 in Success[_iter28].Keys)
                {
                  oprot.WriteString(_iter29);
                  // The value is fetched by key for every entry rather than taken from the
                  // enumeration.
                  oprot.WriteI32(Success[_iter28][_iter29]);
                }
                oprot.WriteMapEnd();
              }
            }
            oprot.WriteMapEnd();
          }
          oprot.WriteFieldEnd();
        }
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Appends the dictionary through StringBuilder.Append(object), which gives its type name
    /// rather than its entries.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("getUnOdredProductInfos_result(");
      __sb.Append("Success: ");
      __sb.Append(Success);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for getSupplierProductList with the same three fields and ids as
  /// getUnOdredProductInfos_args.
  /// </summary>
  [System.Serializable]
  public class getSupplierProductList_args : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Values are stored unconditionally; the flags decide what is serialized.
    /// </summary>
    private int _pid;
    private long _time;
    private string _sign;

    /// <summary>
    /// The setter raises the matching flag so a later Write includes the field.
    /// </summary>
    public int Pid
    {
      get
      {
        return _pid;
      }
      set
      {
        __isset.pid = true;
        this._pid = value;
      }
    }

    public long Time
    {
      get
      {
        return _time;
      }
      set
      {
        __isset.time = true;
        this._time = value;
      }
    }

    public string Sign
    {
      get
      {
        return _sign;
      }
      set
      {
        __isset.sign = true;
        this._sign = value;
      }
    }


    /// <summary>
    /// Presence flags for pid, time and sign; false until a setter runs.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool pid;
      public bool time;
      public bool sign;
    }

    public getSupplierProductList_args() {
    }

    /// <summary>
    /// Accepts fields 1 to 3 in any order; a repeated field overwrites the earlier value.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          // Each case checks the wire type first, so a field with the right id but wrong type is
          // skipped and its flag stays unchanged.
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Pid = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I64) {
              Time = iprot.ReadI64();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              Sign = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Fields this struct does not declare are skipped.
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Serializes the flagged fields in id order and ends with the stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("getSupplierProductList_args");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.pid) {
        field.Name = "pid";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Pid);
        oprot.WriteFieldEnd();
      }
      if (__isset.time) {
        field.Name = "time";
        field.Type = Thrift.Protocol.TType.I64;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(Time);
        oprot.WriteFieldEnd();
      }
      // A null Sign is omitted even when its flag is set.
      if (Sign != null && __isset.sign) {
        field.Name = "sign";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Sign);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Debug text listing the three argument values; a null Sign appends nothing.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("getSupplierProductList_args(");
      __sb.Append("Pid: ");
      __sb.Append(Pid);
      __sb.Append(",Time: ");
      __sb.Append(Time);
      __sb.Append(",Sign: ");
      __sb.Append(Sign);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Result struct for getSupplierProductList: the map in field 0 on success, or an
  /// InvalidOperation in field 1.
  /// </summary>
  [System.Serializable]
  public class getSupplierProductList_result : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Write sends at most one of these two, checking Success first.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> _success;
    private InvalidOperation _e;

    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> Success
    {
      get
      {
        return _success;
      }
      set
      {
        __isset.success = true;
        this._success = value;
      }
    }

    public InvalidOperation E
    {
      get
      {
        return _e;
      }
      set
      {
        __isset.e = true;
        this._e = value;
      }
    }


    /// <summary>
    /// Flags for both outcomes; the server's handler method raises at most one of them, since E is
    /// assigned only when the call to the handler threw.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool e;
    }

    public getSupplierProductList_result() {
    }

    /// <summary>
    /// Reads either outcome by id; if both ids appear both are read, and the client checks success
    /// first.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 0:
            if (field.Type == Thrift.Protocol.TType.Map) {
              {
                // Starts a new outer map each time field 0 is read.
                Success = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>>();
                // Counts come from the map headers; a count of zero yields an empty but present
                // map, which still counts as success.
                Thrift.Protocol.TMap _map30 = iprot.ReadMapBegin();
                for( int _i31 = 0; _i31 < _map30.Count; ++_i31)
                {
                  string _key32;
                  System.Collections.Generic.Dictionary<string, int> _val33;
                  _key32 = iprot.ReadString();
                  {
                    _val33 = new System.Collections.Generic.Dictionary<string, int>();
                    Thrift.Protocol.TMap _map34 = iprot.ReadMapBegin();
                    for( int _i35 = 0; _i35 < _map34.Count; ++_i35)
                    {
                      string _key36;
                      int _val37;
                      _key36 = iprot.ReadString();
                      _val37 = iprot.ReadI32();
                      // Repeated inner keys overwrite earlier values.
                      _val33[_key36] = _val37;
                    }
                    iprot.ReadMapEnd();
                  }
                  Success[_key32] = _val33;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Field 1 is decoded by InvalidOperation's own Read from the same protocol.
          case 1:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              E = new InvalidOperation();
              E.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes one outcome: with the success flag raised the error branch is not considered even if
    /// Success is null, so a null Success with E set writes neither and the client reports
    /// MissingResult.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("getSupplierProductList_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Map;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          {
            // Outer count first, then each key followed by its inner map with its own count.
            oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.Map, Success.Count));
            foreach (string _iter38 in Success.Keys)
            {
              oprot.WriteString(_iter38);
              {
                oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.I32, Success[_iter38].Count));
                foreach (string _iter39 in Success[_iter38].Keys)
                {
                  oprot.WriteString(_iter39);
                  oprot.WriteI32(Success[_iter38][_iter39]);
                }
                oprot.WriteMapEnd();
              }
            }
            oprot.WriteMapEnd();
          }
          oprot.WriteFieldEnd();
        }
      } else if (this.__isset.e) {
        // The error field is written only when Success was never assigned and E is not null.
        if (E != null) {
          field.Name = "E";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          E.Write(oprot);
          oprot.WriteFieldEnd();
        }
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Success appears as the dictionary's type name; E shows as &lt;null&gt; when absent or as its
    /// own ToString text.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("getSupplierProductList_result(");
      __sb.Append("Success: ");
      __sb.Append(Success);
      __sb.Append(",E: ");
      __sb.Append(E== null ? "<null>" : E.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for getHistoryOdr: the three shared fields plus date as string field 4.
  /// </summary>
  [System.Serializable]
  public class getHistoryOdr_args : Thrift.Protocol.TBase
  {
    private int _pid;
    private long _time;
    private string _sign;
    /// <summary>
    /// Holds the date text exactly as given; no format is checked in this struct.
    /// </summary>
    private string _date;

    public int Pid
    {
      get
      {
        return _pid;
      }
      set
      {
        __isset.pid = true;
        this._pid = value;
      }
    }

    public long Time
    {
      get
      {
        return _time;
      }
      set
      {
        __isset.time = true;
        this._time = value;
      }
    }

    public string Sign
    {
      get
      {
        return _sign;
      }
      set
      {
        __isset.sign = true;
        this._sign = value;
      }
    }

    /// <summary>
    /// Setting Date raises __isset.date and stores the text without validating it.
    /// </summary>
    public string Date
    {
      get
      {
        return _date;
      }
      set
      {
        __isset.date = true;
        this._date = value;
      }
    }


    /// <summary>
    /// Four presence flags matching fields 1 to 4.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool pid;
      public bool time;
      public bool sign;
      public bool date;
    }

    public getHistoryOdr_args() {
    }

    /// <summary>
    /// Reads ids 1 to 4 with their expected types and skips everything else.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Pid = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I64) {
              Time = iprot.ReadI64();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              Sign = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Date must arrive as a string; any other type is skipped and the property stays unset.
          case 4:
            if (field.Type == Thrift.Protocol.TType.String) {
              Date = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes flagged fields in id order; with all four set and non-null, the struct holds four
    /// fields then the stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("getHistoryOdr_args");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.pid) {
        field.Name = "pid";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Pid);
        oprot.WriteFieldEnd();
      }
      if (__isset.time) {
        field.Name = "time";
        field.Type = Thrift.Protocol.TType.I64;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(Time);
        oprot.WriteFieldEnd();
      }
      if (Sign != null && __isset.sign) {
        field.Name = "sign";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Sign);
        oprot.WriteFieldEnd();
      }
      // A null Date is omitted, the same rule as for Sign.
      if (Date != null && __isset.date) {
        field.Name = "date";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Date);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Debug text with all four values; null strings append nothing.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("getHistoryOdr_args(");
      __sb.Append("Pid: ");
      __sb.Append(Pid);
      __sb.Append(",Time: ");
      __sb.Append(Time);
      __sb.Append(",Sign: ");
      __sb.Append(Sign);
      __sb.Append(",Date: ");
      __sb.Append(Date);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Result struct for getHistoryOdr: a list of odrinfo structs in field 0, or an InvalidOperation
  /// in field 1.
  /// </summary>
  [System.Serializable]
  public class getHistoryOdr_result : Thrift.Protocol.TBase
  {
    /// <summary>
    /// List of decoded records, kept in wire order.
    /// </summary>
    private System.Collections.Generic.List<odrinfo> _success;
    private InvalidOperation _e;

    public System.Collections.Generic.List<odrinfo> Success
    {
      get
      {
        return _success;
      }
      set
      {
        __isset.success = true;
        this._success = value;
      }
    }

    public InvalidOperation E
    {
      get
      {
        return _e;
      }
      set
      {
        __isset.e = true;
        this._e = value;
      }
    }


    /// <summary>
    /// Presence flags for the two outcomes.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool e;
    }

    public getHistoryOdr_result() {
    }

    /// <summary>
    /// Reads the list element by element, or the error struct.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 0:
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                // A new list replaces any earlier one each time field 0 is read.
                Success = new System.Collections.Generic.List<odrinfo>();
                // The list header gives the element count; a count of 3 makes the loop read three
                // odrinfo structs in sequence.
                Thrift.Protocol.TList _list40 = iprot.ReadListBegin();
                for( int _i41 = 0; _i41 < _list40.Count; ++_i41)
                {
                  odrinfo _elem42 = new odrinfo();
                  _elem42 = new odrinfo();
                  // Each element reads its nested struct from the same protocol and is appended in
                  // arrival order.
                  _elem42.Read(iprot);
                  Success.Add(_elem42);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 1:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              E = new InvalidOperation();
              E.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes the list when Success is flagged and non-null, otherwise the error if only E is
    /// flagged.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("getHistoryOdr_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.List;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          {
            // The header declares struct elements and the list's current count; the list must not
            // change during the loop.
            oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success.Count));
            foreach (odrinfo _iter43 in Success)
            {
              // Each element serializes itself, in list order.
              _iter43.Write(oprot);
            }
            oprot.WriteListEnd();
          }
          oprot.WriteFieldEnd();
        }
      } else if (this.__isset.e) {
        // The error is written only when no success was assigned.
        if (E != null) {
          field.Name = "E";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          E.Write(oprot);
          oprot.WriteFieldEnd();
        }
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// The list appears by type name via Append(object); E appears as &lt;null&gt; or its text.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("getHistoryOdr_result(");
      __sb.Append("Success: ");
      __sb.Append(Success);
      __sb.Append(",E: ");
      __sb.Append(E== null ? "<null>" : E.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for getOdrInfos with the three shared fields.
  /// </summary>
  [System.Serializable]
  public class getOdrInfos_args : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Backing values; their flags decide what is written.
    /// </summary>
    private int _pid;
    private long _time;
    private string _sign;

    public int Pid
    {
      get
      {
        return _pid;
      }
      set
      {
        __isset.pid = true;
        this._pid = value;
      }
    }

    public long Time
    {
      get
      {
        return _time;
      }
      set
      {
        __isset.time = true;
        this._time = value;
      }
    }

    public string Sign
    {
      get
      {
        return _sign;
      }
      set
      {
        __isset.sign = true;
        this._sign = value;
      }
    }


    /// <summary>
    /// Flags for pid, time and sign.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool pid;
      public bool time;
      public bool sign;
    }

    public getOdrInfos_args() {
    }

    /// <summary>
    /// Reads ids 1 to 3 when the types match and skips the rest.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Pid = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I64) {
              Time = iprot.ReadI64();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              Sign = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes the flagged fields, dropping a null Sign, then the stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("getOdrInfos_args");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.pid) {
        field.Name = "pid";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Pid);
        oprot.WriteFieldEnd();
      }
      if (__isset.time) {
        field.Name = "time";
        field.Type = Thrift.Protocol.TType.I64;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(Time);
        oprot.WriteFieldEnd();
      }
      if (Sign != null && __isset.sign) {
        field.Name = "sign";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Sign);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Debug text with the three argument values.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("getOdrInfos_args(");
      __sb.Append("Pid: ");
      __sb.Append(Pid);
      __sb.Append(",Time: ");
      __sb.Append(Time);
      __sb.Append(",Sign: ");
      __sb.Append(Sign);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Result struct for getOdrInfos: a three-level map in field 0, or an InvalidOperation in field
  /// 1.
  /// </summary>
  [System.Serializable]
  public class getOdrInfos_result : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Outer string keys map to middle maps of string keys, whose values are maps of string keys to
    /// ints.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>>> _success;
    private InvalidOperation _e;

    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>>> Success
    {
      get
      {
        return _success;
      }
      set
      {
        __isset.success = true;
        this._success = value;
      }
    }

    public InvalidOperation E
    {
      get
      {
        return _e;
      }
      set
      {
        __isset.e = true;
        this._e = value;
      }
    }


    /// <summary>
    /// Presence flags for the two outcomes.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool e;
    }

    public getOdrInfos_result() {
    }

    /// <summary>
    /// Rebuilds the three-level map from nested map headers, or reads the error struct.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 0:
            if (field.Type == Thrift.Protocol.TType.Map) {
              {
                Success = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>>>();
                // Worked count: one outer key whose middle map has 2 keys, each holding 3 int
                // entries, means 4 map headers and 6 string-int pairs are read.
                Thrift.Protocol.TMap _map44 = iprot.ReadMapBegin();
                for( int _i45 = 0; _i45 < _map44.Count; ++_i45)
                {
                  string _key46;
                  System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> _val47;
                  _key46 = iprot.ReadString();
                  {
                    _val47 = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>>();
                    Thrift.Protocol.TMap _map48 = iprot.ReadMapBegin();
                    for( int _i49 = 0; _i49 < _map48.Count; ++_i49)
                    {
                      string _key50;
                      System.Collections.Generic.Dictionary<string, int> _val51;
                      _key50 = iprot.ReadString();
                      {
                        _val51 = new System.Collections.Generic.Dictionary<string, int>();
                        Thrift.Protocol.TMap _map52 = iprot.ReadMapBegin();
                        for( int _i53 = 0; _i53 < _map52.Count; ++_i53)
                        {
                          string _key54;
                          int _val55;
                          _key54 = iprot.ReadString();
                          _val55 = iprot.ReadI32();
                          // Repeated innermost keys keep the last value.
                          _val51[_key54] = _val55;
                        }
                        iprot.ReadMapEnd();
                      }
                      // A repeated middle key replaces its earlier innermost map.
                      _val47[_key50] = _val51;
                    }
                    iprot.ReadMapEnd();
                  }
                  // A repeated outer key replaces its earlier middle map.
                  Success[_key46] = _val47;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 1:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              E = new InvalidOperation();
              E.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes the nested map when Success is flagged and non-null; otherwise the error when only E
    /// is flagged.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("getOdrInfos_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Map;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          {
            // Every level writes a header with its own count before its entries; the value type is
            // Map at the two upper levels and I32 at the innermost.
            oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.Map, Success.Count));
            foreach (string _iter56 in Success.Keys)
            {
              oprot.WriteString(_iter56);
              {
                oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.Map, Success[_iter56].Count));
                foreach (string _iter57 in Success[_iter56].Keys)
                {
                  oprot.WriteString(_iter57);
                  {
                    oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.I32, Success[_iter56][_iter57].Count));
                    foreach (string _iter58 in Success[_iter56][_iter57].Keys)
                    {
                      oprot.WriteString(_iter58);
                      // The int is fetched through three lookups by key for each entry.
                      oprot.WriteI32(Success[_iter56][_iter57][_iter58]);
                    }
                    oprot.WriteMapEnd();
                  }
                }
                oprot.WriteMapEnd();
              }
            }
            oprot.WriteMapEnd();
          }
          oprot.WriteFieldEnd();
        }
      } else if (this.__isset.e) {
        // The error field is written only when Success was never assigned.
        if (E != null) {
          field.Name = "E";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          E.Write(oprot);
          oprot.WriteFieldEnd();
        }
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// The nested map shows as its type name; E as &lt;null&gt; or its own text.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("getOdrInfos_result(");
      __sb.Append("Success: ");
      __sb.Append(Success);
      __sb.Append(",E: ");
      __sb.Append(E== null ? "<null>" : E.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for confirmInStock: shared fields 1 to 3, odrCode as string field 4 and
  /// odrInfo as a two-level map in field 5.
  /// </summary>
  [System.Serializable]
  public class confirmInStock_args : Thrift.Protocol.TBase
  {
    private int _pid;
    private long _time;
    private string _sign;
    /// <summary>
    /// Code string forwarded as given.
    /// </summary>
    private string _odrCode;
    /// <summary>
    /// Two-level map of string keys to maps of string keys to ints, held by reference.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> _odrInfo;

    public int Pid
    {
      get
      {
        return _pid;
      }
      set
      {
        __isset.pid = true;
        this._pid = value;
      }
    }

    public long Time
    {
      get
      {
        return _time;
      }
      set
      {
        __isset.time = true;
        this._time = value;
      }
    }

    public string Sign
    {
      get
      {
        return _sign;
      }
      set
      {
        __isset.sign = true;
        this._sign = value;
      }
    }

    public string OdrCode
    {
      get
      {
        return _odrCode;
      }
      set
      {
        __isset.odrCode = true;
        this._odrCode = value;
      }
    }

    /// <summary>
    /// The setter keeps the caller's dictionary object and raises the flag.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> OdrInfo
    {
      get
      {
        return _odrInfo;
      }
      set
      {
        __isset.odrInfo = true;
        this._odrInfo = value;
      }
    }


    /// <summary>
    /// Five presence flags for fields 1 to 5.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool pid;
      public bool time;
      public bool sign;
      public bool odrCode;
      public bool odrInfo;
    }

    public confirmInStock_args() {
    }

    /// <summary>
    /// Reads the five fields by id and type; any other id or a wrong type is skipped.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Pid = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I64) {
              Time = iprot.ReadI64();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              Sign = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.String) {
              OdrCode = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Field 5 must be a map; its outer and inner headers give the counts to read.
          case 5:
            if (field.Type == Thrift.Protocol.TType.Map) {
              {
                // A new dictionary is built, so the handler receives maps created by this Read.
                OdrInfo = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>>();
                Thrift.Protocol.TMap _map59 = iprot.ReadMapBegin();
                for( int _i60 = 0; _i60 < _map59.Count; ++_i60)
                {
                  string _key61;
                  System.Collections.Generic.Dictionary<string, int> _val62;
                  _key61 = iprot.ReadString();
                  {
                    _val62 = new System.Collections.Generic.Dictionary<string, int>();
                    Thrift.Protocol.TMap _map63 = iprot.ReadMapBegin();
                    for( int _i64 = 0; _i64 < _map63.Count; ++_i64)
                    {
                      string _key65;
                      int _val66;
                      _key65 = iprot.ReadString();
                      _val66 = iprot.ReadI32();
                      // Repeated inner keys keep the last value.
                      _val62[_key65] = _val66;
                    }
                    iprot.ReadMapEnd();
                  }
                  // Repeated outer keys keep the last inner map.
                  OdrInfo[_key61] = _val62;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes flagged fields in id order, skipping null strings and a null map.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("confirmInStock_args");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.pid) {
        field.Name = "pid";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Pid);
        oprot.WriteFieldEnd();
      }
      if (__isset.time) {
        field.Name = "time";
        field.Type = Thrift.Protocol.TType.I64;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(Time);
        oprot.WriteFieldEnd();
      }
      if (Sign != null && __isset.sign) {
        field.Name = "sign";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Sign);
        oprot.WriteFieldEnd();
      }
      if (OdrCode != null && __isset.odrCode) {
        field.Name = "odrCode";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(OdrCode);
        oprot.WriteFieldEnd();
      }
      // An empty map is still written, as a header with count zero; only null leaves the field
      // out.
      if (OdrInfo != null && __isset.odrInfo) {
        field.Name = "odrInfo";
        field.Type = Thrift.Protocol.TType.Map;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        {
          // Outer header: string keys, map values and the entry count.
          oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.Map, OdrInfo.Count));
          foreach (string _iter67 in OdrInfo.Keys)
          {
            oprot.WriteString(_iter67);
            {
              // Inner header per key with string keys, i32 values and that inner map's count.
              oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.I32, OdrInfo[_iter67].Count));
              foreach (string _iter68 in OdrInfo[_iter67].Keys)
              {
                oprot.WriteString(_iter68);
                oprot.WriteI32(OdrInfo[_iter67][_iter68]);
              }
              oprot.WriteMapEnd();
            }
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Debug text; OdrInfo appears by its type name, not its entries.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("confirmInStock_args(");
      __sb.Append("Pid: ");
      __sb.Append(Pid);
      __sb.Append(",Time: ");
      __sb.Append(Time);
      __sb.Append(",Sign: ");
      __sb.Append(Sign);
      __sb.Append(",OdrCode: ");
      __sb.Append(OdrCode);
      __sb.Append(",OdrInfo: ");
      __sb.Append(OdrInfo);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Result struct for confirmInStock: an operResult in field 0, or an InvalidOperation in field 1.
  /// </summary>
  [System.Serializable]
  public class confirmInStock_result : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Both are nested structs that read and write themselves.
    /// </summary>
    private operResult _success;
    private InvalidOperation _e;

    public operResult Success
    {
      get
      {
        return _success;
      }
      set
      {
        __isset.success = true;
        this._success = value;
      }
    }

    public InvalidOperation E
    {
      get
      {
        return _e;
      }
      set
      {
        __isset.e = true;
        this._e = value;
      }
    }


    /// <summary>
    /// Flags for the two outcomes.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool e;
    }

    public confirmInStock_result() {
    }

    /// <summary>
    /// Reads whichever outcome the reply holds by id, checking that the wire type is Struct.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 0:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              // A new operResult is created and filled by its own Read from the same protocol.
              Success = new operResult();
              Success.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 1:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              E = new InvalidOperation();
              E.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes Success when flagged and non-null, otherwise E when only it is flagged; a flagged but
    /// null Success writes neither.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("confirmInStock_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
      } else if (this.__isset.e) {
        if (E != null) {
          field.Name = "E";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          E.Write(oprot);
          oprot.WriteFieldEnd();
        }
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Both nested values print as &lt;null&gt; or as their own ToString text.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("confirmInStock_result(");
      __sb.Append("Success: ");
      __sb.Append(Success== null ? "<null>" : Success.ToString());
      __sb.Append(",E: ");
      __sb.Append(E== null ? "<null>" : E.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for confirmDelivery: shared fields 1 to 3, a string list in field 4, and two
  /// strings in fields 5 and 6.
  /// </summary>
  [System.Serializable]
  public class confirmDelivery_args : Thrift.Protocol.TBase
  {
    private int _pid;
    private long _time;
    private string _sign;
    /// <summary>
    /// Ordered list of code strings, held by reference.
    /// </summary>
    private System.Collections.Generic.List<string> _odrCodes;
    /// <summary>
    /// Two further strings, forwarded as given.
    /// </summary>
    private string _dstCorp;
    private string _dstCode;

    public int Pid
    {
      get
      {
        return _pid;
      }
      set
      {
        __isset.pid = true;
        this._pid = value;
      }
    }

    public long Time
    {
      get
      {
        return _time;
      }
      set
      {
        __isset.time = true;
        this._time = value;
      }
    }

    public string Sign
    {
      get
      {
        return _sign;
      }
      set
      {
        __isset.sign = true;
        this._sign = value;
      }
    }

    /// <summary>
    /// The setter keeps the given list object and raises the flag.
    /// </summary>
    public System.Collections.Generic.List<string> OdrCodes
    {
      get
      {
        return _odrCodes;
      }
      set
      {
        __isset.odrCodes = true;
        this._odrCodes = value;
      }
    }

    public string DstCorp
    {
      get
      {
        return _dstCorp;
      }
      set
      {
        __isset.dstCorp = true;
        this._dstCorp = value;
      }
    }

    public string DstCode
    {
      get
      {
        return _dstCode;
      }
      set
      {
        __isset.dstCode = true;
        this._dstCode = value;
      }
    }


    /// <summary>
    /// Six presence flags for fields 1 to 6.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool pid;
      public bool time;
      public bool sign;
      public bool odrCodes;
      public bool dstCorp;
      public bool dstCode;
    }

    public confirmDelivery_args() {
    }

    /// <summary>
    /// Reads the six fields by id and type and skips anything else.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Pid = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I64) {
              Time = iprot.ReadI64();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              Sign = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            // Field 4 must be a list; a header of count 2 reads two strings and appends them in
            // order.
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                // A new list replaces any earlier one each time field 4 is read.
                OdrCodes = new System.Collections.Generic.List<string>();
                Thrift.Protocol.TList _list69 = iprot.ReadListBegin();
                for( int _i70 = 0; _i70 < _list69.Count; ++_i70)
                {
                  string _elem71 = null;
                  _elem71 = iprot.ReadString();
                  OdrCodes.Add(_elem71);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.String) {
              DstCorp = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == Thrift.Protocol.TType.String) {
              DstCode = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes flagged, non-null fields in id order and ends with the stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("confirmDelivery_args");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.pid) {
        field.Name = "pid";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Pid);
        oprot.WriteFieldEnd();
      }
      if (__isset.time) {
        field.Name = "time";
        field.Type = Thrift.Protocol.TType.I64;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(Time);
        oprot.WriteFieldEnd();
      }
      if (Sign != null && __isset.sign) {
        field.Name = "sign";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Sign);
        oprot.WriteFieldEnd();
      }
      if (OdrCodes != null && __isset.odrCodes) {
        field.Name = "odrCodes";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        {
          // The header declares string elements and the list's count; elements follow in list
          // order, duplicates included.
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.String, OdrCodes.Count));
          foreach (string _iter72 in OdrCodes)
          {
            oprot.WriteString(_iter72);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (DstCorp != null && __isset.dstCorp) {
        field.Name = "dstCorp";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(DstCorp);
        oprot.WriteFieldEnd();
      }
      if (DstCode != null && __isset.dstCode) {
        field.Name = "dstCode";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(DstCode);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Debug text; the list appears by its type name.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("confirmDelivery_args(");
      __sb.Append("Pid: ");
      __sb.Append(Pid);
      __sb.Append(",Time: ");
      __sb.Append(Time);
      __sb.Append(",Sign: ");
      __sb.Append(Sign);
      __sb.Append(",OdrCodes: ");
      __sb.Append(OdrCodes);
      __sb.Append(",DstCorp: ");
      __sb.Append(DstCorp);
      __sb.Append(",DstCode: ");
      __sb.Append(DstCode);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Result struct for confirmDelivery, with the same two outcomes as confirmInStock_result.
  /// </summary>
  [System.Serializable]
  public class confirmDelivery_result : Thrift.Protocol.TBase
  {
    private operResult _success;
    private InvalidOperation _e;

    public operResult Success
    {
      get
      {
        return _success;
      }
      set
      {
        __isset.success = true;
        this._success = value;
      }
    }

    public InvalidOperation E
    {
      get
      {
        return _e;
      }
      set
      {
        __isset.e = true;
        this._e = value;
      }
    }


    /// <summary>
    /// Flags for the two outcomes.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool e;
    }

    public confirmDelivery_result() {
    }

    /// <summary>
    /// Reads operResult from field 0 or InvalidOperation from field 1, skipping other ids and
    /// types.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 0:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              Success = new operResult();
              Success.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 1:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              E = new InvalidOperation();
              E.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Success wins over E when its flag is raised; the error is written only when Success was
    /// never assigned.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("confirmDelivery_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
      } else if (this.__isset.e) {
        if (E != null) {
          field.Name = "E";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          E.Write(oprot);
          oprot.WriteFieldEnd();
        }
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Debug text for both outcomes, with &lt;null&gt; for an absent one.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("confirmDelivery_result(");
      __sb.Append("Success: ");
      __sb.Append(Success== null ? "<null>" : Success.ToString());
      __sb.Append(",E: ");
      __sb.Append(E== null ? "<null>" : E.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for updateProductSizeInfos: shared fields 1 to 3 plus productInfo as a
  /// two-level map in field 4.
  /// </summary>
  [System.Serializable]
  public class updateProductSizeInfos_args : Thrift.Protocol.TBase
  {
    private int _pid;
    private long _time;
    private string _sign;
    /// <summary>
    /// Two-level map of string keys to maps of string keys to ints, held by reference.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> _productInfo;

    public int Pid
    {
      get
      {
        return _pid;
      }
      set
      {
        __isset.pid = true;
        this._pid = value;
      }
    }

    public long Time
    {
      get
      {
        return _time;
      }
      set
      {
        __isset.time = true;
        this._time = value;
      }
    }

    public string Sign
    {
      get
      {
        return _sign;
      }
      set
      {
        __isset.sign = true;
        this._sign = value;
      }
    }

    /// <summary>
    /// The setter keeps the given dictionary and raises the flag.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> ProductInfo
    {
      get
      {
        return _productInfo;
      }
      set
      {
        __isset.productInfo = true;
        this._productInfo = value;
      }
    }


    /// <summary>
    /// Four presence flags for fields 1 to 4.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool pid;
      public bool time;
      public bool sign;
      public bool productInfo;
    }

    public updateProductSizeInfos_args() {
    }

    /// <summary>
    /// Reads the four fields by id and wire type, skipping the rest.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Pid = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I64) {
              Time = iprot.ReadI64();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              Sign = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            // Field 4 must be a map; the outer header count decides how many inner maps follow.
            if (field.Type == Thrift.Protocol.TType.Map) {
              {
                ProductInfo = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>>();
                Thrift.Protocol.TMap _map73 = iprot.ReadMapBegin();
                for( int _i74 = 0; _i74 < _map73.Count; ++_i74)
                {
                  string _key75;
                  System.Collections.Generic.Dictionary<string, int> _val76;
                  _key75 = iprot.ReadString();
                  {
                    _val76 = new System.Collections.Generic.Dictionary<string, int>();
                    Thrift.Protocol.TMap _map77 = iprot.ReadMapBegin();
                    for( int _i78 = 0; _i78 < _map77.Count; ++_i78)
                    {
                      string _key79;
                      int _val80;
                      _key79 = iprot.ReadString();
                      _val80 = iprot.ReadI32();
                      // Repeated inner keys keep the last value.
                      _val76[_key79] = _val80;
                    }
                    iprot.ReadMapEnd();
                  }
                  // Repeated outer keys keep the last inner map.
                  ProductInfo[_key75] = _val76;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes flagged fields; a null productInfo is left out, an empty one is sent with count zero.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("updateProductSizeInfos_args");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.pid) {
        field.Name = "pid";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Pid);
        oprot.WriteFieldEnd();
      }
      if (__isset.time) {
        field.Name = "time";
        field.Type = Thrift.Protocol.TType.I64;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(Time);
        oprot.WriteFieldEnd();
      }
      if (Sign != null && __isset.sign) {
        field.Name = "sign";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Sign);
        oprot.WriteFieldEnd();
      }
      if (ProductInfo != null && __isset.productInfo) {
        field.Name = "productInfo";
        field.Type = Thrift.Protocol.TType.Map;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        {
          // Outer header first, then each key with its own inner header and entries.
          oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.Map, ProductInfo.Count));
          foreach (string _iter81 in ProductInfo.Keys)
          {
            oprot.WriteString(_iter81);
            {
              oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.I32, ProductInfo[_iter81].Count));
              foreach (string _iter82 in ProductInfo[_iter81].Keys)
              {
                oprot.WriteString(_iter82);
                oprot.WriteI32(ProductInfo[_iter81][_iter82]);
              }
              oprot.WriteMapEnd();
            }
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Debug text; ProductInfo shows as its type name.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("updateProductSizeInfos_args(");
      __sb.Append("Pid: ");
      __sb.Append(Pid);
      __sb.Append(",Time: ");
      __sb.Append(Time);
      __sb.Append(",Sign: ");
      __sb.Append(Sign);
      __sb.Append(",ProductInfo: ");
      __sb.Append(ProductInfo);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Result struct for updateProductSizeInfos: an operResult or an InvalidOperation.
  /// </summary>
  [System.Serializable]
  public class updateProductSizeInfos_result : Thrift.Protocol.TBase
  {
    private operResult _success;
    private InvalidOperation _e;

    public operResult Success
    {
      get
      {
        return _success;
      }
      set
      {
        __isset.success = true;
        this._success = value;
      }
    }

    public InvalidOperation E
    {
      get
      {
        return _e;
      }
      set
      {
        __isset.e = true;
        this._e = value;
      }
    }


    /// <summary>
    /// Flags for the two outcomes.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool e;
    }

    public updateProductSizeInfos_result() {
    }

    /// <summary>
    /// Reads either nested struct by id, checking the Struct wire type.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 0:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              Success = new operResult();
              Success.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 1:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              E = new InvalidOperation();
              E.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes Success when flagged and non-null, else E when only it is flagged.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("updateProductSizeInfos_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
      } else if (this.__isset.e) {
        if (E != null) {
          field.Name = "E";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          E.Write(oprot);
          oprot.WriteFieldEnd();
        }
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Debug text for both outcomes.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("updateProductSizeInfos_result(");
      __sb.Append("Success: ");
      __sb.Append(Success== null ? "<null>" : Success.ToString());
      __sb.Append(",E: ");
      __sb.Append(E== null ? "<null>" : E.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for test, with only the three shared fields.
  /// </summary>
  [System.Serializable]
  public class test_args : Thrift.Protocol.TBase
  {
    private int _pid;
    private long _time;
    private string _sign;

    public int Pid
    {
      get
      {
        return _pid;
      }
      set
      {
        __isset.pid = true;
        this._pid = value;
      }
    }

    public long Time
    {
      get
      {
        return _time;
      }
      set
      {
        __isset.time = true;
        this._time = value;
      }
    }

    public string Sign
    {
      get
      {
        return _sign;
      }
      set
      {
        __isset.sign = true;
        this._sign = value;
      }
    }


    /// <summary>
    /// Flags for pid, time and sign.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool pid;
      public bool time;
      public bool sign;
    }

    public test_args() {
    }

    /// <summary>
    /// Reads ids 1 to 3 when the types match and skips the rest.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Pid = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I64) {
              Time = iprot.ReadI64();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              Sign = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes flagged fields, dropping a null Sign, then the stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("test_args");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.pid) {
        field.Name = "pid";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Pid);
        oprot.WriteFieldEnd();
      }
      if (__isset.time) {
        field.Name = "time";
        field.Type = Thrift.Protocol.TType.I64;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(Time);
        oprot.WriteFieldEnd();
      }
      if (Sign != null && __isset.sign) {
        field.Name = "sign";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Sign);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Debug text with the three values.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("test_args(");
      __sb.Append("Pid: ");
      __sb.Append(Pid);
      __sb.Append(",Time: ");
      __sb.Append(Time);
      __sb.Append(",Sign: ");
      __sb.Append(Sign);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Result struct for test: a string in field 0 or an InvalidOperation in field 1.
  /// </summary>
  [System.Serializable]
  public class test_result : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Reply string; an empty string is a normal value, while null is not written.
    /// </summary>
    private string _success;
    private InvalidOperation _e;

    public string Success
    {
      get
      {
        return _success;
      }
      set
      {
        __isset.success = true;
        this._success = value;
      }
    }

    public InvalidOperation E
    {
      get
      {
        return _e;
      }
      set
      {
        __isset.e = true;
        this._e = value;
      }
    }


    /// <summary>
    /// Flags for the two outcomes.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool e;
    }

    public test_result() {
    }

    /// <summary>
    /// Reads the string or the nested error struct, skipping anything else.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 0:
            if (field.Type == Thrift.Protocol.TType.String) {
              Success = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 1:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              E = new InvalidOperation();
              E.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes the string when flagged and non-null; a flagged null writes nothing, even if E is
    /// set.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("test_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Success);
          oprot.WriteFieldEnd();
        }
      } else if (this.__isset.e) {
        if (E != null) {
          field.Name = "E";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          E.Write(oprot);
          oprot.WriteFieldEnd();
        }
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Success is appended as text directly; E as &lt;null&gt; or its own text.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("test_result(");
      __sb.Append("Success: ");
      __sb.Append(Success);
      __sb.Append(",E: ");
      __sb.Append(E== null ? "<null>" : E.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }

  /// <summary>
  /// Contract the Processor calls into and the Client implements; each method takes pid, time and
  /// sign first, and an implementation may throw InvalidOperation to have it sent back to the
  /// caller.
  /// </summary>
  public interface Iface {
    /// <summary>
    /// For this method an exception thrown by the server implementation is not caught by the
    /// Processor, because its result struct cannot carry an error.
    /// </summary>
    System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> getUnOdredProductInfos(int pid, long time, string sign);
    System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> getSupplierProductList(int pid, long time, string sign);
    System.Collections.Generic.List<odrinfo> getHistoryOdr(int pid, long time, string sign, string date);
    System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>>> getOdrInfos(int pid, long time, string sign);
    operResult confirmInStock(int pid, long time, string sign, string odrCode, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> odrInfo);
    operResult confirmDelivery(int pid, long time, string sign, System.Collections.Generic.List<string> odrCodes, string dstCorp, string dstCode);
    operResult updateProductSizeInfos(int pid, long time, string sign, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> productInfo);
    string test(int pid, long time, string sign);
  }

}
