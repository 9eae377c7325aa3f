// Stand-in for Mixed Reality WebRTC's SDP message types, written from this project's calls: a
// session description is its type and its SDP text.
namespace Microsoft.MixedReality.WebRTC
{
    public enum SdpMessageType
    {
        Offer = 1,
        Answer = 2,
    }

    public class SdpMessage
    {
        public SdpMessageType Type;
        public string Content;
    }
}
