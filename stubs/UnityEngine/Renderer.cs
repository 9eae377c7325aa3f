// Stand-in for UnityEngine's Renderer, written from this project's calls: material slots as
// Unity hands them out. Reading material/materials replaces a shared material in a slot by this
// renderer's own copy named "<name> (Instance)" (once); sharedMaterials reads the slots as they
// are. Nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        private Material[] slots = new Material[0];
        private readonly HashSet<Material> instances = new HashSet<Material>();

        public Material[] sharedMaterials
        {
            get { return (Material[])slots.Clone(); }
            set { slots = (Material[])value.Clone(); }
        }

        public Material material
        {
            get { return Instance(0); }
            set { slots[0] = value; }
        }

        /// <summary>A copy of the slots, each made this renderer's own instance first.</summary>
        public Material[] materials
        {
            get
            {
                for (int i = 0; i < slots.Length; i++)
                {
                    Instance(i);
                }
                return (Material[])slots.Clone();
            }
            set { slots = (Material[])value.Clone(); }
        }

        private Material Instance(int slot)
        {
            if (!instances.Contains(slots[slot]))
            {
                slots[slot] = new Material(slots[slot]) { name = slots[slot].name + " (Instance)" };
                instances.Add(slots[slot]);
            }
            return slots[slot];
        }
    }
}
