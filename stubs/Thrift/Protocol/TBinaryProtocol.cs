// Stand-in for the Thrift C# runtime (not to be had here): only the members this project calls.
using System.Buffers.Binary;
using System.Text;
using Thrift.Transport;

namespace Thrift.Protocol
{
    /// <summary>
    /// The binary protocol: big-endian integers, strings as an i32 byte length then UTF-8, and
    /// message headers in the strict form (version and type in one i32, then name and seqid).
    /// </summary>
    public class TBinaryProtocol : TProtocol
    {
        private const uint VERSION_1 = 0x80010000;
        private const uint VERSION_MASK = 0xffff0000;

        private readonly byte[] buf = new byte[8];

        public TBinaryProtocol(TTransport trans)
            : base(trans)
        {
        }

        public override void WriteMessageBegin(TMessage message)
        {
            WriteI32((int)(VERSION_1 | (uint)message.Type));
            WriteString(message.Name);
            WriteI32(message.SeqID);
        }

        public override void WriteMessageEnd() { }
        public override void WriteStructBegin(TStruct struc) { }
        public override void WriteStructEnd() { }

        public override void WriteFieldBegin(TField field)
        {
            WriteByte((byte)field.Type);
            BinaryPrimitives.WriteInt16BigEndian(buf, field.ID);
            Transport.Write(buf, 0, 2);
        }

        public override void WriteFieldEnd() { }

        public override void WriteFieldStop()
        {
            WriteByte((byte)TType.Stop);
        }

        public override void WriteMapBegin(TMap map)
        {
            WriteByte((byte)map.KeyType);
            WriteByte((byte)map.ValueType);
            WriteI32(map.Count);
        }

        public override void WriteMapEnd() { }

        public override void WriteListBegin(TList list)
        {
            WriteByte((byte)list.ElementType);
            WriteI32(list.Count);
        }

        public override void WriteListEnd() { }

        public override void WriteI32(int i32)
        {
            BinaryPrimitives.WriteInt32BigEndian(buf, i32);
            Transport.Write(buf, 0, 4);
        }

        public override void WriteI64(long i64)
        {
            BinaryPrimitives.WriteInt64BigEndian(buf, i64);
            Transport.Write(buf, 0, 8);
        }

        public override void WriteString(string s)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(s);
            WriteI32(bytes.Length);
            Transport.Write(bytes, 0, bytes.Length);
        }

        private void WriteByte(byte b)
        {
            buf[0] = b;
            Transport.Write(buf, 0, 1);
        }

        /// <summary>
        /// This stub accepts only the strict header. A message that starts with a non-negative
        /// size, the older unversioned form, throws BAD_VERSION here, while Thrift's own
        /// TBinaryProtocol reads it when strict reading is off, which is its default.
        /// </summary>
        public override TMessage ReadMessageBegin()
        {
            int size = ReadI32();
            if (((uint)size & VERSION_MASK) != VERSION_1)
                throw new TProtocolException(TProtocolException.BAD_VERSION, "Bad version in ReadMessageBegin: " + size);
            string name = ReadString();
            return new TMessage(name, (TMessageType)(size & 0xff), ReadI32());
        }

        public override void ReadMessageEnd() { }

        public override TStruct ReadStructBegin()
        {
            return new TStruct();
        }

        public override void ReadStructEnd() { }

        public override TField ReadFieldBegin()
        {
            TType type = (TType)ReadByte();
            if (type == TType.Stop)
                return new TField(null, type, 0);
            Transport.Read(buf, 0, 2);
            return new TField(null, type, BinaryPrimitives.ReadInt16BigEndian(buf));
        }

        public override void ReadFieldEnd() { }

        public override TMap ReadMapBegin()
        {
            TType keyType = (TType)ReadByte();
            TType valueType = (TType)ReadByte();
            return new TMap(keyType, valueType, ReadSize());
        }

        public override void ReadMapEnd() { }

        public override TList ReadListBegin()
        {
            TType elementType = (TType)ReadByte();
            return new TList(elementType, ReadSize());
        }

        public override void ReadListEnd() { }

        public override int ReadI32()
        {
            Transport.Read(buf, 0, 4);
            return BinaryPrimitives.ReadInt32BigEndian(buf);
        }

        public override long ReadI64()
        {
            Transport.Read(buf, 0, 8);
            return BinaryPrimitives.ReadInt64BigEndian(buf);
        }

        public override string ReadString()
        {
            byte[] bytes = new byte[ReadSize()];
            Transport.Read(bytes, 0, bytes.Length);
            return Encoding.UTF8.GetString(bytes);
        }

        private byte ReadByte()
        {
            Transport.Read(buf, 0, 1);
            return buf[0];
        }

        private int ReadSize()
        {
            int size = ReadI32();
            if (size < 0)
                throw new TProtocolException(TProtocolException.NEGATIVE_SIZE, "Negative size: " + size);
            return size;
        }
    }
}
