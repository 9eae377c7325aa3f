// Stand-in for the old synchronous Apache Thrift C# runtime, written from this project's calls:
// the struct interfaces the generated records implement.
namespace Thrift.Protocol
{
    public interface TAbstractBase
    {
        void Write(TProtocol oprot);
    }

    public interface TBase : TAbstractBase
    {
        void Read(TProtocol iprot);
    }
}
