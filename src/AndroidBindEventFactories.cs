/// <summary>
/// Fills telemetry option objects from a BindCallMessage whose argument object arrives as up to ten
/// flat name/value slots, numbered 0 through 9. Each of the eight static factories has an untyped
/// entry point that casts its object argument and forwards it to a typed overload. The typed
/// overload first sets every field it knows to an empty string. It then walks the slots in
/// ascending order, copying a slot's string value into the field whose name equals the slot's name
/// exactly, so unknown names are skipped and a later slot with the same name overwrites an earlier
/// one. Three factories fill Space, Event and Experience, two fill Event alone, two fill Location,
/// and one fills Title.
/// </summary>
public static class AndroidWebView__TelemetryClientUiHomeDetailOptionsFactory
{
    /// <summary>
    /// Uses a direct cast rather than as, so an argument of any other runtime type throws
    /// InvalidCastException here, before any field is written. Nothing is returned; the outcome is
    /// whatever the typed overload writes into the fields.
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (_TelemetryClientUiHomeDetailOptions)obj);
    }

    /// <summary>
    /// The result is the three fields after one pass over slots 0 to 9. For example, slot 0 named
    /// Event with value open and slot 1 named Space with value lobby, every other name null, leaves
    /// Event open, Space lobby and Experience as an empty string.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryClientUiHomeDetailOptions obj)
    {
        // Resetting before any slot is read means a field that no slot names ends up empty, even
        // if the same object held a value from an earlier message.
        obj.Space = string.Empty;
        obj.Event = string.Empty;
        obj.Experience = string.Empty;
        // A null name marks an unused slot and skips it; the slot's string value is only read
        // after its name has matched a case.
        if (message.ArgumentObjectArg0Name != null)
        {
            // The string switch compares ordinally and is case-sensitive, so names such as space
            // or Space with a trailing blank match no case and, with no default branch, leave
            // every field untouched.
            switch (message.ArgumentObjectArg0Name)
            {
                case "Space":
                    // The value is copied as it stands, with no null check or trimming, so a null
                    // string value here replaces the empty default with null.
                    obj.Space = message.ArgumentObjectArg0StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg0StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg0StringValue;
                    break;
            };
        }
        // Each slot is tested on its own, so gaps are allowed: if slot 1 is null and slot 2 names
        // Event, slot 2 is still read.
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg1StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg1StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg1StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg2StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg2StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg2StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg3StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg3StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg3StringValue;
                    break;
            };
        }
        // Because the blocks run in index order, the last matching slot decides a field: Space
        // named in slot 1 and again in slot 4 ends with slot 4's value.
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg4StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg4StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg4StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg5StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg5StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg5StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg6StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg6StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg6StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg7StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg7StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg7StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg8StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg8StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg8StringValue;
                    break;
            };
        }
        // Slot 9 is the last one read; a field named only in a higher slot would keep its empty
        // default. If slots 3 and 9 both name Experience, slot 9's value is what remains.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg9StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg9StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg9StringValue;
                    break;
            };
        }
    }
}

/// <summary>
/// Handles the same three fields in the same way as the detail-options factory; there is no shared
/// helper, so any change to the slot handling has to be made in each factory separately.
/// </summary>
public static class AndroidWebView__TelemetryClientUiHomeEnterViaDetailOptionsFactory
{
    /// <summary>
    /// Passes the message through unchanged; every field write happens in the typed overload.
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (_TelemetryClientUiHomeEnterViaDetailOptions)obj);
    }

    /// <summary>
    /// Given only slot 0 named Experience with value x, the result is Space empty, Event empty and
    /// Experience x, since the defaults set first survive wherever no slot overrides them.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryClientUiHomeEnterViaDetailOptions obj)
    {
        // These three defaults must come before the slot checks; placed after them, they would
        // wipe out every value copied from the message.
        obj.Space = string.Empty;
        obj.Event = string.Empty;
        obj.Experience = string.Empty;
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                // The case labels are the exact field names, and each label writes only the field
                // it names.
                case "Space":
                    obj.Space = message.ArgumentObjectArg0StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg0StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg0StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg1StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg1StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg1StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg2StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg2StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg2StringValue;
                    break;
            };
        }
        // Each block reads one index for both the name and the value, so Arg3Name is always paired
        // with Arg3StringValue; pairing a name with another index's value would put the wrong
        // string in the field.
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg3StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg3StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg3StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg4StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg4StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg4StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg5StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg5StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg5StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg6StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg6StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg6StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg7StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg7StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg7StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg8StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg8StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg8StringValue;
                    break;
            };
        }
        // Closing slot of the pass; after it the object holds its final values and the method
        // returns without any further check.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg9StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg9StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg9StringValue;
                    break;
            };
        }
    }
}

