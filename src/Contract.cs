/// <summary>
/// Precondition checks that throw ContractException when a condition fails. Requires takes a
/// boolean, while CheckNotNull and MustBeSet test a value and hand it back so they can be used
/// inline. The fixed-arity Requires overloads format their message with string.Format only once the
/// check has failed.
/// </summary>
[System.Reflection.Obfuscation(Exclude = false)]
public class Contract
{
    public static void Requires(bool value)
    {
        if (!value)
        {
            throw new ContractException();
        }
    }

    public static void Requires(bool value, string message)
    {
        if (!value)
        {
            throw new ContractException(message);
        }
    }

    public static void Requires(bool value, string message, object formatArg1)
    {
        if (!value)
        {
            throw new ContractException(string.Format(message, formatArg1));
        }
    }

    public static void Requires(bool value, string message, object formatArg1, object formatArg2)
    {
        if (!value)
        {
            throw new ContractException(string.Format(message, formatArg1, formatArg2));
        }
    }

    public static void Requires(bool value, string message, object formatArg1, object formatArg2, object formatArg3)
    {
        if (!value)
        {
            throw new ContractException(string.Format(message, formatArg1, formatArg2, formatArg3));
        }
    }

    public static T CheckNotNull<T>(T obj)
    {
        // Resolves to the params overload with no format values.
        return CheckNotNull(obj, "Value must not be null");
    }

    public static T CheckNotNull<T>(T obj, string message, params object[] messageFormatValues)
    {
        // Unlike Requires, this formats the message on every call, before the null test; for a
        // non-nullable value type T the test never fails.
        Requires(obj != null, string.Format(message, messageFormatValues));
        return obj;
    }

    public static T CheckNotNull<T>(T obj, string message, object formatArg1)
    {
        Requires(obj != null, string.Format(message, formatArg1));
        return obj;
    }

    public static T CheckNotNull<T>(T obj, string message, object formatArg1, object formatArg2)
    {
        Requires(obj != null, string.Format(message, formatArg1, formatArg2));
        return obj;
    }

    public static T CheckNotNull<T>(T obj, string message, object formatArg1, object formatArg2, object formatArg3)
    {
        Requires(obj != null, string.Format(message, formatArg1, formatArg2, formatArg3));
        return obj;
    }

    public static string MustBeSet(string str, string message = "string value cannot be null or empty")
    {
        // Whitespace-only strings fail as well as null and empty ones.
        Requires(!string.IsNullOrWhiteSpace(str), message);
        return str;
    }

    public static string MustBeSet(string str, string message, object formatArg1)
    {
        Requires(!string.IsNullOrWhiteSpace(str), message, formatArg1);
        return str;
    }

    public static string MustBeSet(string str, string message, object formatArg1, object formatArg2)
    {
        Requires(!string.IsNullOrWhiteSpace(str), message, formatArg1, formatArg2);
        return str;
    }

    public static string MustBeSet(string str, string message, object formatArg1, object formatArg2, object formatArg3)
    {
        Requires(!string.IsNullOrWhiteSpace(str), message, formatArg1, formatArg2, formatArg3);
        return str;
    }
}
