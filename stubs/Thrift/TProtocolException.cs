// Stand-in for the old synchronous Apache Thrift C# runtime, written from this project's calls:
// the protocol error with its kind (invalid data, nesting too deep).
namespace Thrift.Protocol
{
    public class TProtocolException : TException
    {
        public const int INVALID_DATA = 1;
        public const int DEPTH_LIMIT = 6;

        public TProtocolException(int type) : this(type, "Protocol error " + type)
        {
        }

        public TProtocolException(int type, string message) : base(message)
        {
            Type = type;
        }

        public int Type { get; }
    }
}
