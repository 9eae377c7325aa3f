/*
 * Sets MutedUserId on a _TelemetryUsersLocallyMuteOptions object from the named arguments of a
 * BindCallMessage. The object overload casts and hands off to the typed overload. The typed
 * overload clears MutedUserId to "" and then copies in the string value of each slot, 0 through 9,
 * named MutedUserId.
 */
using UnityEngine;
public static class AndroidWebView__TelemetryUsersLocallyMuteOptionsFactory
{
    /// <summary>
    /// Used by BindCallMessageFactory.HydrateArgumentObject
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        // The cast throws InvalidCastException unless obj is a _TelemetryUsersLocallyMuteOptions.
        HydrateArgumentObjectTyped(message, (_TelemetryUsersLocallyMuteOptions)obj);
    }

    /// <summary>
    /// Sets the properties on the object given a BindCallMessage.
    /// This is from the flat structure of Thrift->Schema->JSON->Schema->Thrift returned to us from Coherent.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryUsersLocallyMuteOptions obj)
    {
        /* Default Assignments*/
        obj.MutedUserId = "";
        /* Actual Assignments*/
        if(message.ArgumentObjectArg0Name != null) obj.MutedUserId = (message.ArgumentObjectArg0Name == "MutedUserId" ? message.ArgumentObjectArg0StringValue : obj.MutedUserId);
        // The ternary keeps the existing value for any non-null name other than "MutedUserId",
        // compared case-sensitively. A null name skips the slot entirely.
        if(message.ArgumentObjectArg1Name != null) obj.MutedUserId = (message.ArgumentObjectArg1Name == "MutedUserId" ? message.ArgumentObjectArg1StringValue : obj.MutedUserId);
        if(message.ArgumentObjectArg2Name != null) obj.MutedUserId = (message.ArgumentObjectArg2Name == "MutedUserId" ? message.ArgumentObjectArg2StringValue : obj.MutedUserId);
        if(message.ArgumentObjectArg3Name != null) obj.MutedUserId = (message.ArgumentObjectArg3Name == "MutedUserId" ? message.ArgumentObjectArg3StringValue : obj.MutedUserId);
        if(message.ArgumentObjectArg4Name != null) obj.MutedUserId = (message.ArgumentObjectArg4Name == "MutedUserId" ? message.ArgumentObjectArg4StringValue : obj.MutedUserId);
        if(message.ArgumentObjectArg5Name != null) obj.MutedUserId = (message.ArgumentObjectArg5Name == "MutedUserId" ? message.ArgumentObjectArg5StringValue : obj.MutedUserId);
        if(message.ArgumentObjectArg6Name != null) obj.MutedUserId = (message.ArgumentObjectArg6Name == "MutedUserId" ? message.ArgumentObjectArg6StringValue : obj.MutedUserId);
        if(message.ArgumentObjectArg7Name != null) obj.MutedUserId = (message.ArgumentObjectArg7Name == "MutedUserId" ? message.ArgumentObjectArg7StringValue : obj.MutedUserId);
        if(message.ArgumentObjectArg8Name != null) obj.MutedUserId = (message.ArgumentObjectArg8Name == "MutedUserId" ? message.ArgumentObjectArg8StringValue : obj.MutedUserId);
        // This last check means the highest matching slot decides MutedUserId. If none match, the
        // "" default from the start of the method remains.
        if(message.ArgumentObjectArg9Name != null) obj.MutedUserId = (message.ArgumentObjectArg9Name == "MutedUserId" ? message.ArgumentObjectArg9StringValue : obj.MutedUserId);
    }
}
