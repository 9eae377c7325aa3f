/*
 * Sets MutedByUserId on a _TelemetryUsersForceMutedOptions object from a BindCallMessage. The
 * object overload casts and forwards to the typed overload. The typed overload starts
 * MutedByUserId at "" and then lets every slot from 0 to 9 named MutedByUserId overwrite it with
 * that slot's string value.
 */
using UnityEngine;
public static class AndroidWebView__TelemetryUsersForceMutedOptionsFactory
{
    /// <summary>
    /// Used by BindCallMessageFactory.HydrateArgumentObject
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        // The cast throws InvalidCastException if obj holds any type other than
        // _TelemetryUsersForceMutedOptions.
        HydrateArgumentObjectTyped(message, (_TelemetryUsersForceMutedOptions)obj);
    }

    /// <summary>
    /// Sets the properties on the object given a BindCallMessage.
    /// This is from the flat structure of Thrift->Schema->JSON->Schema->Thrift returned to us from Coherent.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryUsersForceMutedOptions obj)
    {
        /* Default Assignments*/
        obj.MutedByUserId = "";
        /* Actual Assignments*/
        if(message.ArgumentObjectArg0Name != null) obj.MutedByUserId = (message.ArgumentObjectArg0Name == "MutedByUserId" ? message.ArgumentObjectArg0StringValue : obj.MutedByUserId);
        // A null name skips the slot. A non-null name must match "MutedByUserId" exactly,
        // including case, or the field is reassigned its own current value.
        if(message.ArgumentObjectArg1Name != null) obj.MutedByUserId = (message.ArgumentObjectArg1Name == "MutedByUserId" ? message.ArgumentObjectArg1StringValue : obj.MutedByUserId);
        if(message.ArgumentObjectArg2Name != null) obj.MutedByUserId = (message.ArgumentObjectArg2Name == "MutedByUserId" ? message.ArgumentObjectArg2StringValue : obj.MutedByUserId);
        if(message.ArgumentObjectArg3Name != null) obj.MutedByUserId = (message.ArgumentObjectArg3Name == "MutedByUserId" ? message.ArgumentObjectArg3StringValue : obj.MutedByUserId);
        if(message.ArgumentObjectArg4Name != null) obj.MutedByUserId = (message.ArgumentObjectArg4Name == "MutedByUserId" ? message.ArgumentObjectArg4StringValue : obj.MutedByUserId);
        if(message.ArgumentObjectArg5Name != null) obj.MutedByUserId = (message.ArgumentObjectArg5Name == "MutedByUserId" ? message.ArgumentObjectArg5StringValue : obj.MutedByUserId);
        if(message.ArgumentObjectArg6Name != null) obj.MutedByUserId = (message.ArgumentObjectArg6Name == "MutedByUserId" ? message.ArgumentObjectArg6StringValue : obj.MutedByUserId);
        if(message.ArgumentObjectArg7Name != null) obj.MutedByUserId = (message.ArgumentObjectArg7Name == "MutedByUserId" ? message.ArgumentObjectArg7StringValue : obj.MutedByUserId);
        if(message.ArgumentObjectArg8Name != null) obj.MutedByUserId = (message.ArgumentObjectArg8Name == "MutedByUserId" ? message.ArgumentObjectArg8StringValue : obj.MutedByUserId);
        // After this final slot, a message with no matching name leaves MutedByUserId as the ""
        // default. Otherwise the field holds the value from the highest matching slot.
        if(message.ArgumentObjectArg9Name != null) obj.MutedByUserId = (message.ArgumentObjectArg9Name == "MutedByUserId" ? message.ArgumentObjectArg9StringValue : obj.MutedByUserId);
    }
}
