/*
 * Fills an ActiveTextFieldInfo from the name/value slots of a BindCallMessage. The untyped
 * HydrateArgumentObject casts its argument and forwards to HydrateArgumentObjectTyped. That method
 * first resets the eleven fields it handles, then visits slots 0 through 9 in that order. Each
 * slot with a non-null name is matched against the field names: hasActiveTextField is read from
 * the slot's numeric value and every other handled field from its string value. Because slots are
 * applied in ascending order, a name that appears in two slots ends with the higher-numbered
 * slot's value, and unmatched names are ignored.
 */
using Coherent.UI;
using Coherent.UI.Binding;
using com.syletix.data.schema;

/// <summary>
/// Holds no state of its own: both methods are static and touch only the message and the target
/// passed in, so hydrating one target has no effect on another.
/// </summary>
public static class AndroidWebView_ActiveTextFieldInfoFactory
{
    /// <summary>
    /// Entry point for callers that hold the target only as object. If obj is some other type, the
    /// cast throws an InvalidCastException before any field is written.
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (ActiveTextFieldInfo)obj);
    }

    /// <summary>
    /// Works by overwriting: defaults first, then one independent if/switch block per slot, and
    /// each block sets at most one field. For example, slot 0 named hasActiveTextField with numeric
    /// value 1 and slot 3 named activeTextFieldId with string "email" leave hasActiveTextField
    /// true, activeTextFieldId "email" and the other nine string fields "". Nothing is returned;
    /// the result exists only in the fields of obj.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, ActiveTextFieldInfo obj)
    {
        // Resetting first means no value from an earlier use of the same object survives: a field
        // no slot names ends as false or "" rather than keeping its old contents. Without these
        // lines, hydrating a reused object would merge old and new values.
        obj.hasActiveTextField = false;
        obj.activeTextFieldName = "";
        obj.activeTextFieldId = "";
        obj.activeTextFieldValue = "";
        obj.activeTextFieldLabel = "";
        obj.activeTextFieldInvalid = "";
        obj.activeTextFieldInvalidReason = "";
        obj.activeTextFieldAutocapitalize = "";
        obj.activeTextFieldDescription = "";
        obj.nextFormNavType = "";
        obj.formInvalid = "";

        // A null name marks the slot as unused and skips it entirely; the slot's numeric and
        // string values are not read in that case.
        if (message.ArgumentObjectArg0Name != null)
        {
            // A C# string switch compares names ordinally and case-sensitively.
            // "activeTextFieldId" matches, but "ActiveTextFieldId" or a name with a trailing space
            // falls through to default.
            switch (message.ArgumentObjectArg0Name)
            {
                // Although written first, default is taken only when no case label matches, since
                // case order does not matter in a C# switch. An unknown name is dropped silently
                // and the default set above stays in place.
                default:
                    break;
                case "hasActiveTextField":
                    // The only handled field filled from the numeric value. Any value above zero
                    // counts as true, so 1 or 7 gives true while 0 and -1 give false; the slot's
                    // string value is ignored for this name.
                    obj.hasActiveTextField = message.ArgumentObjectArg0NumericValue.Value > 0;
                    break;
                case "activeTextFieldName":
                    // Text fields take the slot's string value as given, with no trimming or
                    // check. An empty string therefore overwrites a field just as a non-empty one
                    // does.
                    obj.activeTextFieldName = message.ArgumentObjectArg0StringValue;
                    break;
                case "activeTextFieldId":
                    obj.activeTextFieldId = message.ArgumentObjectArg0StringValue;
                    break;
                case "activeTextFieldValue":
                    obj.activeTextFieldValue = message.ArgumentObjectArg0StringValue;
                    break;
                case "activeTextFieldLabel":
                    obj.activeTextFieldLabel = message.ArgumentObjectArg0StringValue;
                    break;
                // Unlike hasActiveTextField, this field and formInvalid are strings and come from
                // the slot's string value. No numeric-to-boolean conversion is applied to them.
                case "activeTextFieldInvalid":
                    obj.activeTextFieldInvalid = message.ArgumentObjectArg0StringValue;
                    break;
                case "activeTextFieldInvalidReason":
                    obj.activeTextFieldInvalidReason = message.ArgumentObjectArg0StringValue;
                    break;
                case "activeTextFieldAutocapitalize":
                    obj.activeTextFieldAutocapitalize = message.ArgumentObjectArg0StringValue;
                    break;
                case "activeTextFieldDescription":
                    obj.activeTextFieldDescription = message.ArgumentObjectArg0StringValue;
                    break;
                case "nextFormNavType":
                    obj.nextFormNavType = message.ArgumentObjectArg0StringValue;
                    break;
                case "formInvalid":
                    obj.formInvalid = message.ArgumentObjectArg0StringValue;
                    break;
            }
        }

        // Slot 1 repeats the slot 0 mapping exactly. Because it runs later, it overrides slot 0
        // when both carry the same name: activeTextFieldValue "a" in slot 0 and "ab" in slot 1
        // leaves "ab".
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                default:
                    break;
                case "hasActiveTextField":
                    // The flag follows the last slot that names it, so 1 in slot 0 and 0 in slot 1
                    // ends as false.
                    obj.hasActiveTextField = message.ArgumentObjectArg1NumericValue.Value > 0;
                    break;
                case "activeTextFieldName":
                    obj.activeTextFieldName = message.ArgumentObjectArg1StringValue;
                    break;
                case "activeTextFieldId":
                    obj.activeTextFieldId = message.ArgumentObjectArg1StringValue;
                    break;
                case "activeTextFieldValue":
                    obj.activeTextFieldValue = message.ArgumentObjectArg1StringValue;
                    break;
                case "activeTextFieldLabel":
                    obj.activeTextFieldLabel = message.ArgumentObjectArg1StringValue;
                    break;
                case "activeTextFieldInvalid":
                    obj.activeTextFieldInvalid = message.ArgumentObjectArg1StringValue;
                    break;
                case "activeTextFieldInvalidReason":
                    obj.activeTextFieldInvalidReason = message.ArgumentObjectArg1StringValue;
                    break;
                case "activeTextFieldAutocapitalize":
                    obj.activeTextFieldAutocapitalize = message.ArgumentObjectArg1StringValue;
                    break;
                case "activeTextFieldDescription":
                    obj.activeTextFieldDescription = message.ArgumentObjectArg1StringValue;
                    break;
                case "nextFormNavType":
                    obj.nextFormNavType = message.ArgumentObjectArg1StringValue;
                    break;
                case "formInvalid":
                    obj.formInvalid = message.ArgumentObjectArg1StringValue;
                    break;
            }
        }

        // Every slot block checks its own name, so gaps are fine. Slots 0 and 2 can be named while
        // slot 1 is null, and both named slots still apply.
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                default:
                    break;
                case "hasActiveTextField":
                    obj.hasActiveTextField = message.ArgumentObjectArg2NumericValue.Value > 0;
                    break;
                case "activeTextFieldName":
                    obj.activeTextFieldName = message.ArgumentObjectArg2StringValue;
                    break;
                case "activeTextFieldId":
                    obj.activeTextFieldId = message.ArgumentObjectArg2StringValue;
                    break;
                case "activeTextFieldValue":
                    obj.activeTextFieldValue = message.ArgumentObjectArg2StringValue;
                    break;
                case "activeTextFieldLabel":
                    obj.activeTextFieldLabel = message.ArgumentObjectArg2StringValue;
                    break;
                case "activeTextFieldInvalid":
                    obj.activeTextFieldInvalid = message.ArgumentObjectArg2StringValue;
                    break;
                case "activeTextFieldInvalidReason":
                    obj.activeTextFieldInvalidReason = message.ArgumentObjectArg2StringValue;
                    break;
                case "activeTextFieldAutocapitalize":
                    obj.activeTextFieldAutocapitalize = message.ArgumentObjectArg2StringValue;
                    break;
                case "activeTextFieldDescription":
                    obj.activeTextFieldDescription = message.ArgumentObjectArg2StringValue;
                    break;
                case "nextFormNavType":
                    obj.nextFormNavType = message.ArgumentObjectArg2StringValue;
                    break;
                case "formInvalid":
                    obj.formInvalid = message.ArgumentObjectArg2StringValue;
                    break;
            }
        }

        // Slots need not follow field order. Slot 3 can name activeTextFieldLabel while slot 0
        // names formInvalid, and each value lands on its own field.
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                default:
                    break;
                case "hasActiveTextField":
                    obj.hasActiveTextField = message.ArgumentObjectArg3NumericValue.Value > 0;
                    break;
                case "activeTextFieldName":
                    obj.activeTextFieldName = message.ArgumentObjectArg3StringValue;
                    break;
                case "activeTextFieldId":
                    obj.activeTextFieldId = message.ArgumentObjectArg3StringValue;
                    break;
                case "activeTextFieldValue":
                    obj.activeTextFieldValue = message.ArgumentObjectArg3StringValue;
                    break;
                case "activeTextFieldLabel":
                    obj.activeTextFieldLabel = message.ArgumentObjectArg3StringValue;
                    break;
                case "activeTextFieldInvalid":
                    obj.activeTextFieldInvalid = message.ArgumentObjectArg3StringValue;
                    break;
                case "activeTextFieldInvalidReason":
                    obj.activeTextFieldInvalidReason = message.ArgumentObjectArg3StringValue;
                    break;
                case "activeTextFieldAutocapitalize":
                    obj.activeTextFieldAutocapitalize = message.ArgumentObjectArg3StringValue;
                    break;
                case "activeTextFieldDescription":
                    obj.activeTextFieldDescription = message.ArgumentObjectArg3StringValue;
                    break;
                case "nextFormNavType":
                    obj.nextFormNavType = message.ArgumentObjectArg3StringValue;
                    break;
                case "formInvalid":
                    obj.formInvalid = message.ArgumentObjectArg3StringValue;
                    break;
            }
        }

        // Adding a field means adding a reset line at the top and a matching case to all ten slot
        // blocks. If one block lacks the case, that slot silently ignores the name.
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                default:
                    break;
                case "hasActiveTextField":
                    obj.hasActiveTextField = message.ArgumentObjectArg4NumericValue.Value > 0;
                    break;
                case "activeTextFieldName":
                    obj.activeTextFieldName = message.ArgumentObjectArg4StringValue;
                    break;
                case "activeTextFieldId":
                    obj.activeTextFieldId = message.ArgumentObjectArg4StringValue;
                    break;
                case "activeTextFieldValue":
                    obj.activeTextFieldValue = message.ArgumentObjectArg4StringValue;
                    break;
                case "activeTextFieldLabel":
                    obj.activeTextFieldLabel = message.ArgumentObjectArg4StringValue;
                    break;
                case "activeTextFieldInvalid":
                    obj.activeTextFieldInvalid = message.ArgumentObjectArg4StringValue;
                    break;
                case "activeTextFieldInvalidReason":
                    obj.activeTextFieldInvalidReason = message.ArgumentObjectArg4StringValue;
                    break;
                case "activeTextFieldAutocapitalize":
                    obj.activeTextFieldAutocapitalize = message.ArgumentObjectArg4StringValue;
                    break;
                case "activeTextFieldDescription":
                    obj.activeTextFieldDescription = message.ArgumentObjectArg4StringValue;
                    break;
                case "nextFormNavType":
                    obj.nextFormNavType = message.ArgumentObjectArg4StringValue;
                    break;
                case "formInvalid":
                    obj.formInvalid = message.ArgumentObjectArg4StringValue;
                    break;
            }
        }

        // Each block reads values only through its own numbered properties, so a name in slot 5 is
        // never paired with a value from another slot.
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                default:
                    break;
                case "hasActiveTextField":
                    obj.hasActiveTextField = message.ArgumentObjectArg5NumericValue.Value > 0;
                    break;
                case "activeTextFieldName":
                    obj.activeTextFieldName = message.ArgumentObjectArg5StringValue;
                    break;
                case "activeTextFieldId":
                    obj.activeTextFieldId = message.ArgumentObjectArg5StringValue;
                    break;
                case "activeTextFieldValue":
                    obj.activeTextFieldValue = message.ArgumentObjectArg5StringValue;
                    break;
                case "activeTextFieldLabel":
                    obj.activeTextFieldLabel = message.ArgumentObjectArg5StringValue;
                    break;
                case "activeTextFieldInvalid":
                    obj.activeTextFieldInvalid = message.ArgumentObjectArg5StringValue;
                    break;
                case "activeTextFieldInvalidReason":
                    obj.activeTextFieldInvalidReason = message.ArgumentObjectArg5StringValue;
                    break;
                case "activeTextFieldAutocapitalize":
                    obj.activeTextFieldAutocapitalize = message.ArgumentObjectArg5StringValue;
                    break;
                case "activeTextFieldDescription":
                    obj.activeTextFieldDescription = message.ArgumentObjectArg5StringValue;
                    break;
                case "nextFormNavType":
                    obj.nextFormNavType = message.ArgumentObjectArg5StringValue;
                    break;
                case "formInvalid":
                    obj.formInvalid = message.ArgumentObjectArg5StringValue;
                    break;
            }
        }

        // The split between value kinds holds here too. For hasActiveTextField only
        // ArgumentObjectArg6NumericValue is read; for every other name only
        // ArgumentObjectArg6StringValue is read. A sender must fill the value kind that matches
        // the field.
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                default:
                    break;
                case "hasActiveTextField":
                    obj.hasActiveTextField = message.ArgumentObjectArg6NumericValue.Value > 0;
                    break;
                case "activeTextFieldName":
                    obj.activeTextFieldName = message.ArgumentObjectArg6StringValue;
                    break;
                case "activeTextFieldId":
                    obj.activeTextFieldId = message.ArgumentObjectArg6StringValue;
                    break;
                case "activeTextFieldValue":
                    obj.activeTextFieldValue = message.ArgumentObjectArg6StringValue;
                    break;
                case "activeTextFieldLabel":
                    obj.activeTextFieldLabel = message.ArgumentObjectArg6StringValue;
                    break;
                case "activeTextFieldInvalid":
                    obj.activeTextFieldInvalid = message.ArgumentObjectArg6StringValue;
                    break;
                case "activeTextFieldInvalidReason":
                    obj.activeTextFieldInvalidReason = message.ArgumentObjectArg6StringValue;
                    break;
                case "activeTextFieldAutocapitalize":
                    obj.activeTextFieldAutocapitalize = message.ArgumentObjectArg6StringValue;
                    break;
                case "activeTextFieldDescription":
                    obj.activeTextFieldDescription = message.ArgumentObjectArg6StringValue;
                    break;
                case "nextFormNavType":
                    obj.nextFormNavType = message.ArgumentObjectArg6StringValue;
                    break;
                case "formInvalid":
                    obj.formInvalid = message.ArgumentObjectArg6StringValue;
                    break;
            }
        }

        // A name repeated across slots is not rejected; the field is simply written again. One
        // message can set the same field several times, and only the last write counts.
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                default:
                    break;
                case "hasActiveTextField":
                    obj.hasActiveTextField = message.ArgumentObjectArg7NumericValue.Value > 0;
                    break;
                case "activeTextFieldName":
                    obj.activeTextFieldName = message.ArgumentObjectArg7StringValue;
                    break;
                case "activeTextFieldId":
                    obj.activeTextFieldId = message.ArgumentObjectArg7StringValue;
                    break;
                case "activeTextFieldValue":
                    obj.activeTextFieldValue = message.ArgumentObjectArg7StringValue;
                    break;
                case "activeTextFieldLabel":
                    obj.activeTextFieldLabel = message.ArgumentObjectArg7StringValue;
                    break;
                case "activeTextFieldInvalid":
                    obj.activeTextFieldInvalid = message.ArgumentObjectArg7StringValue;
                    break;
                case "activeTextFieldInvalidReason":
                    obj.activeTextFieldInvalidReason = message.ArgumentObjectArg7StringValue;
                    break;
                case "activeTextFieldAutocapitalize":
                    obj.activeTextFieldAutocapitalize = message.ArgumentObjectArg7StringValue;
                    break;
                case "activeTextFieldDescription":
                    obj.activeTextFieldDescription = message.ArgumentObjectArg7StringValue;
                    break;
                case "nextFormNavType":
                    obj.nextFormNavType = message.ArgumentObjectArg7StringValue;
                    break;
                case "formInvalid":
                    obj.formInvalid = message.ArgumentObjectArg7StringValue;
                    break;
            }
        }

        // A value set in slot 8 can still be replaced only by slot 9.
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                default:
                    break;
                case "hasActiveTextField":
                    obj.hasActiveTextField = message.ArgumentObjectArg8NumericValue.Value > 0;
                    break;
                case "activeTextFieldName":
                    obj.activeTextFieldName = message.ArgumentObjectArg8StringValue;
                    break;
                case "activeTextFieldId":
                    obj.activeTextFieldId = message.ArgumentObjectArg8StringValue;
                    break;
                case "activeTextFieldValue":
                    obj.activeTextFieldValue = message.ArgumentObjectArg8StringValue;
                    break;
                case "activeTextFieldLabel":
                    obj.activeTextFieldLabel = message.ArgumentObjectArg8StringValue;
                    break;
                case "activeTextFieldInvalid":
                    obj.activeTextFieldInvalid = message.ArgumentObjectArg8StringValue;
                    break;
                case "activeTextFieldInvalidReason":
                    obj.activeTextFieldInvalidReason = message.ArgumentObjectArg8StringValue;
                    break;
                case "activeTextFieldAutocapitalize":
                    obj.activeTextFieldAutocapitalize = message.ArgumentObjectArg8StringValue;
                    break;
                case "activeTextFieldDescription":
                    obj.activeTextFieldDescription = message.ArgumentObjectArg8StringValue;
                    break;
                case "nextFormNavType":
                    obj.nextFormNavType = message.ArgumentObjectArg8StringValue;
                    break;
                case "formInvalid":
                    obj.formInvalid = message.ArgumentObjectArg8StringValue;
                    break;
            }
        }

        // Last slot visited, so a name given here wins over the same name in any of slots 0
        // through 8. The method reads no slot beyond this one.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                default:
                    break;
                case "hasActiveTextField":
                    obj.hasActiveTextField = message.ArgumentObjectArg9NumericValue.Value > 0;
                    break;
                case "activeTextFieldName":
                    obj.activeTextFieldName = message.ArgumentObjectArg9StringValue;
                    break;
                case "activeTextFieldId":
                    obj.activeTextFieldId = message.ArgumentObjectArg9StringValue;
                    break;
                case "activeTextFieldValue":
                    obj.activeTextFieldValue = message.ArgumentObjectArg9StringValue;
                    break;
                case "activeTextFieldLabel":
                    obj.activeTextFieldLabel = message.ArgumentObjectArg9StringValue;
                    break;
                case "activeTextFieldInvalid":
                    obj.activeTextFieldInvalid = message.ArgumentObjectArg9StringValue;
                    break;
                case "activeTextFieldInvalidReason":
                    obj.activeTextFieldInvalidReason = message.ArgumentObjectArg9StringValue;
                    break;
                case "activeTextFieldAutocapitalize":
                    obj.activeTextFieldAutocapitalize = message.ArgumentObjectArg9StringValue;
                    break;
                case "activeTextFieldDescription":
                    obj.activeTextFieldDescription = message.ArgumentObjectArg9StringValue;
                    break;
                case "nextFormNavType":
                    obj.nextFormNavType = message.ArgumentObjectArg9StringValue;
                    break;
                case "formInvalid":
                    obj.formInvalid = message.ArgumentObjectArg9StringValue;
                    break;
            }
        }

    }
}
