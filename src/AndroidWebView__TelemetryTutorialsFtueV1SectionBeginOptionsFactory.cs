/*
 * Copies named string arguments from a BindCallMessage into a
 * _TelemetryTutorialsFtueV1SectionBeginOptions object. HydrateArgumentObject casts the untyped
 * argument and forwards it to HydrateArgumentObjectTyped. That method clears SectionName and Flow
 * to empty strings, then walks argument slots 0 to 9. A slot whose name is SectionName or Flow
 * writes its string value into the property of that name, and every other name leaves the object
 * untouched. Nothing is stored between calls.
 */
using UnityEngine;
public static class AndroidWebView__TelemetryTutorialsFtueV1SectionBeginOptionsFactory
{
    /// <summary>
    /// Used by BindCallMessageFactory.HydrateArgumentObject
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        // If obj is not a _TelemetryTutorialsFtueV1SectionBeginOptions at runtime, this cast
        // throws InvalidCastException before any property is touched.
        HydrateArgumentObjectTyped(message, (_TelemetryTutorialsFtueV1SectionBeginOptions)obj);
    }

    /// <summary>
    /// Sets the properties on the object given a BindCallMessage.
    /// This is from the flat structure of Thrift->Schema->JSON->Schema->Thrift returned to us from Coherent.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryTutorialsFtueV1SectionBeginOptions obj)
    {
        /* Default Assignments*/
        obj.SectionName = "";
        // Both fields are cleared before any slot is read. A message that names only SectionName
        // therefore leaves Flow as "", not as whatever the object held before.
        obj.Flow = "";
        /* Actual Assignments*/
        if(message.ArgumentObjectArg0Name != null) {
            // Slots with a null name are skipped outright. Names other than the two handled below
            // drop out of the switch without effect.
            var param = message.ArgumentObjectArg0Name;
            switch(param) {
            // The switch compares strings ordinally and case-sensitively, so "sectionname" does
            // not match. A null string value in the slot is copied through as null.
            case "SectionName": obj.SectionName = message.ArgumentObjectArg0StringValue;break;
            case "Flow": obj.Flow = message.ArgumentObjectArg0StringValue;break;
            }
        }
        // Each later slot can overwrite what an earlier one set. If slot 0 carries Flow "x" and
        // slot 1 carries Flow "y", Flow ends as "y".
        if(message.ArgumentObjectArg1Name != null) {
            var param = message.ArgumentObjectArg1Name;
            switch(param) {
            case "SectionName": obj.SectionName = message.ArgumentObjectArg1StringValue;break;
            case "Flow": obj.Flow = message.ArgumentObjectArg1StringValue;break;
            }
        }
        if(message.ArgumentObjectArg2Name != null) {
            var param = message.ArgumentObjectArg2Name;
            switch(param) {
            case "SectionName": obj.SectionName = message.ArgumentObjectArg2StringValue;break;
            case "Flow": obj.Flow = message.ArgumentObjectArg2StringValue;break;
            }
        }
        if(message.ArgumentObjectArg3Name != null) {
            var param = message.ArgumentObjectArg3Name;
            switch(param) {
            case "SectionName": obj.SectionName = message.ArgumentObjectArg3StringValue;break;
            case "Flow": obj.Flow = message.ArgumentObjectArg3StringValue;break;
            }
        }
        if(message.ArgumentObjectArg4Name != null) {
            var param = message.ArgumentObjectArg4Name;
            switch(param) {
            case "SectionName": obj.SectionName = message.ArgumentObjectArg4StringValue;break;
            case "Flow": obj.Flow = message.ArgumentObjectArg4StringValue;break;
            }
        }
        if(message.ArgumentObjectArg5Name != null) {
            var param = message.ArgumentObjectArg5Name;
            switch(param) {
            case "SectionName": obj.SectionName = message.ArgumentObjectArg5StringValue;break;
            case "Flow": obj.Flow = message.ArgumentObjectArg5StringValue;break;
            }
        }
        if(message.ArgumentObjectArg6Name != null) {
            var param = message.ArgumentObjectArg6Name;
            switch(param) {
            case "SectionName": obj.SectionName = message.ArgumentObjectArg6StringValue;break;
            case "Flow": obj.Flow = message.ArgumentObjectArg6StringValue;break;
            }
        }
        if(message.ArgumentObjectArg7Name != null) {
            var param = message.ArgumentObjectArg7Name;
            switch(param) {
            case "SectionName": obj.SectionName = message.ArgumentObjectArg7StringValue;break;
            case "Flow": obj.Flow = message.ArgumentObjectArg7StringValue;break;
            }
        }
        if(message.ArgumentObjectArg8Name != null) {
            var param = message.ArgumentObjectArg8Name;
            switch(param) {
            case "SectionName": obj.SectionName = message.ArgumentObjectArg8StringValue;break;
            case "Flow": obj.Flow = message.ArgumentObjectArg8StringValue;break;
            }
        }
        // This is the final slot checked, and its match, if any, decides the property's value
        // because no later slot can replace it.
        if(message.ArgumentObjectArg9Name != null) {
            var param = message.ArgumentObjectArg9Name;
            switch(param) {
            case "SectionName": obj.SectionName = message.ArgumentObjectArg9StringValue;break;
            case "Flow": obj.Flow = message.ArgumentObjectArg9StringValue;break;
            }
        }
    }
}
