/*
 * Sets ForcedToHomeByUserId on a _TelemetryUsersForcedToHomeOptions object from the numbered
 * argument slots of a BindCallMessage. HydrateArgumentObject casts the untyped object and calls
 * HydrateArgumentObjectTyped. That method defaults the field to "" and then checks slots 0 through
 * 9 in turn for the name ForcedToHomeByUserId. Only that one name is recognised, and every other
 * name is ignored.
 */
using UnityEngine;
public static class AndroidWebView__TelemetryUsersForcedToHomeOptionsFactory
{
    /// <summary>
    /// Used by BindCallMessageFactory.HydrateArgumentObject
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        // A mismatched runtime type makes this cast throw InvalidCastException before hydration
        // starts.
        HydrateArgumentObjectTyped(message, (_TelemetryUsersForcedToHomeOptions)obj);
    }

    /// <summary>
    /// Sets the properties on the object given a BindCallMessage.
    /// This is from the flat structure of Thrift->Schema->JSON->Schema->Thrift returned to us from Coherent.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryUsersForcedToHomeOptions obj)
    {
        /* Default Assignments*/
        obj.ForcedToHomeByUserId = "";
        /* Actual Assignments*/
        if(message.ArgumentObjectArg0Name != null) obj.ForcedToHomeByUserId = (message.ArgumentObjectArg0Name == "ForcedToHomeByUserId" ? message.ArgumentObjectArg0StringValue : obj.ForcedToHomeByUserId);
        // Each slot needs a non-null name equal, case-sensitively, to "ForcedToHomeByUserId"
        // before its string value is used. Any other name reassigns the field to itself.
        if(message.ArgumentObjectArg1Name != null) obj.ForcedToHomeByUserId = (message.ArgumentObjectArg1Name == "ForcedToHomeByUserId" ? message.ArgumentObjectArg1StringValue : obj.ForcedToHomeByUserId);
        if(message.ArgumentObjectArg2Name != null) obj.ForcedToHomeByUserId = (message.ArgumentObjectArg2Name == "ForcedToHomeByUserId" ? message.ArgumentObjectArg2StringValue : obj.ForcedToHomeByUserId);
        if(message.ArgumentObjectArg3Name != null) obj.ForcedToHomeByUserId = (message.ArgumentObjectArg3Name == "ForcedToHomeByUserId" ? message.ArgumentObjectArg3StringValue : obj.ForcedToHomeByUserId);
        if(message.ArgumentObjectArg4Name != null) obj.ForcedToHomeByUserId = (message.ArgumentObjectArg4Name == "ForcedToHomeByUserId" ? message.ArgumentObjectArg4StringValue : obj.ForcedToHomeByUserId);
        if(message.ArgumentObjectArg5Name != null) obj.ForcedToHomeByUserId = (message.ArgumentObjectArg5Name == "ForcedToHomeByUserId" ? message.ArgumentObjectArg5StringValue : obj.ForcedToHomeByUserId);
        if(message.ArgumentObjectArg6Name != null) obj.ForcedToHomeByUserId = (message.ArgumentObjectArg6Name == "ForcedToHomeByUserId" ? message.ArgumentObjectArg6StringValue : obj.ForcedToHomeByUserId);
        if(message.ArgumentObjectArg7Name != null) obj.ForcedToHomeByUserId = (message.ArgumentObjectArg7Name == "ForcedToHomeByUserId" ? message.ArgumentObjectArg7StringValue : obj.ForcedToHomeByUserId);
        if(message.ArgumentObjectArg8Name != null) obj.ForcedToHomeByUserId = (message.ArgumentObjectArg8Name == "ForcedToHomeByUserId" ? message.ArgumentObjectArg8StringValue : obj.ForcedToHomeByUserId);
        // The final slot takes precedence. For example, slot 0 with "a" and slot 9 with "b" leave
        // ForcedToHomeByUserId as "b".
        if(message.ArgumentObjectArg9Name != null) obj.ForcedToHomeByUserId = (message.ArgumentObjectArg9Name == "ForcedToHomeByUserId" ? message.ArgumentObjectArg9StringValue : obj.ForcedToHomeByUserId);
    }
}
