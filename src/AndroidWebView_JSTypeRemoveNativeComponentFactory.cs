/*
 * Fills a JSTypeRemoveNativeComponent from the named argument slots of a BindCallMessage.
 * HydrateArgumentObject takes the target as a plain object, casts it, and hands it to
 * HydrateArgumentObjectTyped. That method first resets Type and MeshId, then checks slots 0
 * through 9 in ascending order. A slot is used only when its name is non-null and matches a field
 * name exactly, including case, and it supplies either its string or its numeric value. Because
 * the slots are read in order, a name that appears in two slots keeps the later slot's value.
 */
using com.syletix.data.schema;

public static class AndroidWebView_JSTypeRemoveNativeComponentFactory
{
    /// <summary>
    /// Untyped entry point. The cast throws InvalidCastException if obj is some other type, and a
    /// null obj passes the cast but then fails at the first field write.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (JSTypeRemoveNativeComponent)obj);
    }

    public static void HydrateArgumentObjectTyped(BindCallMessage message, JSTypeRemoveNativeComponent obj)
    {
        // Mark fields as unset and populate with defaults.
        obj.Type = "";
        // The reset comes before any slot is read, so a reused object never keeps a Type or MeshId
        // from an earlier message. If no slot is named, the result is an empty Type and a MeshId
        // of 0.
        obj.MeshId = 0;
        // A null name marks an empty slot, so neither of its value fields is read.
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                case "Type":
                    // Type takes the slot's string value as it stands.
                    obj.Type = message.ArgumentObjectArg0StringValue;
                break;
                case "MeshId":
                    // MeshId comes from the same slot's numeric value, not its string. The cast to
                    // int drops any fraction when that value is floating-point, so 12.9 gives 12.
                    obj.MeshId = (int)(message.ArgumentObjectArg0NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "Type":
                    obj.Type = message.ArgumentObjectArg1StringValue;
                break;
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg1NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "Type":
                    obj.Type = message.ArgumentObjectArg2StringValue;
                break;
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg2NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "Type":
                    obj.Type = message.ArgumentObjectArg3StringValue;
                break;
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg3NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "Type":
                    obj.Type = message.ArgumentObjectArg4StringValue;
                break;
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg4NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "Type":
                    obj.Type = message.ArgumentObjectArg5StringValue;
                break;
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg5NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "Type":
                    obj.Type = message.ArgumentObjectArg6StringValue;
                break;
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg6NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "Type":
                    obj.Type = message.ArgumentObjectArg7StringValue;
                break;
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg7NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "Type":
                    obj.Type = message.ArgumentObjectArg8StringValue;
                break;
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg8NumericValue.Value);
                break;
            }
        }
        // Slot 9 is read last, so if slots 2 and 9 are both named "Type", the value from slot 9 is
        // the one that stays.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "Type":
                    obj.Type = message.ArgumentObjectArg9StringValue;
                break;
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg9NumericValue.Value);
                break;
            }
        }
    }
}
