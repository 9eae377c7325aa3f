/*
 * Copies a single string field, String0, into a JSTypeString from the ten named argument slots of
 * a BindCallMessage. HydrateArgumentObject casts its untyped target and calls
 * HydrateArgumentObjectTyped. That method sets String0 to empty and then checks slots 0 through 9
 * in turn. Only a slot named exactly String0 is used, and its string value is copied across; a
 * slot with any other name leaves the field untouched.
 */
using com.syletix.data.schema;

public static class AndroidWebView_JSTypeStringFactory
{
    /// <summary>
    /// Takes the target as object and casts it. A target of another type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (JSTypeString)obj);
    }

    public static void HydrateArgumentObjectTyped(BindCallMessage message, JSTypeString obj)
    {
        // Mark fields as unset and populate with defaults.
        obj.String0 = "";
        // Each slot is tested on its own, so String0 may sit at any index from 0 to 9. Earlier
        // slots do not need to be filled, and a null name in one slot does not stop the later
        // checks.
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                case "String0":
                    // The slot's string value is copied as it stands; no numeric value is
                    // consulted for this field.
                    obj.String0 = message.ArgumentObjectArg0StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "String0":
                    obj.String0 = message.ArgumentObjectArg1StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "String0":
                    obj.String0 = message.ArgumentObjectArg2StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "String0":
                    obj.String0 = message.ArgumentObjectArg3StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "String0":
                    obj.String0 = message.ArgumentObjectArg4StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "String0":
                    obj.String0 = message.ArgumentObjectArg5StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "String0":
                    obj.String0 = message.ArgumentObjectArg6StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "String0":
                    obj.String0 = message.ArgumentObjectArg7StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "String0":
                    obj.String0 = message.ArgumentObjectArg8StringValue;
                break;
            }
        }
        // If several slots are named String0, each match overwrites the one before, so the
        // highest-numbered match wins. With no match, String0 stays empty.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "String0":
                    obj.String0 = message.ArgumentObjectArg9StringValue;
                break;
            }
        }
    }
}
