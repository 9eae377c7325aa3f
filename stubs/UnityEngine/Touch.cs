// Stand-in for UnityEngine's Touch, written from this project's calls: the input layers only pass
// touches through and read nothing from them, so a touch carries nothing.
namespace UnityEngine
{
    public struct Touch
    {
    }
}
