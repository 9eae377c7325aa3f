/*
 * Fills a _TelemetryTutorialsFtueV1VideoWatchTimeOptions object from a BindCallMessage.
 * HydrateArgumentObject casts the untyped argument and forwards it to HydrateArgumentObjectTyped.
 * That method resets WatchTimeSeconds to an empty string, then checks ten argument slots, 0
 * through 9, and takes the string value of any slot named WatchTimeSeconds.
 */
using UnityEngine;
public static class AndroidWebView__TelemetryTutorialsFtueV1VideoWatchTimeOptionsFactory
{
    /// <summary>
    /// Used by BindCallMessageFactory.HydrateArgumentObject
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        // A runtime type other than _TelemetryTutorialsFtueV1VideoWatchTimeOptions makes this cast
        // throw InvalidCastException.
        HydrateArgumentObjectTyped(message, (_TelemetryTutorialsFtueV1VideoWatchTimeOptions)obj);
    }

    /// <summary>
    /// Sets the properties on the object given a BindCallMessage.
    /// This is from the flat structure of Thrift->Schema->JSON->Schema->Thrift returned to us from Coherent.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryTutorialsFtueV1VideoWatchTimeOptions obj)
    {
        /* Default Assignments*/
        obj.WatchTimeSeconds = "";
        /* Actual Assignments*/
        if(message.ArgumentObjectArg0Name != null) obj.WatchTimeSeconds = (message.ArgumentObjectArg0Name == "WatchTimeSeconds" ? message.ArgumentObjectArg0StringValue : obj.WatchTimeSeconds);
        // Each line is a conditional self-assignment. A non-null name that is not exactly
        // "WatchTimeSeconds" writes the current value back unchanged, while a match replaces it.
        // The value stays a string, and nothing here parses it as a number.
        if(message.ArgumentObjectArg1Name != null) obj.WatchTimeSeconds = (message.ArgumentObjectArg1Name == "WatchTimeSeconds" ? message.ArgumentObjectArg1StringValue : obj.WatchTimeSeconds);
        if(message.ArgumentObjectArg2Name != null) obj.WatchTimeSeconds = (message.ArgumentObjectArg2Name == "WatchTimeSeconds" ? message.ArgumentObjectArg2StringValue : obj.WatchTimeSeconds);
        if(message.ArgumentObjectArg3Name != null) obj.WatchTimeSeconds = (message.ArgumentObjectArg3Name == "WatchTimeSeconds" ? message.ArgumentObjectArg3StringValue : obj.WatchTimeSeconds);
        if(message.ArgumentObjectArg4Name != null) obj.WatchTimeSeconds = (message.ArgumentObjectArg4Name == "WatchTimeSeconds" ? message.ArgumentObjectArg4StringValue : obj.WatchTimeSeconds);
        if(message.ArgumentObjectArg5Name != null) obj.WatchTimeSeconds = (message.ArgumentObjectArg5Name == "WatchTimeSeconds" ? message.ArgumentObjectArg5StringValue : obj.WatchTimeSeconds);
        if(message.ArgumentObjectArg6Name != null) obj.WatchTimeSeconds = (message.ArgumentObjectArg6Name == "WatchTimeSeconds" ? message.ArgumentObjectArg6StringValue : obj.WatchTimeSeconds);
        if(message.ArgumentObjectArg7Name != null) obj.WatchTimeSeconds = (message.ArgumentObjectArg7Name == "WatchTimeSeconds" ? message.ArgumentObjectArg7StringValue : obj.WatchTimeSeconds);
        if(message.ArgumentObjectArg8Name != null) obj.WatchTimeSeconds = (message.ArgumentObjectArg8Name == "WatchTimeSeconds" ? message.ArgumentObjectArg8StringValue : obj.WatchTimeSeconds);
        // Slots run from 0 up to 9 and each match overwrites, so a name repeated in slots 3 and 9
        // leaves the slot 9 value. If no slot matches, the field keeps the "" set at the start.
        if(message.ArgumentObjectArg9Name != null) obj.WatchTimeSeconds = (message.ArgumentObjectArg9Name == "WatchTimeSeconds" ? message.ArgumentObjectArg9StringValue : obj.WatchTimeSeconds);
    }
}
