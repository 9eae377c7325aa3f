// Stand-in for the old synchronous Apache Thrift C# runtime, written from this project's calls:
// the transport a protocol reads from and writes to, and an in-memory buffer that implements it.
using System.IO;

namespace Thrift.Transport
{
    public abstract class TTransport
    {
        public abstract void ReadAll(byte[] buf, int off, int len);
        public abstract void Write(byte[] buf, int off, int len);
    }

    public class TMemoryBuffer : TTransport
    {
        private readonly MemoryStream stream;

        public TMemoryBuffer()
        {
            stream = new MemoryStream();
        }

        public TMemoryBuffer(byte[] buf)
        {
            stream = new MemoryStream(buf, false);
        }

        /// <summary>Bytes not yet read.</summary>
        public long Remaining => stream.Length - stream.Position;

        public byte[] GetBuffer()
        {
            return stream.ToArray();
        }

        public override void ReadAll(byte[] buf, int off, int len)
        {
            int got = 0;
            while (got < len)
            {
                int n = stream.Read(buf, off + got, len - got);
                if (n <= 0)
                    throw new TTransportException("Cannot read " + len + " bytes: end of buffer");
                got += n;
            }
        }

        public override void Write(byte[] buf, int off, int len)
        {
            stream.Write(buf, off, len);
        }
    }

    public class TTransportException : TException
    {
        public TTransportException(string message) : base(message)
        {
        }
    }
}
