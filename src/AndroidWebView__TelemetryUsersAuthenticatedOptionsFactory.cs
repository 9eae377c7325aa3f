/*
 * Sets the CurrentUser property of a _TelemetryUsersAuthenticatedOptions object from a
 * BindCallMessage. The untyped entry point casts and delegates to the typed one. The typed method
 * defaults CurrentUser to "" and then looks through argument slots 0 to 9 for the name
 * CurrentUser, taking the string value of any match.
 */
using UnityEngine;
public static class AndroidWebView__TelemetryUsersAuthenticatedOptionsFactory
{
    /// <summary>
    /// Used by BindCallMessageFactory.HydrateArgumentObject
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        // The cast throws InvalidCastException if obj is some other type, so callers must pass the
        // matching options object.
        HydrateArgumentObjectTyped(message, (_TelemetryUsersAuthenticatedOptions)obj);
    }

    /// <summary>
    /// Sets the properties on the object given a BindCallMessage.
    /// This is from the flat structure of Thrift->Schema->JSON->Schema->Thrift returned to us from Coherent.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryUsersAuthenticatedOptions obj)
    {
        /* Default Assignments*/
        obj.CurrentUser = "";
        /* Actual Assignments*/
        if(message.ArgumentObjectArg0Name != null) obj.CurrentUser = (message.ArgumentObjectArg0Name == "CurrentUser" ? message.ArgumentObjectArg0StringValue : obj.CurrentUser);
        // Each slot is tested only when its name is non-null. A different name reassigns
        // CurrentUser to itself, which leaves it unchanged. The comparison is exact and
        // case-sensitive, so "currentuser" is not taken.
        if(message.ArgumentObjectArg1Name != null) obj.CurrentUser = (message.ArgumentObjectArg1Name == "CurrentUser" ? message.ArgumentObjectArg1StringValue : obj.CurrentUser);
        if(message.ArgumentObjectArg2Name != null) obj.CurrentUser = (message.ArgumentObjectArg2Name == "CurrentUser" ? message.ArgumentObjectArg2StringValue : obj.CurrentUser);
        if(message.ArgumentObjectArg3Name != null) obj.CurrentUser = (message.ArgumentObjectArg3Name == "CurrentUser" ? message.ArgumentObjectArg3StringValue : obj.CurrentUser);
        if(message.ArgumentObjectArg4Name != null) obj.CurrentUser = (message.ArgumentObjectArg4Name == "CurrentUser" ? message.ArgumentObjectArg4StringValue : obj.CurrentUser);
        if(message.ArgumentObjectArg5Name != null) obj.CurrentUser = (message.ArgumentObjectArg5Name == "CurrentUser" ? message.ArgumentObjectArg5StringValue : obj.CurrentUser);
        if(message.ArgumentObjectArg6Name != null) obj.CurrentUser = (message.ArgumentObjectArg6Name == "CurrentUser" ? message.ArgumentObjectArg6StringValue : obj.CurrentUser);
        if(message.ArgumentObjectArg7Name != null) obj.CurrentUser = (message.ArgumentObjectArg7Name == "CurrentUser" ? message.ArgumentObjectArg7StringValue : obj.CurrentUser);
        if(message.ArgumentObjectArg8Name != null) obj.CurrentUser = (message.ArgumentObjectArg8Name == "CurrentUser" ? message.ArgumentObjectArg8StringValue : obj.CurrentUser);
        // This is the last slot examined. Because every match overwrites the field, a CurrentUser
        // found here beats any found in slots 0 to 8.
        if(message.ArgumentObjectArg9Name != null) obj.CurrentUser = (message.ArgumentObjectArg9Name == "CurrentUser" ? message.ArgumentObjectArg9StringValue : obj.CurrentUser);
    }
}
