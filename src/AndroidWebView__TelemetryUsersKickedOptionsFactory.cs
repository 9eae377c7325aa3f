/*
 * Sets KickedByUserId on a _TelemetryUsersKickedOptions object from a BindCallMessage.
 * HydrateArgumentObject casts the object and forwards it. HydrateArgumentObjectTyped defaults
 * KickedByUserId to "", then scans argument slots 0 through 9 and copies the string value of any
 * slot named KickedByUserId.
 */
using UnityEngine;
public static class AndroidWebView__TelemetryUsersKickedOptionsFactory
{
    /// <summary>
    /// Used by BindCallMessageFactory.HydrateArgumentObject
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        // If obj is some other runtime type, the cast throws InvalidCastException.
        HydrateArgumentObjectTyped(message, (_TelemetryUsersKickedOptions)obj);
    }

    /// <summary>
    /// Sets the properties on the object given a BindCallMessage.
    /// This is from the flat structure of Thrift->Schema->JSON->Schema->Thrift returned to us from Coherent.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryUsersKickedOptions obj)
    {
        /* Default Assignments*/
        obj.KickedByUserId = "";
        /* Actual Assignments*/
        if(message.ArgumentObjectArg0Name != null) obj.KickedByUserId = (message.ArgumentObjectArg0Name == "KickedByUserId" ? message.ArgumentObjectArg0StringValue : obj.KickedByUserId);
        // Slots with null names are passed over. A non-null name that differs from
        // "KickedByUserId", even only by letter case, leaves the field as it was.
        if(message.ArgumentObjectArg1Name != null) obj.KickedByUserId = (message.ArgumentObjectArg1Name == "KickedByUserId" ? message.ArgumentObjectArg1StringValue : obj.KickedByUserId);
        if(message.ArgumentObjectArg2Name != null) obj.KickedByUserId = (message.ArgumentObjectArg2Name == "KickedByUserId" ? message.ArgumentObjectArg2StringValue : obj.KickedByUserId);
        if(message.ArgumentObjectArg3Name != null) obj.KickedByUserId = (message.ArgumentObjectArg3Name == "KickedByUserId" ? message.ArgumentObjectArg3StringValue : obj.KickedByUserId);
        if(message.ArgumentObjectArg4Name != null) obj.KickedByUserId = (message.ArgumentObjectArg4Name == "KickedByUserId" ? message.ArgumentObjectArg4StringValue : obj.KickedByUserId);
        if(message.ArgumentObjectArg5Name != null) obj.KickedByUserId = (message.ArgumentObjectArg5Name == "KickedByUserId" ? message.ArgumentObjectArg5StringValue : obj.KickedByUserId);
        if(message.ArgumentObjectArg6Name != null) obj.KickedByUserId = (message.ArgumentObjectArg6Name == "KickedByUserId" ? message.ArgumentObjectArg6StringValue : obj.KickedByUserId);
        if(message.ArgumentObjectArg7Name != null) obj.KickedByUserId = (message.ArgumentObjectArg7Name == "KickedByUserId" ? message.ArgumentObjectArg7StringValue : obj.KickedByUserId);
        if(message.ArgumentObjectArg8Name != null) obj.KickedByUserId = (message.ArgumentObjectArg8Name == "KickedByUserId" ? message.ArgumentObjectArg8StringValue : obj.KickedByUserId);
        // Since this slot is read last and a match overwrites, duplicate KickedByUserId entries
        // resolve to the highest-numbered slot. For example, slots 4 and 9 resolve to slot 9.
        if(message.ArgumentObjectArg9Name != null) obj.KickedByUserId = (message.ArgumentObjectArg9Name == "KickedByUserId" ? message.ArgumentObjectArg9StringValue : obj.KickedByUserId);
    }
}
