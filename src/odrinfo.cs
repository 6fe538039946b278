/// <summary>
/// One order in getHistoryOdr's list: 1: odrcode (string).
/// </summary>
[System.Serializable]
public class odrinfo : Thrift.Protocol.TBase
{
  private string _odrcode;

  public string Odrcode
  {
    get
    {
      return _odrcode;
    }
    set
    {
      // The flag set here is what Write checks, so only assignment through this property puts the
      // code on the wire.
      __isset.odrcode = true;
      this._odrcode = value;
    }
  }


  /// <summary>
  /// The flag is false until Odrcode is assigned, and Read assigns it through the property too.
  /// </summary>
  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool odrcode;
  }

  public odrinfo() {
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
          // A field 1 that is not a string is skipped, which leaves Odrcode null and unflagged.
          if (field.Type == Thrift.Protocol.TType.String) {
            Odrcode = iprot.ReadString();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        // Any other ID is read and dropped so the next ReadFieldBegin starts at a field boundary.
        default: 
          Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          break;
      }
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  public void Write(Thrift.Protocol.TProtocol oprot) {
    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("odrinfo");
    oprot.WriteStructBegin(struc);
    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
    // A null Odrcode writes no field, only the stop, even when its flag is set, so the reader sees
    // null.
    if (Odrcode != null && __isset.odrcode) {
      field.Name = "odrcode";
      field.Type = Thrift.Protocol.TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Odrcode);
      oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  /// <summary>
  /// A null code prints as nothing: odrinfo(Odrcode: ).
  /// </summary>
  public override string ToString() {
    System.Text.StringBuilder __sb = new System.Text.StringBuilder("odrinfo(");
    __sb.Append("Odrcode: ");
    __sb.Append(Odrcode);
    __sb.Append(")");
    return __sb.ToString();
  }

}
