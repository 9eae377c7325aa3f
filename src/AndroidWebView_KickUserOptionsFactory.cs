/*
 * Sets the UserId string of a KickUserOptions from the named argument slots of a BindCallMessage.
 * HydrateArgumentObject casts the untyped target and calls HydrateArgumentObjectTyped. That method
 * empties UserId and then scans slots 0 through 9. A slot whose name is exactly UserId provides
 * its string value, and every other slot is passed over.
 */
using com.syletix.data.schema;

public static class AndroidWebView_KickUserOptionsFactory
{
    /// <summary>
    /// The object parameter is cast to KickUserOptions, which throws InvalidCastException if it
    /// holds another type.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (KickUserOptions)obj);
    }

    public static void HydrateArgumentObjectTyped(BindCallMessage message, KickUserOptions obj)
    {
        // Mark fields as unset and populate with defaults.
        obj.UserId = "";
        // The ten slot checks are independent. UserId can be found at any index, and a null name
        // at one slot does not end the scan.
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                case "UserId":
                    // The string value of the matching slot is taken directly; the slot's numeric
                    // value plays no part.
                    obj.UserId = message.ArgumentObjectArg0StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg1StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg2StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg3StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg4StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg5StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg6StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg7StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg8StringValue;
                break;
            }
        }
        // When UserId appears in more than one slot, the last one read wins, up to slot 9. When it
        // appears in none, UserId stays empty.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg9StringValue;
                break;
            }
        }
    }
}
