/*
 * Reads one integer, keyCode, into a KeyEventOptions from the named argument slots of a
 * BindCallMessage. HydrateArgumentObject casts its object argument and forwards it to
 * HydrateArgumentObjectTyped. That method sets keyCode to 0 and then checks slots 0 through 9 for
 * the name keyCode. A matching slot supplies its numeric value, cast to int.
 */
using com.syletix.data.schema;

public static class AndroidWebView_KeyEventOptionsFactory
{
    /// <summary>
    /// The cast throws InvalidCastException for a target that is not a KeyEventOptions.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (KeyEventOptions)obj);
    }

    public static void HydrateArgumentObjectTyped(BindCallMessage message, KeyEventOptions obj)
    {
        // Mark fields as unset and populate with defaults.
        obj.keyCode = 0;
        // The name test is an exact, case-sensitive string match. A slot named KeyCode is
        // therefore ignored, and keyCode keeps its default of 0.
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                case "keyCode":
                    // The value comes from the numeric value of the same slot. A fractional value
                    // is truncated toward zero by the int cast, so -2.5 becomes -2.
                    obj.keyCode = (int)(message.ArgumentObjectArg0NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "keyCode":
                    obj.keyCode = (int)(message.ArgumentObjectArg1NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "keyCode":
                    obj.keyCode = (int)(message.ArgumentObjectArg2NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "keyCode":
                    obj.keyCode = (int)(message.ArgumentObjectArg3NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "keyCode":
                    obj.keyCode = (int)(message.ArgumentObjectArg4NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "keyCode":
                    obj.keyCode = (int)(message.ArgumentObjectArg5NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "keyCode":
                    obj.keyCode = (int)(message.ArgumentObjectArg6NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "keyCode":
                    obj.keyCode = (int)(message.ArgumentObjectArg7NumericValue.Value);
                break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "keyCode":
                    obj.keyCode = (int)(message.ArgumentObjectArg8NumericValue.Value);
                break;
            }
        }
        // This is the final check, so it overrides any earlier slot that was also named keyCode.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "keyCode":
                    obj.keyCode = (int)(message.ArgumentObjectArg9NumericValue.Value);
                break;
            }
        }
    }
}