/// <summary>
/// Also fills Space, Event and Experience from the ten slots, into the tile variant of the options
/// type.
/// </summary>
public static class AndroidWebView__TelemetryClientUiHomeEnterViaTileOptionsFactory
{
    /// <summary>
    /// The cast target is the tile options type, so passing an object of either detail options type
    /// throws instead of being filled.
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (_TelemetryClientUiHomeEnterViaTileOptions)obj);
    }

    /// <summary>
    /// For slots 0 to 2 named Event, Event and Space with values a, b and c, the result is Event b,
    /// Space c and Experience empty: the second Event overwrites the first.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryClientUiHomeEnterViaTileOptions obj)
    {
        // All three fields start as empty strings so the result never holds values left over from
        // a previous fill of the same object.
        obj.Space = string.Empty;
        obj.Event = string.Empty;
        obj.Experience = string.Empty;
        // An empty name string is not null, so it enters the switch, matches nothing and changes
        // nothing.
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg0StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg0StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg0StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg1StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg1StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg1StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg2StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg2StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg2StringValue;
                    break;
            };
        }
        // A slot whose name matches none of the three labels is simply passed over; no error is
        // raised, so a misspelt name fails silently and leaves the field at its default.
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg3StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg3StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg3StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg4StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg4StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg4StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg5StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg5StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg5StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg6StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg6StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg6StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg7StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg7StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg7StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg8StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg8StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg8StringValue;
                    break;
            };
        }
        // Last of the ten slots; a message carrying more pairs than this would have the extra ones
        // ignored.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "Space":
                    obj.Space = message.ArgumentObjectArg9StringValue;
                    break;
                case "Event":
                    obj.Event = message.ArgumentObjectArg9StringValue;
                    break;
                case "Experience":
                    obj.Experience = message.ArgumentObjectArg9StringValue;
                    break;
            };
        }
    }
}

/// <summary>
/// Fills only the Event field; the slot layout is the same ten name/value pairs used by the
/// three-field factories.
/// </summary>
public static class AndroidWebView__TelemetryClientUiHomeFavoritesAddOptionsFactory
{
    /// <summary>
    /// Casts to the favorites-add options type and forwards; the remove factory uses its own type,
    /// so the two are not interchangeable.
    /// </summary>
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (_TelemetryClientUiHomeFavoritesAddOptions)obj);
    }

    /// <summary>
    /// Slots named Space or Experience are ignored here, since the only case is Event. For slot 0
    /// Space with value a and slot 1 Event with value b, the result is Event b.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryClientUiHomeFavoritesAddOptions obj)
    {
        // The only field this factory manages, reset first so an Event missing from every slot
        // comes out as an empty string.
        obj.Event = string.Empty;
        // With a single case, the switch acts as an equality test on Event, and any other name
        // falls through without effect.
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg0StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg1StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg2StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg3StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg4StringValue;
                    break;
            };
        }
        // Later slots still overwrite earlier ones: Event in slot 2 and slot 5 leaves slot 5's
        // value.
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg5StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg6StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg7StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg8StringValue;
                    break;
            };
        }
        // The final check; if no slot from 0 to 9 was named Event, the field keeps the empty
        // string set at the top.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg9StringValue;
                    break;
            };
        }
    }
}

/// <summary>
/// Mirrors the favorites-add factory, filling the single Event field of the remove options type.
/// </summary>
public static class AndroidWebView__TelemetryClientUiHomeFavoritesRemoveOptionsFactory
{
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        HydrateArgumentObjectTyped(message, (_TelemetryClientUiHomeFavoritesRemoveOptions)obj);
    }

    /// <summary>
    /// The result depends only on which slots are named Event and in what order, with the highest
    /// such slot supplying the value.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryClientUiHomeFavoritesRemoveOptions obj)
    {
        // Clearing Event first keeps a reused options object from reporting a stale value.
        obj.Event = string.Empty;
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                // A null string value in the matching slot is stored as null, replacing the empty
                // default.
                case "Event":
                    obj.Event = message.ArgumentObjectArg0StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg1StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg2StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg3StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg4StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg5StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg6StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg7StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg8StringValue;
                    break;
            };
        }
        // Slot 9 closes the pass, and no slot beyond it is consulted.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "Event":
                    obj.Event = message.ArgumentObjectArg9StringValue;
                    break;
            };
        }
    }
}

