// Stand-in for UnityEngine's GL immediate-mode drawing, written from this project's calls. The
// stand-in has no renderer, so every call draws nothing.
namespace UnityEngine
{
    public static class GL
    {
        public const int QUADS = 7;

        public static void PushMatrix()
        {
        }

        public static void PopMatrix()
        {
        }

        public static void LoadOrtho()
        {
        }

        public static void Color(Color c)
        {
        }

        public static void Begin(int mode)
        {
        }

        public static void Vertex3(float x, float y, float z)
        {
        }

        public static void End()
        {
        }
    }
}
