/*
 * Fills an existing _TelemetryTutorialsFtueGoal10Options from a BindCallMessage that carries ten
 * name/value slots, numbered 0 to 9. The untyped entry point only casts and forwards to the typed
 * one. The typed method resets all three string properties to empty, then walks the slots in
 * ascending order. For each slot it copies the string value into the property whose name the slot
 * carries. Names must match exactly, including case; unknown names are skipped, and a later slot
 * overwrites an earlier slot with the same name.
 */
using System;
using Coherent.UI;
using Coherent.UI.Binding;
using UnityEngine;
using com.syletix.data.schema;

public static class AndroidWebView__TelemetryTutorialsFtueGoal10OptionsFactory {
    /// <summary>
    /// Takes the target as object so a caller need not know the concrete type. The cast throws
    /// InvalidCastException if obj is another type; a null obj passes the cast and fails with
    /// NullReferenceException on the first property write.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj) {
        HydrateArgumentObjectTyped(message, ((_TelemetryTutorialsFtueGoal10Options)(obj)));
    }
    
    /// <summary>
    /// Changes obj in place and returns nothing. Each property ends as either "" or the string
    /// value of the last slot that names it.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryTutorialsFtueGoal10Options obj) {
        // Resetting first keeps a reused object from carrying a value over from an earlier
        // message. A property that no slot names ends as "", not null; for example, a message
        // naming only Platform leaves Version and GoalType as "".
        obj.Platform = "";
        obj.Version = "";
        obj.GoalType = "";
        // A null name marks an unused slot, and its value is then never read. Each slot is tested
        // on its own, so a gap such as slot 1 empty and slot 2 set still works.
        if ((message.ArgumentObjectArg0Name != null)) {
            // Only the slot's string-valued field is read. A name like "platform" or "Extra"
            // matches no case and changes nothing.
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
        // Order matters when names repeat. If slot 0 names GoalType with "a" and slot 3 names
        // GoalType with "b", GoalType ends as "b".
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
        // No slot after 9 is consulted, so a property is set only if one of slots 0 to 9 names it.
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
