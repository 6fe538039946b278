/// <summary>
/// The service's declared exception: 1: what (i32), 2: why (string). It travels as field 1 of a
/// result struct and is rethrown by the client's recv_ methods.
/// </summary>
[System.Serializable]
public class InvalidOperation : System.Exception, Thrift.Protocol.TBase
{
  private int _what;
  private string _why;

  public int What
  {
    get
    {
      return _what;
    }
    set
    {
      // Each setter also marks its field as set, and Write sends only marked fields, so writing to
      // _what or _why directly keeps the value off the wire.
      __isset.what = true;
      this._what = value;
    }
  }

  public string Why
  {
    get
    {
      return _why;
    }
    set
    {
      __isset.why = true;
      this._why = value;
    }
  }


  /// <summary>
  /// Both flags start false, so a new InvalidOperation with nothing assigned writes no fields, only
  /// the field stop.
  /// </summary>
  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool what;
    public bool why;
  }

  public InvalidOperation() {
  }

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
          // A field 1 of another type is skipped, not read, so What stays 0 and its flag stays
          // false.
          if (field.Type == Thrift.Protocol.TType.I32) {
            What = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 2:
          if (field.Type == Thrift.Protocol.TType.String) {
            Why = iprot.ReadString();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        // Unknown IDs are read and dropped, so a struct with extra fields still parses and the
        // loop stays aligned.
        default: 
          Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          break;
      }
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  public void Write(Thrift.Protocol.TProtocol oprot) {
    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("InvalidOperation");
    oprot.WriteStructBegin(struc);
    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
    if (__isset.what) {
      field.Name = "what";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(What);
      oprot.WriteFieldEnd();
    }
    // Why needs both a value and its flag: assigning Why = null marks it set, but nothing is
    // written.
    if (Why != null && __isset.why) {
      field.Name = "why";
      field.Type = Thrift.Protocol.TType.String;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Why);
      oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  /// <summary>
  /// Prints both fields whether set or not, as in InvalidOperation(What: 1,Why: sign error).
  /// </summary>
  public override string ToString() {
    System.Text.StringBuilder __sb = new System.Text.StringBuilder("InvalidOperation(");
    __sb.Append("What: ");
    __sb.Append(What);
    __sb.Append(",Why: ");
    __sb.Append(Why);
    __sb.Append(")");
    return __sb.ToString();
  }

}
