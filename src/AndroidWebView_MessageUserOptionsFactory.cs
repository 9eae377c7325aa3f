/*
 * Fills the UserId string of a MessageUserOptions from the named argument slots of a
 * BindCallMessage. HydrateArgumentObject casts its object argument and passes it to
 * HydrateArgumentObjectTyped. That method clears UserId and then checks slots 0 through 9 in
 * ascending order. Only a slot named exactly UserId, with matching case, contributes its string
 * value.
 */
using com.syletix.data.schema;

public static class AndroidWebView_MessageUserOptionsFactory
{
    /// <summary>
    /// The cast throws InvalidCastException when obj is not a MessageUserOptions. A null obj fails
    /// when the typed method writes UserId.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (MessageUserOptions)obj);
    }

    public static void HydrateArgumentObjectTyped(BindCallMessage message, MessageUserOptions obj)
    {
        // Mark fields as unset and populate with defaults.
        obj.UserId = "";
        // A null name means the slot is unused, and a name other than UserId, such as userId, is
        // ignored.
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                case "UserId":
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
        // Slot 9 is checked last. For example, if slot 1 is named UserId with one value and slot 9
        // with another, the slot 9 value is kept.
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
