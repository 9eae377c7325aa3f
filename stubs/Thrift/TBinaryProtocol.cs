// Stand-in for the old synchronous Apache Thrift C# runtime, written from this project's calls:
// the binary protocol. A field is its type byte and a big-endian 16-bit id, a struct ends with a
// Stop byte, a list is its element type byte and a 32-bit count, integers are big-endian, a double
// is its 64 IEEE bits, and a string is its UTF-8 bytes after a 32-bit length.
using System;
using System.Text;
using Thrift.Transport;

namespace Thrift.Protocol
{
    /// <summary>
    /// Apache Thrift's binary protocol also reads and writes message headers, maps, sets and single
    /// bytes; this stub handles only structs, fields, lists and the scalar types shown.
    /// </summary>
    public class TBinaryProtocol : TProtocol
    {
        private readonly byte[] buffer = new byte[8];

        public TBinaryProtocol(TTransport transport) : base(transport)
        {
        }

        private void WriteBigEndian(long value, int size)
        {
            for (int i = 0; i < size; i++)
                buffer[i] = (byte)(value >> (8 * (size - 1 - i)));
            Transport.Write(buffer, 0, size);
        }

        private long ReadBigEndian(int size)
        {
            Transport.ReadAll(buffer, 0, size);
            long value = 0;
            for (int i = 0; i < size; i++)
                value = (value << 8) | buffer[i];
            return value;
        }

        public override void WriteStructBegin(TStruct struc) { }
        public override void WriteStructEnd() { }

        public override void WriteFieldBegin(TField field)
        {
            WriteBigEndian((byte)field.Type, 1);
            WriteI16(field.ID);
        }

        public override void WriteFieldEnd() { }
        public override void WriteFieldStop() { WriteBigEndian((byte)TType.Stop, 1); }

        public override void WriteListBegin(TList list)
        {
            WriteBigEndian((byte)list.ElementType, 1);
            WriteI32(list.Count);
        }

        public override void WriteListEnd() { }
        public override void WriteBool(bool b) { WriteBigEndian(b ? 1 : 0, 1); }
        public override void WriteI16(short i16) { WriteBigEndian(i16, 2); }
        public override void WriteI32(int i32) { WriteBigEndian(i32, 4); }
        public override void WriteI64(long i64) { WriteBigEndian(i64, 8); }
        public override void WriteDouble(double d) { WriteI64(BitConverter.DoubleToInt64Bits(d)); }
        public override void WriteString(string s) { WriteBinary(Encoding.UTF8.GetBytes(s)); }

        public override void WriteBinary(byte[] b)
        {
            WriteI32(b.Length);
            Transport.Write(b, 0, b.Length);
        }

        public override TStruct ReadStructBegin() { return new TStruct(""); }
        public override void ReadStructEnd() { }

        public override TField ReadFieldBegin()
        {
            var type = (TType)ReadBigEndian(1);
            return new TField("", type, type == TType.Stop ? (short)0 : ReadI16());
        }

        public override void ReadFieldEnd() { }

        public override TList ReadListBegin()
        {
            var type = (TType)ReadBigEndian(1);
            return new TList(type, ReadI32());
        }

        public override void ReadListEnd() { }
        public override bool ReadBool() { return ReadBigEndian(1) == 1; }
        public override short ReadI16() { return (short)ReadBigEndian(2); }
        public override int ReadI32() { return (int)ReadBigEndian(4); }
        public override long ReadI64() { return ReadBigEndian(8); }
        public override double ReadDouble() { return BitConverter.Int64BitsToDouble(ReadI64()); }
        public override string ReadString() { return Encoding.UTF8.GetString(ReadBinary()); }

        public override byte[] ReadBinary()
        {
            int size = ReadI32();
            if (size < 0)
                throw new TProtocolException(TProtocolException.INVALID_DATA, "Negative length " + size);
            var buf = new byte[size];
            Transport.ReadAll(buf, 0, size);
            return buf;
        }
    }
}
