// Stand-in for UnityEngine's Collision, written from this project's calls: what a behaviour is
// told about the other collider when the host reports a contact.
namespace UnityEngine
{
    public class Collision
    {
        internal Collision(Collider other)
        {
            collider = other;
        }

        public Collider collider { get; }
    }
}
