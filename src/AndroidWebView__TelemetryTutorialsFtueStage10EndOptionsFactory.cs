/*
 * Loads the two string properties of an existing _TelemetryTutorialsFtueStage10EndOptions from the
 * named argument slots of a BindCallMessage. The untyped method only performs the cast before
 * calling the typed method. The typed method sets Platform and Version to "", then visits slots 0
 * to 9 in turn. Each slot's string value is assigned when its name is exactly "Platform" or
 * "Version", so repeated names resolve to the last slot.
 */
using System;
using Coherent.UI;
using Coherent.UI.Binding;
using UnityEngine;
using com.syletix.data.schema;

public static class AndroidWebView__TelemetryTutorialsFtueStage10EndOptionsFactory {
    /// <summary>
    /// A wrongly typed target throws InvalidCastException here. A null target throws
    /// NullReferenceException when the typed method first writes to it.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj) {
        HydrateArgumentObjectTyped(message, ((_TelemetryTutorialsFtueStage10EndOptions)(obj)));
    }
    
    /// <summary>
    /// No new object is made; the caller's instance is overwritten field by field.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryTutorialsFtueStage10EndOptions obj) {
        // Starting from "" means an instance filled by one message cannot leak values into the
        // result for the next.
        obj.Platform = "";
        obj.Version = "";
        // Null names mark empty slots and are skipped. Each of the ten slots is checked, whatever
        // earlier slots held.
        if ((message.ArgumentObjectArg0Name != null)) {
            // An exact, case-sensitive match selects the property. Any other name is dropped
            // without error.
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
        // Example: slot 0 names Platform with "u" and slot 4 names it with "v"; Platform ends as
        // "v" because slot 4 is applied later.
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
        // This is the final slot read; slots past 9 play no part.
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
