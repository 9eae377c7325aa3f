// Stand-in for UnityEngine's Touch, written from this project's calls: the input layers only pass
// touches through, so a touch carries just the finger and where it is.
namespace UnityEngine
{
    public struct Touch
    {
        public int fingerId { get; set; }

        public Vector2 position { get; set; }
    }
}
