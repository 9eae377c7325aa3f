// Stand-in for the old synchronous Apache Thrift C# runtime, written from this project's calls:
// element-by-element equality and hashing of the lists and byte arrays in generated structs.
using System.Collections;

namespace Thrift.Collections
{
    public static class TCollections
    {
        public static bool Equals(IEnumerable first, IEnumerable second)
        {
            if (first == null || second == null)
                return first == null && second == null;
            IEnumerator a = first.GetEnumerator();
            IEnumerator b = second.GetEnumerator();
            while (true)
            {
                bool hasA = a.MoveNext();
                bool hasB = b.MoveNext();
                if (hasA != hasB)
                    return false;
                if (!hasA)
                    return true;
                if (!object.Equals(a.Current, b.Current))
                    return false;
            }
        }

        public static int GetHashCode(IEnumerable enumerable)
        {
            if (enumerable == null)
                return 0;
            int hashcode = 0;
            unchecked
            {
                foreach (object item in enumerable)
                    hashcode = (hashcode * 397) ^ (item == null ? 0 : item.GetHashCode());
            }
            return hashcode;
        }
    }
}
