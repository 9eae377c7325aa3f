// Stand-in for the SimpleJson2 library (not served by any registry), written from this project's
// calls: a JSON object is a string-keyed dictionary and a JSON array a list of objects; numbers are
// held boxed as decimal.
using System.Collections.Generic;

namespace SimpleJson2
{
    public class JsonObject : Dictionary<string, object>
    {
    }

    public class JsonArray : List<object>
    {
        public JsonArray()
        {
        }

        public JsonArray(int capacity) : base(capacity)
        {
        }
    }
}
