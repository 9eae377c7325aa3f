/*
 * Fills a BlockGamepadType from the ten name/value slots of a BindCallMessage.
 * HydrateArgumentObject casts its object argument and forwards to HydrateArgumentObjectTyped,
 * which resets Index, Axes and Buttons and then applies slots 0 through 9 in order. Index comes
 * from a slot's numeric value, while Axes and Buttons come from its string value. Names are
 * matched case-sensitively, null or unknown names are skipped, and a later slot overrides an
 * earlier one with the same name.
 */
using System;
using Coherent.UI;
using Coherent.UI.Binding;
using com.syletix.data.schema;

public static class AndroidWebView_BlockGamepadTypeFactory
{
    /// <summary>
    /// Lets callers holding only an object use the typed method. An argument of another type throws
    /// an InvalidCastException at the cast, before anything is written.
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (BlockGamepadType)obj);
    }

    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, BlockGamepadType obj)
    {
        // These defaults remain whenever no slot names the field. For example, a message naming
        // only "Axes" leaves Index 0 and Buttons "".
        obj.Index = 0;
        obj.Axes = "";
        obj.Buttons = "";

        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                // Names that differ only in case, such as "index" or "axes", do not match any
                // label and land here, leaving the defaults untouched.
                default:
                    break;
                case "Index":
                    // The numeric value goes through an explicit int cast. If that value is
                    // floating point, the fraction is dropped toward zero, so 2.9 gives 2 and -2.9
                    // gives -2.
                    obj.Index = (int)message.ArgumentObjectArg0NumericValue.Value;
                    break;
                case "Axes":
                    // Axes and Buttons are stored from the string value as given; no parsing
                    // happens here, so any structure inside the string is left to whoever reads
                    // the object.
                    obj.Axes = message.ArgumentObjectArg0StringValue;
                    break;
                case "Buttons":
                    obj.Buttons = message.ArgumentObjectArg0StringValue;
                    break;
            }
        }

        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                default:
                    break;
                case "Index":
                    // Slot 1 can override slot 0: Index 3 in slot 0 and Index 1 in slot 1 gives 1.
                    obj.Index = (int)message.ArgumentObjectArg1NumericValue.Value;
                    break;
                case "Axes":
                    obj.Axes = message.ArgumentObjectArg1StringValue;
                    break;
                case "Buttons":
                    obj.Buttons = message.ArgumentObjectArg1StringValue;
                    break;
            }
        }

        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                default:
                    break;
                case "Index":
                    obj.Index = (int)message.ArgumentObjectArg2NumericValue.Value;
                    break;
                case "Axes":
                    obj.Axes = message.ArgumentObjectArg2StringValue;
                    break;
                case "Buttons":
                    obj.Buttons = message.ArgumentObjectArg2StringValue;
                    break;
            }
        }

        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                default:
                    break;
                case "Index":
                    obj.Index = (int)message.ArgumentObjectArg3NumericValue.Value;
                    break;
                case "Axes":
                    obj.Axes = message.ArgumentObjectArg3StringValue;
                    break;
                case "Buttons":
                    obj.Buttons = message.ArgumentObjectArg3StringValue;
                    break;
            }
        }

        // Every block must list the same three names. If a name is missing from one block, it is
        // ignored whenever it arrives in that slot.
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                default:
                    break;
                case "Index":
                    obj.Index = (int)message.ArgumentObjectArg4NumericValue.Value;
                    break;
                case "Axes":
                    obj.Axes = message.ArgumentObjectArg4StringValue;
                    break;
                case "Buttons":
                    obj.Buttons = message.ArgumentObjectArg4StringValue;
                    break;
            }
        }

        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                default:
                    break;
                case "Index":
                    obj.Index = (int)message.ArgumentObjectArg5NumericValue.Value;
                    break;
                case "Axes":
                    obj.Axes = message.ArgumentObjectArg5StringValue;
                    break;
                case "Buttons":
                    obj.Buttons = message.ArgumentObjectArg5StringValue;
                    break;
            }
        }

        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                default:
                    break;
                case "Index":
                    obj.Index = (int)message.ArgumentObjectArg6NumericValue.Value;
                    break;
                case "Axes":
                    obj.Axes = message.ArgumentObjectArg6StringValue;
                    break;
                case "Buttons":
                    obj.Buttons = message.ArgumentObjectArg6StringValue;
                    break;
            }
        }

        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                default:
                    break;
                case "Index":
                    obj.Index = (int)message.ArgumentObjectArg7NumericValue.Value;
                    break;
                case "Axes":
                    obj.Axes = message.ArgumentObjectArg7StringValue;
                    break;
                case "Buttons":
                    obj.Buttons = message.ArgumentObjectArg7StringValue;
                    break;
            }
        }

        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                default:
                    break;
                case "Index":
                    obj.Index = (int)message.ArgumentObjectArg8NumericValue.Value;
                    break;
                case "Axes":
                    obj.Axes = message.ArgumentObjectArg8StringValue;
                    break;
                case "Buttons":
                    obj.Buttons = message.ArgumentObjectArg8StringValue;
                    break;
            }
        }

        // Last slot read, so its values win over any earlier slot with the same name. After this
        // block the fields are final, and the method returns nothing.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                default:
                    break;
                case "Index":
                    obj.Index = (int)message.ArgumentObjectArg9NumericValue.Value;
                    break;
                case "Axes":
                    obj.Axes = message.ArgumentObjectArg9StringValue;
                    break;
                case "Buttons":
                    obj.Buttons = message.ArgumentObjectArg9StringValue;
                    break;
            }
        }

    }
}
