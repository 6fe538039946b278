/// <summary>
/// The outcome of a call that changes data: 1: successMsg (string), 2: failureMsg (string). Callers
/// read SuccessMsg when it is not empty, FailureMsg otherwise.
/// </summary>
[System.Serializable]
public class operResult : Thrift.Protocol.TBase
{
  private string _successMsg;
  private string _failureMsg;

  public string SuccessMsg
  {
    get
    {
      return _successMsg;
    }
    set
    {
      // Setting either message also sets its flag. Both can be set at once, and nothing here
      // prevents that.
      __isset.successMsg = true;
      this._successMsg = value;
    }
  }

  public string FailureMsg
  {
    get
    {
      return _failureMsg;
    }
    set
    {
      __isset.failureMsg = true;
      this._failureMsg = value;
    }
  }


  /// <summary>
  /// Both flags start false, so new operResult { FailureMsg = "x" } has only failureMsg flagged,
  /// and only field 2 is written.
  /// </summary>
  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool successMsg;
    public bool failureMsg;
  }

  public operResult() {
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
      // The field ID, not the order of fields, picks the member. Wrong-typed or unknown fields are
      // skipped, so any message that was not sent reads back as null.
      switch (field.ID)
      {
        case 1:
          if (field.Type == Thrift.Protocol.TType.String) {
            SuccessMsg = iprot.ReadString();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 2:
          if (field.Type == Thrift.Protocol.TType.String) {
            FailureMsg = iprot.ReadString();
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

  public void Write(Thrift.Protocol.TProtocol oprot) {
    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("operResult");
    oprot.WriteStructBegin(struc);
    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
    // Each message is written only when it is non-null and flagged; an empty string still counts
    // and goes out as a zero-length string.
    if (SuccessMsg != null && __isset.successMsg) {
      field.Name = "successMsg";
      field.Type = Thrift.Protocol.TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(SuccessMsg);
      oprot.WriteFieldEnd();
    }
    if (FailureMsg != null && __isset.failureMsg) {
      field.Name = "failureMsg";
      field.Type = Thrift.Protocol.TType.String;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(FailureMsg);
      oprot.WriteFieldEnd();
    }
    // The stop marker ends the struct even when neither message was written, so Read on the other
    // side returns with both messages null.
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  /// <summary>
  /// Null messages print as nothing, as in operResult(SuccessMsg: ,FailureMsg: order A1 not found).
  /// </summary>
  public override string ToString() {
    System.Text.StringBuilder __sb = new System.Text.StringBuilder("operResult(");
    __sb.Append("SuccessMsg: ");
    __sb.Append(SuccessMsg);
    __sb.Append(",FailureMsg: ");
    __sb.Append(FailureMsg);
    __sb.Append(")");
    return __sb.ToString();
  }

}
