/*
 * Fills an OpenPopupOptions, with its Url, Target, Icon and Hidden fields, from the named argument
 * slots of a BindCallMessage. HydrateArgumentObject casts its untyped target and forwards it to
 * HydrateArgumentObjectTyped. That method resets all four fields, then visits slots 0 through 9 in
 * order. A non-null slot name that matches a field exactly sets that field. Url, Target and Icon
 * take the slot's string value, while Hidden is turned on or off from its numeric value. When a
 * name repeats, the later slot replaces the earlier one.
 */
using com.syletix.data.schema;

public static class AndroidWebView_OpenPopupOptionsFactory
{
    /// <summary>
    /// The cast throws InvalidCastException when obj is not an OpenPopupOptions. A null obj gets
    /// past the cast but fails at the first reset in the typed method.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (OpenPopupOptions)obj);
    }

    public static void HydrateArgumentObjectTyped(BindCallMessage message, OpenPopupOptions obj)
    {
        // Mark fields as unset and populate with defaults.
        obj.Url = "";
        obj.Target = "";
        obj.Icon = "";
        // Hidden starts false and Url, Target and Icon start empty. Any field the message does not
        // name keeps these values, whatever the object held before.
        obj.Hidden = false;
        // Each slot carries one name, so one slot can set only one field. Filling all four fields
        // needs four slots.
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                case "Url":
                    // Url, Target and Icon copy the slot's string value unchanged.
                    obj.Url = message.ArgumentObjectArg0StringValue;
                break;
                case "Target":
                    obj.Target = message.ArgumentObjectArg0StringValue;
                break;
                case "Icon":
                    obj.Icon = message.ArgumentObjectArg0StringValue;
                break;
                case "Hidden":
                    // Hidden is true only when the numeric value is strictly greater than 0. A
                    // value of 1 gives true, and 0 or -1 gives false; if the value is
                    // floating-point, 0.5 also gives true.
                    obj.Hidden = message.ArgumentObjectArg0NumericValue.Value > 0;
                break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "Url":
                    obj.Url = message.ArgumentObjectArg1StringValue;
                break;
                case "Target":
                    obj.Target = message.ArgumentObjectArg1StringValue;
                break;
                case "Icon":
                    obj.Icon = message.ArgumentObjectArg1StringValue;
                break;
                case "Hidden":
                    obj.Hidden = message.ArgumentObjectArg1NumericValue.Value > 0;
                break;
            }
        }
        // The same four-way match repeats for every slot. A name outside Url, Target, Icon and
        // Hidden, or one with different case, is ignored.
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "Url":
                    obj.Url = message.ArgumentObjectArg2StringValue;
                break;
                case "Target":
                    obj.Target = message.ArgumentObjectArg2StringValue;
                break;
                case "Icon":
                    obj.Icon = message.ArgumentObjectArg2StringValue;
                break;
                case "Hidden":
                    obj.Hidden = message.ArgumentObjectArg2NumericValue.Value > 0;
                break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "Url":
                    obj.Url = message.ArgumentObjectArg3StringValue;
                break;
                case "Target":
                    obj.Target = message.ArgumentObjectArg3StringValue;
                break;
                case "Icon":
                    obj.Icon = message.ArgumentObjectArg3StringValue;
                break;
                case "Hidden":
                    obj.Hidden = message.ArgumentObjectArg3NumericValue.Value > 0;
                break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "Url":
                    obj.Url = message.ArgumentObjectArg4StringValue;
                break;
                case "Target":
                    obj.Target = message.ArgumentObjectArg4StringValue;
                break;
                case "Icon":
                    obj.Icon = message.ArgumentObjectArg4StringValue;
                break;
                case "Hidden":
                    obj.Hidden = message.ArgumentObjectArg4NumericValue.Value > 0;
                break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "Url":
                    obj.Url = message.ArgumentObjectArg5StringValue;
                break;
                case "Target":
                    obj.Target = message.ArgumentObjectArg5StringValue;
                break;
                case "Icon":
                    obj.Icon = message.ArgumentObjectArg5StringValue;
                break;
                case "Hidden":
                    obj.Hidden = message.ArgumentObjectArg5NumericValue.Value > 0;
                break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "Url":
                    obj.Url = message.ArgumentObjectArg6StringValue;
                break;
                case "Target":
                    obj.Target = message.ArgumentObjectArg6StringValue;
                break;
                case "Icon":
                    obj.Icon = message.ArgumentObjectArg6StringValue;
                break;
                case "Hidden":
                    obj.Hidden = message.ArgumentObjectArg6NumericValue.Value > 0;
                break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "Url":
                    obj.Url = message.ArgumentObjectArg7StringValue;
                break;
                case "Target":
                    obj.Target = message.ArgumentObjectArg7StringValue;
                break;
                case "Icon":
                    obj.Icon = message.ArgumentObjectArg7StringValue;
                break;
                case "Hidden":
                    obj.Hidden = message.ArgumentObjectArg7NumericValue.Value > 0;
                break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "Url":
                    obj.Url = message.ArgumentObjectArg8StringValue;
                break;
                case "Target":
                    obj.Target = message.ArgumentObjectArg8StringValue;
                break;
                case "Icon":
                    obj.Icon = message.ArgumentObjectArg8StringValue;
                break;
                case "Hidden":
                    obj.Hidden = message.ArgumentObjectArg8NumericValue.Value > 0;
                break;
            }
        }
        // Slot 9 is read last. A Hidden entry of 0 here turns off a Hidden that an earlier slot
        // set to true, and a Url here replaces any Url from slots 0 to 8.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "Url":
                    obj.Url = message.ArgumentObjectArg9StringValue;
                break;
                case "Target":
                    obj.Target = message.ArgumentObjectArg9StringValue;
                break;
                case "Icon":
                    obj.Icon = message.ArgumentObjectArg9StringValue;
                break;
                case "Hidden":
                    obj.Hidden = message.ArgumentObjectArg9NumericValue.Value > 0;
                break;
            }
        }
    }
}
