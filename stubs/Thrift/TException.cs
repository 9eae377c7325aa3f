// Stand-in for the old synchronous Apache Thrift C# runtime (not served by any registry: the served
// ApacheThrift 0.25 is async-only), written from this project's calls: the base exception type.
using System;

namespace Thrift
{
    public class TException : Exception
    {
        public TException(string message) : base(message)
        {
        }
    }
}
