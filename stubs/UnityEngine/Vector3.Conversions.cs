// Stand-in for UnityEngine's Vector3: the two-component constructor and the conversion to Vector2,
// written from this project's calls (JSONUtils).
namespace UnityEngine
{
    public partial struct Vector3
    {
        public Vector3(float x, float y) : this(x, y, 0f)
        {
        }

        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }
}
