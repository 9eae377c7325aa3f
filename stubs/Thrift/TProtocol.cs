// Stand-in for the old synchronous Apache Thrift C# runtime, written from this project's calls:
// the abstract protocol the generated Read/Write methods talk to, with the struct nesting count.
namespace Thrift.Protocol
{
    using Thrift.Transport;

    public abstract class TProtocol
    {
        protected TProtocol(TTransport transport)
        {
            Transport = transport;
        }

        public TTransport Transport { get; }
        /// <summary>
        /// The limit is fixed at 64 in this stub, while Apache Thrift's C# TProtocol lets callers
        /// set RecursionLimit.
        /// </summary>
        public int RecursionLimit { get; } = 64;
        public int RecursionDepth { get; private set; }

        public void IncrementRecursionDepth()
        {
            if (RecursionDepth >= RecursionLimit)
                throw new TProtocolException(TProtocolException.DEPTH_LIMIT, "Depth limit exceeded");
            RecursionDepth++;
        }

        public void DecrementRecursionDepth()
        {
            RecursionDepth--;
        }

        public abstract void WriteStructBegin(TStruct struc);
        public abstract void WriteStructEnd();
        public abstract void WriteFieldBegin(TField field);
        public abstract void WriteFieldEnd();
        public abstract void WriteFieldStop();
        public abstract void WriteListBegin(TList list);
        public abstract void WriteListEnd();
        public abstract void WriteBool(bool b);
        public abstract void WriteI16(short i16);
        public abstract void WriteI32(int i32);
        public abstract void WriteI64(long i64);
        public abstract void WriteDouble(double d);
        public abstract void WriteString(string s);
        public abstract void WriteBinary(byte[] b);

        public abstract TStruct ReadStructBegin();
        public abstract void ReadStructEnd();
        public abstract TField ReadFieldBegin();
        public abstract void ReadFieldEnd();
        public abstract TList ReadListBegin();
        public abstract void ReadListEnd();
        public abstract bool ReadBool();
        public abstract short ReadI16();
        public abstract int ReadI32();
        public abstract long ReadI64();
        public abstract double ReadDouble();
        public abstract string ReadString();
        public abstract byte[] ReadBinary();
    }
}
