/*
 * Sets KickedUserId on a _TelemetryUsersKickOptions object from a BindCallMessage. The untyped
 * method casts and delegates. The typed method resets KickedUserId to "" and then takes the string
 * value of every slot from 0 to 9 whose name is KickedUserId, each match replacing the last.
 */
using UnityEngine;
public static class AndroidWebView__TelemetryUsersKickOptionsFactory
{
    /// <summary>
    /// Used by BindCallMessageFactory.HydrateArgumentObject
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        // The cast throws InvalidCastException when obj is not a _TelemetryUsersKickOptions.
        HydrateArgumentObjectTyped(message, (_TelemetryUsersKickOptions)obj);
    }

    /// <summary>
    /// Sets the properties on the object given a BindCallMessage.
    /// This is from the flat structure of Thrift->Schema->JSON->Schema->Thrift returned to us from Coherent.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryUsersKickOptions obj)
    {
        /* Default Assignments*/
        obj.KickedUserId = "";
        /* Actual Assignments*/
        if(message.ArgumentObjectArg0Name != null) obj.KickedUserId = (message.ArgumentObjectArg0Name == "KickedUserId" ? message.ArgumentObjectArg0StringValue : obj.KickedUserId);
        // Only a non-null name exactly equal to "KickedUserId" changes the field. Any other name
        // rewrites the current value, which is a no-op. The string is stored unparsed, and null
        // passes through as null.
        if(message.ArgumentObjectArg1Name != null) obj.KickedUserId = (message.ArgumentObjectArg1Name == "KickedUserId" ? message.ArgumentObjectArg1StringValue : obj.KickedUserId);
        if(message.ArgumentObjectArg2Name != null) obj.KickedUserId = (message.ArgumentObjectArg2Name == "KickedUserId" ? message.ArgumentObjectArg2StringValue : obj.KickedUserId);
        if(message.ArgumentObjectArg3Name != null) obj.KickedUserId = (message.ArgumentObjectArg3Name == "KickedUserId" ? message.ArgumentObjectArg3StringValue : obj.KickedUserId);
        if(message.ArgumentObjectArg4Name != null) obj.KickedUserId = (message.ArgumentObjectArg4Name == "KickedUserId" ? message.ArgumentObjectArg4StringValue : obj.KickedUserId);
        if(message.ArgumentObjectArg5Name != null) obj.KickedUserId = (message.ArgumentObjectArg5Name == "KickedUserId" ? message.ArgumentObjectArg5StringValue : obj.KickedUserId);
        if(message.ArgumentObjectArg6Name != null) obj.KickedUserId = (message.ArgumentObjectArg6Name == "KickedUserId" ? message.ArgumentObjectArg6StringValue : obj.KickedUserId);
        if(message.ArgumentObjectArg7Name != null) obj.KickedUserId = (message.ArgumentObjectArg7Name == "KickedUserId" ? message.ArgumentObjectArg7StringValue : obj.KickedUserId);
        if(message.ArgumentObjectArg8Name != null) obj.KickedUserId = (message.ArgumentObjectArg8Name == "KickedUserId" ? message.ArgumentObjectArg8StringValue : obj.KickedUserId);
        // Slot 9 is checked last, so its match wins over any earlier slot. With no match anywhere,
        // the field stays "".
        if(message.ArgumentObjectArg9Name != null) obj.KickedUserId = (message.ArgumentObjectArg9Name == "KickedUserId" ? message.ArgumentObjectArg9StringValue : obj.KickedUserId);
    }
}
