// Stand-in for the Coherent UI binding attributes (not served by any registry), written from this
// project's calls: a class is tagged with the name the page knows it by, and each property with
// the key the page uses for it.
using System;

namespace Coherent.UI.Binding
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class CoherentType : Attribute
    {
        public string Name { get; }

        public CoherentType(string name)
        {
            Name = name;
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class CoherentProperty : Attribute
    {
        public string Name { get; }

        public CoherentProperty(string name)
        {
            Name = name;
        }
    }
}
