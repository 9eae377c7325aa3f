// Stand-in for UnityEngine's Shader, written from this project's calls: Find hands out one
// shader object per name (the stand-in renderer knows every shader name).
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        private static readonly Dictionary<string, Shader> found = new Dictionary<string, Shader>();

        private Shader(string name)
        {
            this.name = name;
        }

        public static Shader Find(string name)
        {
            if (!found.TryGetValue(name, out var shader) || shader == null)
            {
                found[name] = shader = new Shader(name);
            }
            return shader;
        }
    }
}
