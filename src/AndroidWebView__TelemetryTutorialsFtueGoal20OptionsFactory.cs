/*
 * Copies named string arguments from a BindCallMessage into an existing
 * _TelemetryTutorialsFtueGoal20Options. HydrateArgumentObject casts the untyped target and hands
 * it to HydrateArgumentObjectTyped. That method clears Platform, Version and GoalType to "" and
 * then reads slots 0 through 9 in order, assigning each slot's string value to the property its
 * name selects. Unrecognised or null names leave the object untouched, and when two slots share a
 * name the higher-numbered one wins.
 */
using System;
using Coherent.UI;
using Coherent.UI.Binding;
using UnityEngine;
using com.syletix.data.schema;

public static class AndroidWebView__TelemetryTutorialsFtueGoal20OptionsFactory {
    /// <summary>
    /// Untyped entry point that only casts. Passing an object of another type raises
    /// InvalidCastException; passing null gets past the cast but throws NullReferenceException
    /// inside the typed method.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj) {
        HydrateArgumentObjectTyped(message, ((_TelemetryTutorialsFtueGoal20Options)(obj)));
    }
    
    /// <summary>
    /// Works on the caller's instance instead of creating one. Afterwards each of the three
    /// properties holds "" or the value from the last slot naming it.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryTutorialsFtueGoal20Options obj) {
        // Clearing happens before any slot is read so that unnamed properties come out as "" on
        // every call, even when the object was filled by a previous message.
        obj.Platform = "";
        obj.Version = "";
        obj.GoalType = "";
        // Slots whose name is null are skipped without touching their value. The checks do not
        // stop at the first empty slot, so named slots after a gap are still applied.
        if ((message.ArgumentObjectArg0Name != null)) {
            // The switch compares names case-sensitively against the three property names.
            // Anything else, for example "goaltype", falls through silently.
            switch (message.ArgumentObjectArg0Name) {
                case "Platform":
                obj.Platform = message.ArgumentObjectArg0StringValue;
                break;
                case "Version":
                obj.Version = message.ArgumentObjectArg0StringValue;
                break;
                case "GoalType":
                obj.GoalType = message.ArgumentObjectArg0StringValue;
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
                case "GoalType":
                obj.GoalType = message.ArgumentObjectArg1StringValue;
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
                case "GoalType":
                obj.GoalType = message.ArgumentObjectArg2StringValue;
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
                case "GoalType":
                obj.GoalType = message.ArgumentObjectArg3StringValue;
                break;
            }
        }
        // For example, slot 1 naming Platform with "x" and slot 4 naming Platform with "y" leaves
        // Platform as "y", because slot 4 is applied after slot 1.
        if ((message.ArgumentObjectArg4Name != null)) {
            switch (message.ArgumentObjectArg4Name) {
                case "Platform":
                obj.Platform = message.ArgumentObjectArg4StringValue;
                break;
                case "Version":
                obj.Version = message.ArgumentObjectArg4StringValue;
                break;
                case "GoalType":
                obj.GoalType = message.ArgumentObjectArg4StringValue;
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
                case "GoalType":
                obj.GoalType = message.ArgumentObjectArg5StringValue;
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
                case "GoalType":
                obj.GoalType = message.ArgumentObjectArg6StringValue;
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
                case "GoalType":
                obj.GoalType = message.ArgumentObjectArg7StringValue;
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
                case "GoalType":
                obj.GoalType = message.ArgumentObjectArg8StringValue;
                break;
            }
        }
        // Slot 9 is the final slot read; nothing past it can set a property.
        if ((message.ArgumentObjectArg9Name != null)) {
            switch (message.ArgumentObjectArg9Name) {
                case "Platform":
                obj.Platform = message.ArgumentObjectArg9StringValue;
                break;
                case "Version":
                obj.Version = message.ArgumentObjectArg9StringValue;
                break;
                case "GoalType":
                obj.GoalType = message.ArgumentObjectArg9StringValue;
                break;
            }
        }
    }
}
