/*
 * Populates a JSTypeUpdateNativeComponent, with its MeshId, ComponentName and Attributes, from the
 * named argument slots of a BindCallMessage. HydrateArgumentObject casts the object target and
 * delegates to HydrateArgumentObjectTyped. That method resets all three fields, then visits slots
 * 0 through 9 in order, matching each non-null slot name exactly against the three field names.
 * MeshId is read from a slot's numeric value, while ComponentName and Attributes take its string
 * value. A later slot with the same name replaces an earlier one.
 */
using com.syletix.data.schema;

public static class AndroidWebView_JSTypeUpdateNativeComponentFactory
{
    /// <summary>
    /// The cast throws InvalidCastException when obj is not a JSTypeUpdateNativeComponent, and a
    /// null obj fails at the first assignment in the typed method.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (JSTypeUpdateNativeComponent)obj);
    }

    public static void HydrateArgumentObjectTyped(BindCallMessage message, JSTypeUpdateNativeComponent obj)
    {
        // Mark fields as unset and populate with defaults.
        obj.MeshId = 0;
        obj.ComponentName = "";
        obj.Attributes = "";
        // A slot with a null name is skipped. A slot whose name matches none of the three cases
        // falls through the switch and changes nothing.
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                case "MeshId":
                    // The slot's numeric value is cast to int, and a floating-point value loses
                    // its fraction, so 4.0 and 4.6 both become 4.
                    obj.MeshId = (int)(message.ArgumentObjectArg0NumericValue.Value);
                break;
                case "ComponentName":
                    // ComponentName and Attributes both read the slot's string value, so the
                    // slot's name alone decides which field receives it.
                    obj.ComponentName = message.ArgumentObjectArg0StringValue;
                break;
                case "Attributes":
                    // Attributes is copied as a single string, and its content is not parsed here.
                    obj.Attributes = message.ArgumentObjectArg0StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg1NumericValue.Value);
                break;
                case "ComponentName":
                    obj.ComponentName = message.ArgumentObjectArg1StringValue;
                break;
                case "Attributes":
                    obj.Attributes = message.ArgumentObjectArg1StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg2NumericValue.Value);
                break;
                case "ComponentName":
                    obj.ComponentName = message.ArgumentObjectArg2StringValue;
                break;
                case "Attributes":
                    obj.Attributes = message.ArgumentObjectArg2StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg3NumericValue.Value);
                break;
                case "ComponentName":
                    obj.ComponentName = message.ArgumentObjectArg3StringValue;
                break;
                case "Attributes":
                    obj.Attributes = message.ArgumentObjectArg3StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg4NumericValue.Value);
                break;
                case "ComponentName":
                    obj.ComponentName = message.ArgumentObjectArg4StringValue;
                break;
                case "Attributes":
                    obj.Attributes = message.ArgumentObjectArg4StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg5NumericValue.Value);
                break;
                case "ComponentName":
                    obj.ComponentName = message.ArgumentObjectArg5StringValue;
                break;
                case "Attributes":
                    obj.Attributes = message.ArgumentObjectArg5StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg6NumericValue.Value);
                break;
                case "ComponentName":
                    obj.ComponentName = message.ArgumentObjectArg6StringValue;
                break;
                case "Attributes":
                    obj.Attributes = message.ArgumentObjectArg6StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg7NumericValue.Value);
                break;
                case "ComponentName":
                    obj.ComponentName = message.ArgumentObjectArg7StringValue;
                break;
                case "Attributes":
                    obj.Attributes = message.ArgumentObjectArg7StringValue;
                break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg8NumericValue.Value);
                break;
                case "ComponentName":
                    obj.ComponentName = message.ArgumentObjectArg8StringValue;
                break;
                case "Attributes":
                    obj.Attributes = message.ArgumentObjectArg8StringValue;
                break;
            }
        }
        // Worked example: slot 0 holds MeshId 7, slot 3 holds ComponentName, and slot 9 holds
        // MeshId 8. The result has MeshId 8, because slot 9 is applied last.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "MeshId":
                    obj.MeshId = (int)(message.ArgumentObjectArg9NumericValue.Value);
                break;
                case "ComponentName":
                    obj.ComponentName = message.ArgumentObjectArg9StringValue;
                break;
                case "Attributes":
                    obj.Attributes = message.ArgumentObjectArg9StringValue;
                break;
            }
        }
    }
}
