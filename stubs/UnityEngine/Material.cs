// Stand-in for UnityEngine's Material, written from this project's calls: a named material with
// a shader and colour properties. Nothing is drawn, so SetPass only reports success.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, Color> colors;

        public Material(Shader shader)
        {
            this.shader = shader;
            name = "";
            colors = new Dictionary<string, Color>();
        }

        /// <summary>A copy of source: same name, shader and properties.</summary>
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            colors = new Dictionary<string, Color>(source.colors);
        }

        public Shader shader { get; set; }

        public Color color
        {
            get { return colors.TryGetValue("_Color", out var c) ? c : default(Color); }
            set { SetColor("_Color", value); }
        }

        public void SetColor(string name, Color value)
        {
            colors[name] = value;
        }

        public bool SetPass(int pass)
        {
            return true;
        }
    }
}
