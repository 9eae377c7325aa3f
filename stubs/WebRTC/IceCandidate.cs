// Stand-in for Mixed Reality WebRTC's IceCandidate, written from this project's calls: the
// candidate line with the media line it belongs to, by index and by id.
namespace Microsoft.MixedReality.WebRTC
{
    public class IceCandidate
    {
        public string Content;
        public int SdpMlineIndex;
        public string SdpMid;
    }
}
