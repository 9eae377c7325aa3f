/*
 * Fills a DisplayRectOptions rectangle from the ten name/value slots of a BindCallMessage.
 * HydrateArgumentObject casts its object argument and hands it to HydrateArgumentObjectTyped,
 * which zeroes x, y, width and height and then applies slots 0 through 9 in order. All four fields
 * come from a slot's numeric value through an int cast; string values are never read. Null or
 * unknown names are skipped, and when two slots name the same field, the higher-numbered slot
 * wins.
 */
using Coherent.UI;
using Coherent.UI.Binding;
using com.syletix.data.schema;

public static class AndroidWebView_DisplayRectOptionsFactory
{
    /// <summary>
    /// Untyped entry point for callers that hold the target only as object. A target of another
    /// type throws an InvalidCastException at the cast.
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (DisplayRectOptions)obj);
    }

    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, DisplayRectOptions obj)
    {
        // Zeroing first keeps leftovers from an earlier use out of the result. A message giving
        // only width 320 and height 200 yields a rectangle at x 0, y 0.
        obj.x = 0;
        obj.y = 0;
        obj.width = 0;
        obj.height = 0;

        // A null name marks an unused slot, and its numeric value is then not read.
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                // Labels are matched case-sensitively, so "X" or "Width" falls here and is
                // ignored.
                default:
                    break;
                case "x":
                    // The int cast drops any fractional part when the numeric value is floating
                    // point: 10.75 becomes 10 and -0.5 becomes 0. There are no range or sign
                    // checks, so a value such as -50 is stored as it comes.
                    obj.x = (int)message.ArgumentObjectArg0NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg0NumericValue.Value;
                    break;
                case "width":
                    // Each field is set on its own, with no check tying width or height to x or y.
                    // A slot carrying only y changes nothing else.
                    obj.width = (int)message.ArgumentObjectArg0NumericValue.Value;
                    break;
                case "height":
                    obj.height = (int)message.ArgumentObjectArg0NumericValue.Value;
                    break;
            }
        }

        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                default:
                    break;
                case "x":
                    // A later slot replaces an earlier one with the same name: x 10 in slot 0 and
                    // x 25 in slot 1 ends as 25.
                    obj.x = (int)message.ArgumentObjectArg1NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg1NumericValue.Value;
                    break;
                case "width":
                    obj.width = (int)message.ArgumentObjectArg1NumericValue.Value;
                    break;
                case "height":
                    obj.height = (int)message.ArgumentObjectArg1NumericValue.Value;
                    break;
            }
        }

        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                default:
                    break;
                case "x":
                    obj.x = (int)message.ArgumentObjectArg2NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg2NumericValue.Value;
                    break;
                case "width":
                    obj.width = (int)message.ArgumentObjectArg2NumericValue.Value;
                    break;
                case "height":
                    obj.height = (int)message.ArgumentObjectArg2NumericValue.Value;
                    break;
            }
        }

        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                default:
                    break;
                case "x":
                    obj.x = (int)message.ArgumentObjectArg3NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg3NumericValue.Value;
                    break;
                case "width":
                    obj.width = (int)message.ArgumentObjectArg3NumericValue.Value;
                    break;
                case "height":
                    obj.height = (int)message.ArgumentObjectArg3NumericValue.Value;
                    break;
            }
        }

        // Names may come in any slot order. Height can arrive in slot 0 and x in slot 4, and each
        // value still reaches its own field.
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                default:
                    break;
                case "x":
                    obj.x = (int)message.ArgumentObjectArg4NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg4NumericValue.Value;
                    break;
                case "width":
                    obj.width = (int)message.ArgumentObjectArg4NumericValue.Value;
                    break;
                case "height":
                    obj.height = (int)message.ArgumentObjectArg4NumericValue.Value;
                    break;
            }
        }

        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                default:
                    break;
                case "x":
                    obj.x = (int)message.ArgumentObjectArg5NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg5NumericValue.Value;
                    break;
                case "width":
                    obj.width = (int)message.ArgumentObjectArg5NumericValue.Value;
                    break;
                case "height":
                    obj.height = (int)message.ArgumentObjectArg5NumericValue.Value;
                    break;
            }
        }

        // Every slot block must carry the same four labels; a label missing from one block would
        // make that slot ignore the name.
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                default:
                    break;
                case "x":
                    obj.x = (int)message.ArgumentObjectArg6NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg6NumericValue.Value;
                    break;
                case "width":
                    obj.width = (int)message.ArgumentObjectArg6NumericValue.Value;
                    break;
                case "height":
                    obj.height = (int)message.ArgumentObjectArg6NumericValue.Value;
                    break;
            }
        }

        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                default:
                    break;
                case "x":
                    obj.x = (int)message.ArgumentObjectArg7NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg7NumericValue.Value;
                    break;
                case "width":
                    obj.width = (int)message.ArgumentObjectArg7NumericValue.Value;
                    break;
                case "height":
                    obj.height = (int)message.ArgumentObjectArg7NumericValue.Value;
                    break;
            }
        }

        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                default:
                    break;
                case "x":
                    obj.x = (int)message.ArgumentObjectArg8NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg8NumericValue.Value;
                    break;
                case "width":
                    obj.width = (int)message.ArgumentObjectArg8NumericValue.Value;
                    break;
                case "height":
                    obj.height = (int)message.ArgumentObjectArg8NumericValue.Value;
                    break;
            }
        }

        // Last slot read, so its values override the same names in slots 0 through 8. Nothing is
        // returned: the rectangle exists only in obj's fields.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                default:
                    break;
                case "x":
                    obj.x = (int)message.ArgumentObjectArg9NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg9NumericValue.Value;
                    break;
                case "width":
                    obj.width = (int)message.ArgumentObjectArg9NumericValue.Value;
                    break;
                case "height":
                    obj.height = (int)message.ArgumentObjectArg9NumericValue.Value;
                    break;
            }
        }

    }
}
