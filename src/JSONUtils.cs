/*
 * Converts between loosely typed JSON values and typed C# and Unity values, and escapes strings
 * for JSON output. Get, GetOrThrow, the recursive DeepGet walk and CastEntries all go through
 * Cast, so its rules decide what each accepts: numbers must be boxed decimals, and strings are
 * parsed for bool, number, date and enum targets. The vector, quaternion and color helpers map
 * fixed-position arrays or x/y/z objects to Unity structs and back. AppendJsonSafeString asks
 * JavascriptSafeEscapedStringFor about each character and copies the character as is when that
 * returns null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;
using Debug = UnityEngine.Debug;

[System.Reflection.ObfuscationAttribute(Exclude = false)]
public static class JSONUtils
{
	/// <summary>
	/// Each element must itself be a JsonArray with at least two entries, [key, value], or the loop
	/// throws. Pairs whose first entry is not a string are skipped, and a repeated key keeps the
	/// last value, so [["a",1],["a",2]] gives {"a":2}.
	/// </summary>
	public static SimpleJson2.JsonObject ToObject(this SimpleJson2.JsonArray pairs)
	{
		var result = new SimpleJson2.JsonObject ();
		foreach (SimpleJson2.JsonArray pair in pairs)
		{
			string key = pair[0] as string;
			object val = pair[1];

			if (key != null)
			{
				result[key] = val;
			}
		}

		return result;
	}

    /// <summary>
    /// A null dictionary, a missing key and a value Cast rejects all give defaultValue instead of
    /// throwing. Only the cast failure can be logged, and only when logTypeErrors is set.
    /// </summary>
    public static T Get<T>(this IDictionary<string, object> dict, string key, T defaultValue = default(T), bool logTypeErrors = false)
    {
        object o;
        if (dict != null && dict.TryGetValue(key, out o))
        {
            try
            {
                return Cast<T>(o);
            }
            catch (Exception ex)
            {
                if (logTypeErrors)
                {
                    Debug.LogException(ex);
                    Debug.LogErrorFormat("Error casting json. Key[{0}] Val[{1}]", key, o);
                }

                return defaultValue;
            }
        }

        return defaultValue;
    }

    /// <summary>
    /// Unlike Get, a missing key makes the indexer throw KeyNotFoundException, and a failed cast
    /// passes its exception on.
    /// </summary>
    public static T GetOrThrow<T>(this IDictionary<string, object> dict, string key)
    {
        return Cast<T>(dict[key]);
    }

    /// <summary>
    /// The path is split on '/', so "items/2/name" reads key "items", then index 2 of that list,
    /// then key "name".
    /// </summary>
    public static T DeepGet<T>(this IDictionary<string, object> dict, string path, Func<T> onNotFoundOrEmpty = null)
    {
        return dict.DeepGet<T>(
            path.Split(new[] {'/'}),
            0,
            onNotFoundOrEmpty);
    }

    public static T DeepGet<T>(this IList<object> list, string path, Func<T> onNotFoundOrEmpty = null)
    {
        return list.DeepGet<T>(
            path.Split(new[] {'/'}),
            0,
            onNotFoundOrEmpty);
    }

    /// <summary>
    /// Each call consumes one path segment. When a callback is given, it replaces every failure: a
    /// null value, a missing key, an index outside the list, or a leaf that cannot be cast. Without
    /// a callback, each of these throws its own exception type.
    /// </summary>
    private static T DeepGet<T>(this object obj, string[] pathElements, int currPathIndex, Func<T> onNotFoundOrEmpty)
    {
        // This check comes before the end-of-path test, so a key that exists but holds null counts
        // as not found and is never cast to default.
        if (obj == null)
        {
            if (onNotFoundOrEmpty != null)
                return onNotFoundOrEmpty();

            throw new ArgumentException(string.Format("null value encountered along path at index {0}", currPathIndex));
        }

        //recursive base case met
        if (currPathIndex == pathElements.Length)
        {
            // Every segment has been consumed, so this object is the leaf and only the final cast
            // remains.
            try
            {
                return Cast<T>(obj);
            }
            catch (Exception ex)
            {
                if (onNotFoundOrEmpty != null)
                    return onNotFoundOrEmpty();

                throw new InvalidCastException(string.Format("could not cast[{0}] to type[{1}]", obj, typeof(T)), ex);
            }
        }

        //Complicated part
        object subObj;

        string thisPathPart = pathElements[currPathIndex];

        List<object> list = obj as List<object>;
        int index;
        // A segment is read as an index only when the current value is a List<object> and the
        // segment parses as an integer. Otherwise it falls through to a key lookup, so "2" applied
        // to a dictionary reads the key "2".
        if (list != null && int.TryParse(thisPathPart, out index))
        {
            if (index < 0 || index >= list.Count)
            {
                if (onNotFoundOrEmpty != null)
                    return onNotFoundOrEmpty();

                throw new IndexOutOfRangeException(string.Format("index [{0}] is out of range", index));
            }

            subObj = list[index];
        }
        else
        {
            IDictionary<string, object> dict = obj as IDictionary<string, object>;
            // A value that is neither a matching list nor a dictionary, such as a number reached
            // before the path ends, is treated as not found.
            if (dict == null || !dict.TryGetValue(thisPathPart, out subObj))
            {
                if (onNotFoundOrEmpty != null)
                    return onNotFoundOrEmpty();

                throw new KeyNotFoundException("A value for key[" + thisPathPart + "] was not found.");
            }
        }

        return subObj.DeepGet<T>(pathElements, currPathIndex + 1, onNotFoundOrEmpty);
    }

    /// <summary>
    /// Picks a conversion by target type, and nullable targets share the branch of their underlying
    /// type. Any other type gets a plain cast, which throws InvalidCastException when the boxed
    /// value has a different type.
    /// </summary>
    public static T Cast<T>(object obj)
    {
        object val = obj;
        string stringObj = obj as string;

        Type tType = typeof (T);
        if (tType == typeof (bool) || tType == typeof (bool?))
        {
            val = stringObj != null ? bool.Parse(stringObj) : (bool) obj;
        }
        else if (tType == typeof (int) || tType == typeof (int?))
        {
            // A string is parsed and a boxed int passes through. Anything else must be a boxed
            // decimal, which Decimal.ToInt32 truncates toward zero, so "42" and 42.9m both give
            // 42.
            val = stringObj != null ? (object)int.Parse(stringObj) : ((obj is int) ? obj : Decimal.ToInt32((decimal) obj));
        }
        else if (tType == typeof (string))
        {
            // No conversion happens here, so a number stored under the key throws rather than
            // becoming text.
            return (T) val;
        }
        else if (tType == typeof (long) || tType == typeof (long?))
        {
            val = stringObj != null ? (object)long.Parse(stringObj) : ((obj is long) ? obj : Decimal.ToInt64((decimal)obj));
        }
        else if (tType == typeof (float) || tType == typeof (float?))
        {
            val = stringObj != null ? (object)float.Parse(stringObj) : ((obj is float) ? obj : Decimal.ToSingle((decimal)obj));
        }
        else if (tType == typeof (DateTime) || tType == typeof (DateTime?))
        {
            val = DateTime.Parse(stringObj);
        }
        else if (tType == typeof(Vector2))
        {
            val = ((SimpleJson2.JsonArray) obj).ToVector2();
        }
        else if (tType == typeof(Vector3))
        {
            val = ((SimpleJson2.JsonArray)obj).ToVector3();
        }
        else if (tType == typeof(Quaternion))
        {
            val = ((SimpleJson2.JsonArray)obj).ToQuaternion();
        }
        else if (tType.IsEnum)
        {
            // Names are matched ignoring case; numeric values are turned into an int first.
            val = stringObj != null ? Enum.Parse(tType, stringObj, true) : ((obj is int) ? obj :Decimal.ToInt32((decimal)obj));
        }

        return (T) val;
    }

    /// <summary>
    /// Keeps the order of entries and throws at the first one Cast rejects. ToList, by contrast,
    /// silently drops entries that are not already of type T.
    /// </summary>
    public static List<T> CastEntries<T>(this SimpleJson2.JsonArray jsonArray)
    {
        var result = new List<T>(jsonArray.Count);
        foreach (var obj in jsonArray)
        {
            result.Add(Cast<T>(obj));
        }

        return result;
    }

    /// <summary>
    /// A null value gives null; any other value must be a boxed decimal or the cast throws.
    /// </summary>
    public static decimal? GetNumber(this SimpleJson2.JsonObject obj, string key)
    {
        object val = obj.Get(key);
        if (val == null)
        {
            return null;
        }

        return (decimal) val;
    }

    private static readonly UnityEngine.Color _colorBlack = new UnityEngine.Color(0.1f, 0.1f, 0.1f);
    private static readonly UnityEngine.Color _colorDarkgrey = new UnityEngine.Color(0.3f, 0.3f, 0.3f);
    private static readonly Color _colorGrey = new UnityEngine.Color(0.75f, 0.75f, 0.75f);
    private static readonly Color _colorWhite = new UnityEngine.Color(1, 1, 1);

    /// <summary>
    /// With three entries, each is a boxed long divided by 255, so [255, 128, 0] gives about (1,
    /// 0.502, 0). With any other count, the first entry is read as a color name.
    /// </summary>
    public static Color ToColor(this IList<object> array)
    {
        if (array.Count == 3)
        {
            return ColorForColorTriplet((long) array[0], (long) array[1], (long) array[2]);
        }
        else
        {
            return ColorForColorString((string) array[0]);
        }
    }

    /// <summary>
    /// Each component is written with four decimals in invariant culture, so (1.5, -2, 0.25)
    /// becomes {"x":1.5000,"y":-2.0000,"z":0.2500} whatever the machine's locale.
    /// </summary>
    public static string ToJsonString(this Vector3 v3)
    {
        var stringBuilder = new StringBuilder();
        stringBuilder.Append("{\"x\":");
        stringBuilder.Append(string.Format(CultureInfo.InvariantCulture, "{0:f4}", v3.x));
        stringBuilder.Append(",\"y\":");
        stringBuilder.Append(string.Format(CultureInfo.InvariantCulture, "{0:f4}", v3.y));
        stringBuilder.Append(",\"z\":");
        stringBuilder.Append(string.Format(CultureInfo.InvariantCulture, "{0:f4}", v3.z));
        stringBuilder.Append("}");
        return stringBuilder.ToString();
    }

    // ReSharper disable once UnusedMethodReturnValue.Global
    public static Color ToColor(this IList<decimal> array)
    {
        return new Color((float)array[0] / 255, (float)array[1] / 255, (float)array[2] / 255);
    }

    private static Color ColorForColorTriplet(long r, long g, long b)
    {
        return new Color(r / 255f, g / 255f, b / 255f);
    }

    private static Color ColorForColorString(string colorString)
    {
        switch (colorString)
        {
            case "black":
                return _colorBlack;
            case "darkgrey":
                return _colorDarkgrey;
            case "grey":
                return _colorGrey;
            case "white":
                return _colorWhite;
            // Unknown names, and a null name, fall back to white.
            default:
                return _colorWhite;
        }  
    }

    public static Vector2 ToVector2(this SimpleJson2.JsonArray array)
    {
        // The Vector3 built here converts implicitly to the Vector2 return type, which keeps x and
        // y.
        return new Vector3 ((float) (decimal) array [0], (float) (decimal) array [1]);
    }

    public static SimpleJson2.JsonArray ToJsonArray(this Vector2 vector2)
    {
        return new SimpleJson2.JsonArray(2) {(decimal) vector2.x, (decimal) vector2.y};
    }

    public static Vector2 ToVector2(this SimpleJson2.JsonObject obj)
    {
        return new Vector3 ((float) (decimal) obj ["x"], (float) (decimal) obj ["y"]);
    }

    /// <summary>
    /// Entries must already be boxed floats, whereas the JsonArray overload below expects boxed
    /// decimals.
    /// </summary>
    public static Vector3 ToVector3(this IList<object> array)
    {
        return new Vector3 ((float) array [0], (float) array [1], (float) array [2]);
    }

    public static Vector3 ToVector3(this SimpleJson2.JsonArray array)
    {
        return new Vector3 ((float) (decimal) array [0], (float) (decimal) array [1], (float) (decimal) array [2]);
    }

    public static SimpleJson2.JsonArray ToJsonArray(this Vector3 vector3)
    {
        return new SimpleJson2.JsonArray(3) {(decimal) vector3.x, (decimal) vector3.y, (decimal) vector3.z};
    }

    public static Vector3 ToVector3(this SimpleJson2.JsonObject obj)
    {
        return new Vector3 ((float) (decimal) obj ["x"], (float) (decimal) obj ["y"], (float) (decimal) obj ["z"]);
    }

    // ReSharper disable once UnusedMethodReturnValue.Global
    public static Quaternion ToQuaternion (this SimpleJson2.JsonArray array)
    {
        // Reads x, y, z, w in the order ToJsonArray writes them, and uses the values as given
        // without normalizing.
        return new Quaternion (
            (float) (decimal) array [0],
            (float) (decimal) array [1],
            (float) (decimal) array [2],
            (float) (decimal) array [3]);
    }

    public static SimpleJson2.JsonArray ToJsonArray(this Quaternion quaternion)
    {
        return new SimpleJson2.JsonArray(4) {(decimal) quaternion.x, (decimal) quaternion.y, (decimal) quaternion.z, (decimal) quaternion.w};
    }

    /// <summary>
    /// Keeps only entries that already have type T and converts nothing, so decimal entries are
    /// dropped when T is int.
    /// </summary>
    public static List<T> ToList<T> (this SimpleJson2.JsonArray array)
    {
        var toReturn = new List<T> ();
        foreach (object item in array) {
            if (item is T) {
                toReturn.Add ((T)item);
            }
        }
        return toReturn;
    }

    /// <summary>
    /// Null or empty input is returned unchanged; any other string is escaped character by
    /// character, so a"b becomes a\"b.
    /// </summary>
    public static string EscapeForJson(string rawString)
    {
        if (string.IsNullOrEmpty(rawString))
        {
            return rawString;
        }

        var stringBuilder = new StringBuilder();
        AppendJsonSafeString(stringBuilder, rawString);
        return stringBuilder.ToString();
    }

    public static void AppendJsonSafeString(this StringBuilder sb, string rawString)
    {
        if (string.IsNullOrEmpty(rawString))
        {
            return;
        }

        for (int i = 0; i < rawString.Length; i++)
        {
            char character = rawString[i];

            string escapedString = JavascriptSafeEscapedStringFor(character);
            if (null != escapedString)
            {
                sb.Append(escapedString);
            }
            else
            {
                sb.Append(character);
            }
        }
    }

    /// <summary>
    /// Returns the escape text for a character JSON must escape, or null when the character can be
    /// written as is. Characters at or above space, other than quote and backslash and including
    /// non-ASCII, need no escape.
    /// </summary>
    public static string JavascriptSafeEscapedStringFor(char c)
    {
        switch (c)
        {
            case '\"':
                return "\\\"";

            case '\t':
                return "\\t";

            case '\b':
                return "\\b";

            case '\n':
                return "\\n";

            case '\r':
                return "\\r";

            case '\f':
                return "\\f";
            case '\v':
                return "\\u000b";
            default:
                if (c == '\\')
                {
                    return @"\\";
                }

                // Other control characters take the \u form.
                if (c < ' ')
                {
                    return "\\u" + ((int)c).ToString("x4");
                }

                break;
        }

        return null;
    }
}
