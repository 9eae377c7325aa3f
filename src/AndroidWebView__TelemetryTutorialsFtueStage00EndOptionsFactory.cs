/*
 * Populates an existing _TelemetryTutorialsFtueStage00EndOptions from a BindCallMessage. The
 * untyped method casts the target and passes it to the typed method. The typed method resets
 * Platform and Version to "" and then scans slots 0 to 9 in ascending order. Wherever a slot's
 * name equals one of the two property names exactly, it assigns that slot's string value.
 * Unmatched or null names have no effect, and a later duplicate overrides an earlier one.
 */
using System;
using Coherent.UI;
using Coherent.UI.Binding;
using UnityEngine;
using com.syletix.data.schema;

public static class AndroidWebView__TelemetryTutorialsFtueStage00EndOptionsFactory {
    /// <summary>
    /// An object of the wrong type causes InvalidCastException at the cast. A null object throws
    /// NullReferenceException at the first assignment in the typed method.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj) {
        HydrateArgumentObjectTyped(message, ((_TelemetryTutorialsFtueStage00EndOptions)(obj)));
    }
    
    /// <summary>
    /// Mutates the given instance. Each property ends as "" unless some slot names it, in which
    /// case it takes the last such slot's value.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryTutorialsFtueStage00EndOptions obj) {
        // The reset makes the result depend only on the current message, not on whatever the
        // instance held before.
        obj.Platform = "";
        obj.Version = "";
        // Empty slots, marked by a null name, are passed over. The remaining slots are still
        // processed, so a gap does not end the scan.
        if ((message.ArgumentObjectArg0Name != null)) {
            // Only "Platform" and "Version", spelled and cased exactly, are acted on. Only the
            // string-valued field of the slot is read.
            switch (message.ArgumentObjectArg0Name) {
                case "Platform":
                obj.Platform = message.ArgumentObjectArg0StringValue;
                break;
                case "Version":
                obj.Version = message.ArgumentObjectArg0StringValue;
                break;
            }
        }
        if ((message.ArgumentObjectArg1Name != null)) {
            switch (message.ArgumentObjectArg1Name) {
                case "Platform":
                obj.Platform = message.ArgumentObjectArg1StringValue;
                break;
                case "Version":
                obj.Version = message.ArgumentObjectArg1StringValue;
                break;
            }
        }
        if ((message.ArgumentObjectArg2Name != null)) {
            switch (message.ArgumentObjectArg2Name) {
                case "Platform":
                obj.Platform = message.ArgumentObjectArg2StringValue;
                break;
                case "Version":
                obj.Version = message.ArgumentObjectArg2StringValue;
                break;
            }
        }
        if ((message.ArgumentObjectArg3Name != null)) {
            switch (message.ArgumentObjectArg3Name) {
                case "Platform":
                obj.Platform = message.ArgumentObjectArg3StringValue;
                break;
                case "Version":
                obj.Version = message.ArgumentObjectArg3StringValue;
                break;
            }
        }
        // Example of override: slot 2 naming Platform with "p" and slot 4 naming Platform with "q"
        // gives Platform "q".
        if ((message.ArgumentObjectArg4Name != null)) {
            switch (message.ArgumentObjectArg4Name) {
                case "Platform":
                obj.Platform = message.ArgumentObjectArg4StringValue;
                break;
                case "Version":
                obj.Version = message.ArgumentObjectArg4StringValue;
                break;
            }
        }
        if ((message.ArgumentObjectArg5Name != null)) {
            switch (message.ArgumentObjectArg5Name) {
                case "Platform":
                obj.Platform = message.ArgumentObjectArg5StringValue;
                break;
                case "Version":
                obj.Version = message.ArgumentObjectArg5StringValue;
                break;
            }
        }
        if ((message.ArgumentObjectArg6Name != null)) {
            switch (message.ArgumentObjectArg6Name) {
                case "Platform":
                obj.Platform = message.ArgumentObjectArg6StringValue;
                break;
                case "Version":
                obj.Version = message.ArgumentObjectArg6StringValue;
                break;
            }
        }
        if ((message.ArgumentObjectArg7Name != null)) {
            switch (message.ArgumentObjectArg7Name) {
                case "Platform":
                obj.Platform = message.ArgumentObjectArg7StringValue;
                break;
                case "Version":
                obj.Version = message.ArgumentObjectArg7StringValue;
                break;
            }
        }
        if ((message.ArgumentObjectArg8Name != null)) {
            switch (message.ArgumentObjectArg8Name) {
                case "Platform":
                obj.Platform = message.ArgumentObjectArg8StringValue;
                break;
                case "Version":
                obj.Version = message.ArgumentObjectArg8StringValue;
                break;
            }
        }
        // The last slot checked. Nothing beyond slot 9 can set a property.
        if ((message.ArgumentObjectArg9Name != null)) {
            switch (message.ArgumentObjectArg9Name) {
                case "Platform":
                obj.Platform = message.ArgumentObjectArg9StringValue;
                break;
                case "Version":
                obj.Version = message.ArgumentObjectArg9StringValue;
                break;
            }
        }
    }
}
