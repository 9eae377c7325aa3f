/*
 * Transfers Platform and Version from a BindCallMessage's ten argument slots into an existing
 * _TelemetryTutorialsFtueStage10BeginOptions. HydrateArgumentObject casts and forwards, and
 * HydrateArgumentObjectTyped does the work. It empties both properties, then for slots 0 through 9
 * copies a slot's string value into the property whose exact name the slot carries. Null or
 * unrecognised names are ignored, and the highest-numbered slot naming a property sets its final
 * value.
 */
using System;
using Coherent.UI;
using Coherent.UI.Binding;
using UnityEngine;
using com.syletix.data.schema;

public static class AndroidWebView__TelemetryTutorialsFtueStage10BeginOptionsFactory {
    /// <summary>
    /// The cast fails with InvalidCastException for a target of another type. A null target is only
    /// caught later, as a NullReferenceException on property assignment.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj) {
        HydrateArgumentObjectTyped(message, ((_TelemetryTutorialsFtueStage10BeginOptions)(obj)));
    }
    
    /// <summary>
    /// Fills the object the caller passed in. Properties that no slot names are left as "".
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryTutorialsFtueStage10BeginOptions obj) {
        // Blanking first guarantees no stale value survives on a reused instance, and that missing
        // properties read as "" rather than null.
        obj.Platform = "";
        obj.Version = "";
        // A slot is used only when its name is non-null. Testing every slot, instead of stopping
        // at the first null, lets later slots still apply after a gap.
        if ((message.ArgumentObjectArg0Name != null)) {
            // The case-sensitive switch ignores names such as "VERSION". Only the slot's string
            // value is consulted.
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
        // If slots 1 and 4 both name Version, with "m" and "n", Version ends as "n".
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
        // Slot 9 closes the scan. A property not named in slots 0 to 9 stays "".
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
