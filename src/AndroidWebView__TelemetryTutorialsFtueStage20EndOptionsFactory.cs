/*
 * Copies named string arguments from a BindCallMessage into a
 * _TelemetryTutorialsFtueStage20EndOptions object. The untyped HydrateArgumentObject casts its
 * argument and hands off to HydrateArgumentObjectTyped. That method first resets Platform and
 * Version to empty strings, then scans ten numbered argument slots, 0 through 9, in order. A slot
 * named Platform or Version copies its string value into that property, and any other name is
 * ignored. The class holds no state, so each call depends only on its two arguments.
 */
using UnityEngine;
public static class AndroidWebView__TelemetryTutorialsFtueStage20EndOptionsFactory
{
    /// <summary>
    /// Used by BindCallMessageFactory.HydrateArgumentObject
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        // The cast throws InvalidCastException when obj has some other runtime type, so this
        // factory must only be given its matching options type.
        HydrateArgumentObjectTyped(message, (_TelemetryTutorialsFtueStage20EndOptions)obj);
    }

    /// <summary>
    /// Sets the properties on the object given a BindCallMessage.
    /// This is from the flat structure of Thrift->Schema->JSON->Schema->Thrift returned to us from Coherent.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryTutorialsFtueStage20EndOptions obj)
    {
        /* Default Assignments*/
        obj.Platform = "";
        // The resets must run before the slot scan. A property named in no slot then ends up as ""
        // and does not keep a value from an earlier use of the same object.
        obj.Version = "";
        /* Actual Assignments*/
        if(message.ArgumentObjectArg0Name != null) {
            // A null name marks an unused slot and skips it. A non-null name that matches neither
            // case falls through the switch, which has no default, and changes nothing.
            var param = message.ArgumentObjectArg0Name;
            switch(param) {
            // Matching is exact and case-sensitive, so a slot named "platform" is ignored. The
            // string value is copied as it is, so a null StringValue sets Platform to null.
            case "Platform": obj.Platform = message.ArgumentObjectArg0StringValue;break;
            case "Version": obj.Version = message.ArgumentObjectArg0StringValue;break;
            }
        }
        // Slots are read in ascending order and each match overwrites the property, so the highest
        // matching slot wins. For example, Arg1 named "Version" with "a" and Arg4 named "Version"
        // with "b" leave Version as "b".
        if(message.ArgumentObjectArg1Name != null) {
            var param = message.ArgumentObjectArg1Name;
            switch(param) {
            case "Platform": obj.Platform = message.ArgumentObjectArg1StringValue;break;
            case "Version": obj.Version = message.ArgumentObjectArg1StringValue;break;
            }
        }
        if(message.ArgumentObjectArg2Name != null) {
            var param = message.ArgumentObjectArg2Name;
            switch(param) {
            case "Platform": obj.Platform = message.ArgumentObjectArg2StringValue;break;
            case "Version": obj.Version = message.ArgumentObjectArg2StringValue;break;
            }
        }
        if(message.ArgumentObjectArg3Name != null) {
            var param = message.ArgumentObjectArg3Name;
            switch(param) {
            case "Platform": obj.Platform = message.ArgumentObjectArg3StringValue;break;
            case "Version": obj.Version = message.ArgumentObjectArg3StringValue;break;
            }
        }
        if(message.ArgumentObjectArg4Name != null) {
            var param = message.ArgumentObjectArg4Name;
            switch(param) {
            case "Platform": obj.Platform = message.ArgumentObjectArg4StringValue;break;
            case "Version": obj.Version = message.ArgumentObjectArg4StringValue;break;
            }
        }
        if(message.ArgumentObjectArg5Name != null) {
            var param = message.ArgumentObjectArg5Name;
            switch(param) {
            case "Platform": obj.Platform = message.ArgumentObjectArg5StringValue;break;
            case "Version": obj.Version = message.ArgumentObjectArg5StringValue;break;
            }
        }
        if(message.ArgumentObjectArg6Name != null) {
            var param = message.ArgumentObjectArg6Name;
            switch(param) {
            case "Platform": obj.Platform = message.ArgumentObjectArg6StringValue;break;
            case "Version": obj.Version = message.ArgumentObjectArg6StringValue;break;
            }
        }
        if(message.ArgumentObjectArg7Name != null) {
            var param = message.ArgumentObjectArg7Name;
            switch(param) {
            case "Platform": obj.Platform = message.ArgumentObjectArg7StringValue;break;
            case "Version": obj.Version = message.ArgumentObjectArg7StringValue;break;
            }
        }
        if(message.ArgumentObjectArg8Name != null) {
            var param = message.ArgumentObjectArg8Name;
            switch(param) {
            case "Platform": obj.Platform = message.ArgumentObjectArg8StringValue;break;
            case "Version": obj.Version = message.ArgumentObjectArg8StringValue;break;
            }
        }
        // Slot 9 is the last slot read, so at most ten name/value pairs can reach the object.
        if(message.ArgumentObjectArg9Name != null) {
            var param = message.ArgumentObjectArg9Name;
            switch(param) {
            case "Platform": obj.Platform = message.ArgumentObjectArg9StringValue;break;
            case "Version": obj.Version = message.ArgumentObjectArg9StringValue;break;
            }
        }
    }
}
