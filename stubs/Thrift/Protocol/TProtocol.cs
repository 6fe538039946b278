// Stand-in for the Thrift C# runtime (not to be had here): only the members this project calls.
using Thrift.Transport;

namespace Thrift.Protocol
{
    /// <summary>
    /// Field and element types, with the values the binary protocol puts on the wire.
    /// </summary>
    public enum TType : byte
    {
        /// <summary>
        /// Only seven types are listed. Thrift also defines Void = 1, Bool = 2, Byte = 3, Double =
        /// 4, I16 = 6 and Set = 14, which this stub cannot name.
        /// </summary>
        Stop = 0,
        I32 = 8,
        I64 = 10,
        String = 11,
        Struct = 12,
        Map = 13,
        List = 15
    }

    /// <summary>
    /// Thrift also has Oneway = 4, which this stub leaves out.
    /// </summary>
    public enum TMessageType
    {
        Call = 1,
        Reply = 2,
        Exception = 3
    }

    public struct TMessage
    {
        public TMessage(string name, TMessageType type, int seqid)
        {
            Name = name;
            Type = type;
            SeqID = seqid;
        }

        public string Name;
        public TMessageType Type;
        public int SeqID;
    }

    public struct TStruct
    {
        public TStruct(string name)
        {
            Name = name;
        }

        public string Name;
    }

    public struct TField
    {
        public TField(string name, TType type, short id)
        {
            Name = name;
            Type = type;
            ID = id;
        }

        public string Name;
        public TType Type;
        public short ID;
    }

    public struct TMap
    {
        public TMap(TType keyType, TType valueType, int count)
        {
            KeyType = keyType;
            ValueType = valueType;
            Count = count;
        }

        public TType KeyType;
        public TType ValueType;
        public int Count;
    }

    public struct TList
    {
        public TList(TType elementType, int count)
        {
            ElementType = elementType;
            Count = count;
        }

        public TType ElementType;
        public int Count;
    }

    /// <summary>
    /// A struct that reads and writes itself field by field.
    /// </summary>
    public interface TBase
    {
        void Read(TProtocol iprot);
        void Write(TProtocol oprot);
    }

    /// <summary>
    /// Turns Thrift values into bytes on a transport and back.
    /// </summary>
    public abstract class TProtocol
    {
        protected TProtocol(TTransport trans)
        {
            Transport = trans;
        }

        public TTransport Transport { get; private set; }

        public abstract void WriteMessageBegin(TMessage message);
        public abstract void WriteMessageEnd();
        public abstract void WriteStructBegin(TStruct struc);
        public abstract void WriteStructEnd();
        public abstract void WriteFieldBegin(TField field);
        public abstract void WriteFieldEnd();
        public abstract void WriteFieldStop();
        public abstract void WriteMapBegin(TMap map);
        public abstract void WriteMapEnd();
        public abstract void WriteListBegin(TList list);
        public abstract void WriteListEnd();
        public abstract void WriteI32(int i32);
        public abstract void WriteI64(long i64);
        public abstract void WriteString(string s);

        public abstract TMessage ReadMessageBegin();
        public abstract void ReadMessageEnd();
        public abstract TStruct ReadStructBegin();
        public abstract void ReadStructEnd();
        public abstract TField ReadFieldBegin();
        public abstract void ReadFieldEnd();
        public abstract TMap ReadMapBegin();
        public abstract void ReadMapEnd();
        public abstract TList ReadListBegin();
        public abstract void ReadListEnd();
        public abstract int ReadI32();
        public abstract long ReadI64();
        public abstract string ReadString();
    }

    public static class TProtocolUtil
    {
        /// <summary>
        /// Reads and drops one value of the given type.
        /// </summary>
        public static void Skip(TProtocol prot, TType type)
        {
            switch (type)
            {
                case TType.I32:
                    prot.ReadI32();
                    break;
                case TType.I64:
                    prot.ReadI64();
                    break;
                case TType.String:
                    prot.ReadString();
                    break;
                case TType.Struct:
                    prot.ReadStructBegin();
                    while (true)
                    {
                        TField field = prot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                            break;
                        Skip(prot, field.Type);
                        prot.ReadFieldEnd();
                    }
                    prot.ReadStructEnd();
                    break;
                case TType.Map:
                    TMap map = prot.ReadMapBegin();
                    for (int i = 0; i < map.Count; i++)
                    {
                        Skip(prot, map.KeyType);
                        Skip(prot, map.ValueType);
                    }
                    prot.ReadMapEnd();
                    break;
                case TType.List:
                    TList list = prot.ReadListBegin();
                    for (int i = 0; i < list.Count; i++)
                        Skip(prot, list.ElementType);
                    prot.ReadListEnd();
                    break;
                // Bool, byte, i16, double and set values land on this throw in this stub, whereas
                // Thrift's own Skip reads past them.
                default:
                    throw new TProtocolException(TProtocolException.INVALID_DATA, "cannot skip type " + type);
            }
        }
    }
}