/// <summary>
/// Fills the single Location field from the ten slots.
/// </summary>
public static class AndroidWebView__TelemetryClientUiHomeHostEventOptionsFactory
{
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        // A mismatched runtime type throws InvalidCastException at this cast, so no partial fill
        // can happen.
        HydrateArgumentObjectTyped(message, (_TelemetryClientUiHomeHostEventOptions)obj);
    }

    /// <summary>
    /// Only a slot named Location has an effect. For example, slot 4 named Location with value top,
    /// every other slot unused, leaves Location top.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryClientUiHomeHostEventOptions obj)
    {
        // The default applies whenever Location is absent from all ten slots.
        obj.Location = string.Empty;
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                // Matching is exact, so a slot named location in lower case is skipped.
                case "Location":
                    obj.Location = message.ArgumentObjectArg0StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg1StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg2StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg3StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg4StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg5StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg6StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg7StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg8StringValue;
                    break;
            };
        }
        // Last slot; a later Location overrides any earlier one, so a value here always wins if
        // slot 9 is named Location.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg9StringValue;
                    break;
            };
        }
    }
}

/// <summary>
/// Same single-field Location handling as the host-event factory, applied to the host-experience
/// options type.
/// </summary>
public static class AndroidWebView__TelemetryClientUiHomeHostExperienceOptionsFactory
{
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        // Forwards after the cast; the typed overload does all of the work.
        HydrateArgumentObjectTyped(message, (_TelemetryClientUiHomeHostExperienceOptions)obj);
    }

    /// <summary>
    /// With Location named in slots 0 and 8 with values a and b, the pass writes a and then b, so
    /// the field ends as b.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryClientUiHomeHostExperienceOptions obj)
    {
        // Reset before the slot checks so the later assignments can replace it; reversing the
        // order would always leave an empty string.
        obj.Location = string.Empty;
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg0StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg1StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg2StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg3StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg4StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg5StringValue;
                    break;
            };
        }
        // The blocks share no state apart from the field being written, so each slot can be read
        // without regard to the ones before it.
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg6StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg7StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg8StringValue;
                    break;
            };
        }
        // If every name from 0 to 9 is null or something other than Location, Location stays
        // empty.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "Location":
                    obj.Location = message.ArgumentObjectArg9StringValue;
                    break;
            };
        }
    }
}

/// <summary>
/// Fills the single Title field of the see-more options from the ten slots.
/// </summary>
public static class AndroidWebView__TelemetryClientUiHomeSeeMoreOptionsFactory
{
    public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj)
    {
        // The cast requires the see-more options type; any other type throws before hydration
        // starts.
        HydrateArgumentObjectTyped(message, (_TelemetryClientUiHomeSeeMoreOptions)obj);
    }

    /// <summary>
    /// A slot named Title supplies the value and every other name is ignored. For slot 1 named
    /// Title with value more and slot 6 named Title with value all, the result is all.
    /// </summary>
    public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryClientUiHomeSeeMoreOptions obj)
    {
        // Title starts empty so that a message without a Title slot yields an empty string instead
        // of an earlier value.
        obj.Title = string.Empty;
        if (message.ArgumentObjectArg0Name != null)
        {
            switch (message.ArgumentObjectArg0Name)
            {
                // The string value is not checked or transformed, so an empty or null value is
                // stored as given.
                case "Title":
                    obj.Title = message.ArgumentObjectArg0StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch (message.ArgumentObjectArg1Name)
            {
                case "Title":
                    obj.Title = message.ArgumentObjectArg1StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch (message.ArgumentObjectArg2Name)
            {
                case "Title":
                    obj.Title = message.ArgumentObjectArg2StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch (message.ArgumentObjectArg3Name)
            {
                case "Title":
                    obj.Title = message.ArgumentObjectArg3StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch (message.ArgumentObjectArg4Name)
            {
                case "Title":
                    obj.Title = message.ArgumentObjectArg4StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch (message.ArgumentObjectArg5Name)
            {
                case "Title":
                    obj.Title = message.ArgumentObjectArg5StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch (message.ArgumentObjectArg6Name)
            {
                case "Title":
                    obj.Title = message.ArgumentObjectArg6StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch (message.ArgumentObjectArg7Name)
            {
                case "Title":
                    obj.Title = message.ArgumentObjectArg7StringValue;
                    break;
            };
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch (message.ArgumentObjectArg8Name)
            {
                case "Title":
                    obj.Title = message.ArgumentObjectArg8StringValue;
                    break;
            };
        }
        // Final slot of the pass; after this check the method returns and Title holds the value
        // from the highest slot named Title, or the empty default.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch (message.ArgumentObjectArg9Name)
            {
                case "Title":
                    obj.Title = message.ArgumentObjectArg9StringValue;
                    break;
            };
        }
    }
}
