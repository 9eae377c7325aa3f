/*
 * Reads integer x and y coordinates into a MouseEventOptions from the named argument slots of a
 * BindCallMessage. HydrateArgumentObject casts its untyped target and calls
 * HydrateArgumentObjectTyped. That method zeroes both coordinates, then checks slots 0 through 9
 * in order. A slot named exactly x or y sets that coordinate from its numeric value, cast to int.
 */
using com.syletix.data.schema;

public static class AndroidWebView_MouseEventOptionsFactory
{
    /// <summary>
    /// The cast throws InvalidCastException if obj is not a MouseEventOptions.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (MouseEventOptions)obj);
    }

    public static void HydrateArgumentObjectTyped(BindCallMessage message, MouseEventOptions obj)
    {
        // Mark fields as unset and populate with defaults.
        obj.x = 0;
        // Both coordinates are reset to 0. A message that names only x therefore leaves y at 0,
        // not at a value from an earlier call.
        obj.y = 0;
        // Either coordinate may arrive in any slot. For example, slot 0 named y with 30 and slot 1
        // named x with 15 give x 15 and y 30.
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                case "x":
                    // Coordinates come from the slot's numeric value and are cast to int, which
                    // drops any fraction, so 10.8 gives 10.
                    obj.x = (int)(message.ArgumentObjectArg0NumericValue.Value);
                break;
                case "y":
                    obj.y = (int)(message.ArgumentObjectArg0NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "x":
                    obj.x = (int)(message.ArgumentObjectArg1NumericValue.Value);
                break;
                case "y":
                    obj.y = (int)(message.ArgumentObjectArg1NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "x":
                    obj.x = (int)(message.ArgumentObjectArg2NumericValue.Value);
                break;
                case "y":
                    obj.y = (int)(message.ArgumentObjectArg2NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "x":
                    obj.x = (int)(message.ArgumentObjectArg3NumericValue.Value);
                break;
                case "y":
                    obj.y = (int)(message.ArgumentObjectArg3NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "x":
                    obj.x = (int)(message.ArgumentObjectArg4NumericValue.Value);
                break;
                case "y":
                    obj.y = (int)(message.ArgumentObjectArg4NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "x":
                    obj.x = (int)(message.ArgumentObjectArg5NumericValue.Value);
                break;
                case "y":
                    obj.y = (int)(message.ArgumentObjectArg5NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "x":
                    obj.x = (int)(message.ArgumentObjectArg6NumericValue.Value);
                break;
                case "y":
                    obj.y = (int)(message.ArgumentObjectArg6NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "x":
                    obj.x = (int)(message.ArgumentObjectArg7NumericValue.Value);
                break;
                case "y":
                    obj.y = (int)(message.ArgumentObjectArg7NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "x":
                    obj.x = (int)(message.ArgumentObjectArg8NumericValue.Value);
                break;
                case "y":
                    obj.y = (int)(message.ArgumentObjectArg8NumericValue.Value);
                break;
            }
        }
        // Slot 9 is applied last, so it wins over any earlier slot with the same coordinate name.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "x":
                    obj.x = (int)(message.ArgumentObjectArg9NumericValue.Value);
                break;
                case "y":
                    obj.y = (int)(message.ArgumentObjectArg9NumericValue.Value);
                break;
            }
        }
    }
}
