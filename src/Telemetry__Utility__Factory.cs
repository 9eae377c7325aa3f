/*
 * Copies named string arguments from a BindCallMessage into typed option objects, with one static
 * class per option type. Each class has an untyped HydrateArgumentObject entry that casts the
 * object and hands it to HydrateArgumentObjectTyped. That method first resets every field it knows
 * to the empty string, then reads the message's ten name/value slots in order from 0 to 9. A slot
 * whose name matches a field writes its string value into that field, so when a name repeats, the
 * highest-numbered slot wins. Names that are null or match no field leave the object unchanged,
 * and no slot past 9 is ever read.
 */
using com.syletix.data.schema;
using Newtonsoft.Json;

/// <summary>
/// Fills SpaceTemplate and Location, the only class here that recognises two names, so each slot's
/// switch picks which of the two fields that slot writes.
/// </summary>
public static class AndroidWebView__TelemetryClientUiHomeSelectExperienceOptionsFactory {
  /// <summary>
  /// Untyped entry that lets a caller holding only an object reach the typed filler below; it
  /// returns nothing and works only by writing into obj.
  /// </summary>
  public static void HydrateArgumentObject(BindCallMessage message, object obj) {
    // The explicit cast throws InvalidCastException if obj is any other type, and a null obj ends
    // in a NullReferenceException at the first field write below.
    HydrateArgumentObjectTyped(
        message,
        (_TelemetryClientUiHomeSelectExperienceOptions) obj);
  }
  /// <summary>
  /// Resets both fields and then applies slots 0 through 9 in order, with no early exit, so every
  /// slot is looked at even after both fields are set.
  /// </summary>
  public static void HydrateArgumentObjectTyped(
      BindCallMessage message,
      _TelemetryClientUiHomeSelectExperienceOptions obj) {
    // Resetting first means a field the message never names ends up as "" rather than keeping a
    // value from an earlier hydration of the same object.
    obj.SpaceTemplate = "";
    obj.Location = "";
    // A null name marks an empty slot; the check skips it before the switch, which has no default
    // branch anyway.
    if (message.ArgumentObjectArg0Name != null) {
      // String switch cases compare ordinally and case-sensitively, so "location" or " Location"
      // match nothing and the slot is ignored.
      switch (message.ArgumentObjectArg0Name) {
        case "SpaceTemplate":
          // The value is copied as it stands; if the slot's StringValue is null, SpaceTemplate
          // becomes null and the "" set above is lost.
          obj.SpaceTemplate = message.ArgumentObjectArg0StringValue;
          break;
        case "Location":
          obj.Location = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    // Slot 1 runs after slot 0, so if both name Location with values "a" then "b", Location ends
    // as "b" while SpaceTemplate stays "".
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "SpaceTemplate":
          obj.SpaceTemplate = message.ArgumentObjectArg1StringValue;
          break;
        case "Location":
          obj.Location = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    // A slot naming a field already set by an earlier slot overwrites it; nothing records that the
    // name came twice.
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "SpaceTemplate":
          obj.SpaceTemplate = message.ArgumentObjectArg2StringValue;
          break;
        case "Location":
          obj.Location = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "SpaceTemplate":
          obj.SpaceTemplate = message.ArgumentObjectArg3StringValue;
          break;
        case "Location":
          obj.Location = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    // Slots are independent: slot 5 can name SpaceTemplate even if slots 0 to 4 were all null, as
    // gaps between filled slots are allowed.
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "SpaceTemplate":
          obj.SpaceTemplate = message.ArgumentObjectArg4StringValue;
          break;
        case "Location":
          obj.Location = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "SpaceTemplate":
          obj.SpaceTemplate = message.ArgumentObjectArg5StringValue;
          break;
        case "Location":
          obj.Location = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "SpaceTemplate":
          obj.SpaceTemplate = message.ArgumentObjectArg6StringValue;
          break;
        case "Location":
          obj.Location = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    // With slot 2 = ("SpaceTemplate", "x") and slot 7 = ("SpaceTemplate", "y"), the block here
    // sets "y", which survives unless slot 8 or 9 names SpaceTemplate again.
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "SpaceTemplate":
          obj.SpaceTemplate = message.ArgumentObjectArg7StringValue;
          break;
        case "Location":
          obj.Location = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "SpaceTemplate":
          obj.SpaceTemplate = message.ArgumentObjectArg8StringValue;
          break;
        case "Location":
          obj.Location = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // Slot 9 is the last one read, so a message holding more than ten named values can reach these
    // fields only through slots 0 to 9.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "SpaceTemplate":
          obj.SpaceTemplate = message.ArgumentObjectArg9StringValue;
          break;
        case "Location":
          obj.Location = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}

/// <summary>
/// Same slot walk as above but for a single field, Digit; each switch holds one case, so any other
/// name in a slot is skipped.
/// </summary>
public static class AndroidWebView__TelemetryClientUiTauDownloadPromptDigitOptionsFactory {
  /// <summary>
  /// Accepts the object boxed as object and forwards it after the cast, which throws if the caller
  /// passed an instance of another options type.
  /// </summary>
  public static void HydrateArgumentObject(BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(
        message,
        (_TelemetryClientUiTauDownloadPromptDigitOptions) obj);
  }
  public static void HydrateArgumentObjectTyped(
      BindCallMessage message,
      _TelemetryClientUiTauDownloadPromptDigitOptions obj) {
    // Default when no slot names Digit, for example when all ten names are null.
    obj.Digit = "";
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        // Matches only the exact spelling "Digit"; a slot named "digit" falls through the switch
        // untouched.
        case "Digit":
          // Stored as a string with no check that it holds digits, so "12" and "abc" are kept
          // alike.
          obj.Digit = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "Digit":
          obj.Digit = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "Digit":
          obj.Digit = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "Digit":
          obj.Digit = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "Digit":
          obj.Digit = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    // If slots 1 and 5 both name Digit with "3" and "9", Digit becomes "3" here and then "9" at
    // this point, the later slot winning.
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "Digit":
          obj.Digit = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "Digit":
          obj.Digit = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "Digit":
          obj.Digit = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "Digit":
          obj.Digit = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // Final slot; its value, when named Digit, is the one Digit keeps after the method returns.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "Digit":
          obj.Digit = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}

/// <summary>
/// Fills EmojiId from whichever of the ten slots last carries that name; the two classes that
/// follow repeat this body for their own options types.
/// </summary>
public static class AndroidWebView__TelemetryEmojisUsedViaAppBarOptionsFactory {
  /// <summary>
  /// Untyped forwarder; the cast target here differs from the next two classes, so passing camera
  /// or hot-key options to this one throws InvalidCastException.
  /// </summary>
  public static void HydrateArgumentObject(BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(
        message,
        (_TelemetryEmojisUsedViaAppBarOptions) obj);
  }
  public static void HydrateArgumentObjectTyped(
      BindCallMessage message,
      _TelemetryEmojisUsedViaAppBarOptions obj) {
    // Cleared so a reused instance never carries an EmojiId from a message that no longer supplies
    // one.
    obj.EmojiId = "";
    // Slot 0 is checked first; a value set here survives only if no later slot also names EmojiId.
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        case "EmojiId":
          // A null StringValue paired with the name EmojiId overwrites the "" default with null.
          obj.EmojiId = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    // Slots holding other names, such as a FriendId meant for another type, pass through here
    // without effect.
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // Last chance to set EmojiId; if no slot from 0 to 9 named it, the field stays "".
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}

/// <summary>
/// Same single-field walk for EmojiId, differing from the class above only in the options type it
/// casts to and fills.
/// </summary>
public static class AndroidWebView__TelemetryEmojisUsedViaCameraUiOptionsFactory {
  /// <summary>
  /// Entry used when the caller holds the options as object; casting fails for any type but the
  /// camera options type below.
  /// </summary>
  public static void HydrateArgumentObject(BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(
        message,
        (_TelemetryEmojisUsedViaCameraUiOptions) obj);
  }
  public static void HydrateArgumentObjectTyped(
      BindCallMessage message,
      _TelemetryEmojisUsedViaCameraUiOptions obj) {
    // Reset happens before any slot is read, so the order matters: moving it after the slot blocks
    // would wipe every value copied in.
    obj.EmojiId = "";
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    // Example: slot 0 name null, slot 1 = ("EmojiId", "e1"); slot 0 is skipped, and this block
    // sets EmojiId to "e1".
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    // Each block tests its own slot's name; a match in one slot does not stop later slots from
    // being tested.
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // The highest slot, read last, decides EmojiId whenever it names that field.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}

/// <summary>
/// Third EmojiId variant, filling the hot-key options type with the same last-slot-wins rule.
/// </summary>
public static class AndroidWebView__TelemetryEmojisUsedViaHotKeyOptionsFactory {
  /// <summary>
  /// Forwards to the typed method; the cast is the only check that the object is the expected
  /// options type.
  /// </summary>
  public static void HydrateArgumentObject(BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(
        message,
        (_TelemetryEmojisUsedViaHotKeyOptions) obj);
  }
  public static void HydrateArgumentObjectTyped(
      BindCallMessage message,
      _TelemetryEmojisUsedViaHotKeyOptions obj) {
    // Empty string is the result for EmojiId whenever no slot from 0 to 9 names it exactly.
    obj.EmojiId = "";
    // A non-null but unmatched name, such as "Emoji", passes this check and then matches no case,
    // so nothing changes.
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    // If slots 3 and 6 name EmojiId with "a" and "b", this block replaces "a" with "b".
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // Slot 9 closes the walk, and the method returns with whatever value was written last.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "EmojiId":
          obj.EmojiId = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}

/// <summary>
/// Fills UserIdCalled from the message slots, with the same empty default and
/// override-by-later-slot rule as the classes above.
/// </summary>
public static class AndroidWebView__TelemetryEventsCallHandraiseOptionsFactory {
  /// <summary>
  /// Untyped entry; the object must be the handraise options type, or the cast throws before any
  /// field is touched.
  /// </summary>
  public static void HydrateArgumentObject(BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(
        message,
        (_TelemetryEventsCallHandraiseOptions) obj);
  }
  public static void HydrateArgumentObjectTyped(
      BindCallMessage message,
      _TelemetryEventsCallHandraiseOptions obj) {
    // Because this write comes before the cast can fail in the typed call's caller, a bad cast
    // leaves obj untouched, while a good one always resets this field.
    obj.UserIdCalled = "";
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        // The name must equal "UserIdCalled" exactly; values are copied without any format or
        // length check.
        case "UserIdCalled":
          obj.UserIdCalled = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "UserIdCalled":
          obj.UserIdCalled = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "UserIdCalled":
          obj.UserIdCalled = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "UserIdCalled":
          obj.UserIdCalled = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "UserIdCalled":
          obj.UserIdCalled = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    // A null StringValue under the name UserIdCalled stores null rather than keeping "".
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "UserIdCalled":
          obj.UserIdCalled = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "UserIdCalled":
          obj.UserIdCalled = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "UserIdCalled":
          obj.UserIdCalled = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "UserIdCalled":
          obj.UserIdCalled = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // Final slot; after it the field holds the last matched value or the "" default.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "UserIdCalled":
          obj.UserIdCalled = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}

/// <summary>
/// Fills the single Experience field by scanning the ten slots and keeping the last value named
/// Experience.
/// </summary>
public static class AndroidWebView__TelemetryExperiencesCreateOptionsFactory {
  /// <summary>
  /// Cast and forward; the typed overload can be called directly when the caller already holds the
  /// concrete type.
  /// </summary>
  public static void HydrateArgumentObject(BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(
        message,
        (_TelemetryExperiencesCreateOptions) obj);
  }
  public static void HydrateArgumentObjectTyped(
      BindCallMessage message,
      _TelemetryExperiencesCreateOptions obj) {
    // Baseline so Experience reads "" rather than a stale or unset value when the message omits
    // it.
    obj.Experience = "";
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        // Exact, case-sensitive match; "experience" is ignored.
        case "Experience":
          obj.Experience = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "Experience":
          obj.Experience = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "Experience":
          obj.Experience = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "Experience":
          obj.Experience = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "Experience":
          obj.Experience = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    // Example: only slot 5 = ("Experience", "x"); every other block skips, and Experience ends as
    // "x".
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "Experience":
          obj.Experience = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "Experience":
          obj.Experience = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "Experience":
          obj.Experience = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "Experience":
          obj.Experience = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // Slot 9 is read last, so it overrides any earlier Experience value.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "Experience":
          obj.Experience = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}

/// <summary>
/// Fills WinningTeam from the message, defaulting to "" and letting the highest matching slot win.
/// </summary>
public static class AndroidWebView__TelemetryExperiencesHoloshotGameOverOptionsFactory {
  /// <summary>
  /// Forwards after a cast that throws on any other options type.
  /// </summary>
  public static void HydrateArgumentObject(BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(
        message,
        (_TelemetryExperiencesHoloshotGameOverOptions) obj);
  }
  public static void HydrateArgumentObjectTyped(
      BindCallMessage message,
      _TelemetryExperiencesHoloshotGameOverOptions obj) {
    // Reset before the slots are read, so a WinningTeam left from an earlier message cannot leak
    // into this one.
    obj.WinningTeam = "";
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        // The team value is kept as the raw string from the slot, with no check against any set of
        // allowed values.
        case "WinningTeam":
          obj.WinningTeam = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "WinningTeam":
          obj.WinningTeam = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "WinningTeam":
          obj.WinningTeam = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "WinningTeam":
          obj.WinningTeam = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "WinningTeam":
          obj.WinningTeam = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    // Repeated names are not reported; with slots 0 and 5 both naming WinningTeam, slot 5's value
    // replaces slot 0's here.
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "WinningTeam":
          obj.WinningTeam = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "WinningTeam":
          obj.WinningTeam = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "WinningTeam":
          obj.WinningTeam = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "WinningTeam":
          obj.WinningTeam = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // Last slot checked; the method then returns, leaving WinningTeam at its final value.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "WinningTeam":
          obj.WinningTeam = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}

/// <summary>
/// Fills FriendId for one of three options types that share this field name, each with its own
/// factory and identical slot walk.
/// </summary>
public static class AndroidWebView__TelemetryFriendsAcceptFriendRequestViaClientUiHereOptionsFactory {
  /// <summary>
  /// Each of the three FriendId factories casts to its own type, so routing an object to the wrong
  /// factory throws InvalidCastException.
  /// </summary>
  public static void HydrateArgumentObject(BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(
        message,
        (_TelemetryFriendsAcceptFriendRequestViaClientUiHereOptions) obj);
  }
  public static void HydrateArgumentObjectTyped(
      BindCallMessage message,
      _TelemetryFriendsAcceptFriendRequestViaClientUiHereOptions obj) {
    // FriendId is "" afterwards unless a slot from 0 to 9 names it.
    obj.FriendId = "";
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        // Matches "FriendId" only, case-sensitively; "friendId" or "FriendID" are skipped.
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    // A slot named FriendId with a null StringValue stores null here, overriding the "" default.
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // Highest slot wins, so this value, if named FriendId, is the one kept.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}

/// <summary>
/// Same FriendId fill as the class above, but cast to and writing the friend-manager options type.
/// </summary>
public static class AndroidWebView__TelemetryFriendsAcceptFriendRequestViaFriendManagerOptionsFactory {
  /// <summary>
  /// Untyped entry for callers holding the options as object.
  /// </summary>
  public static void HydrateArgumentObject(BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(
        message,
        (_TelemetryFriendsAcceptFriendRequestViaFriendManagerOptions) obj);
  }
  public static void HydrateArgumentObjectTyped(
      BindCallMessage message,
      _TelemetryFriendsAcceptFriendRequestViaFriendManagerOptions obj) {
    // Reset first, so two hydrations of one instance do not share a FriendId when the second
    // message lacks it.
    obj.FriendId = "";
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    // Example: slot 1 = ("FriendId", "f1") and slot 3 = ("FriendId", "f2"); slot 1 sets "f1", and
    // this block replaces it with "f2".
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // Final slot read; nothing past slot 9 affects FriendId.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}

/// <summary>
/// Third FriendId fill, for the pending-friend-request options type, with the same empty default
/// and last-slot-wins rule.
/// </summary>
public static class AndroidWebView__TelemetryFriendsNametagAutoCloseViaPendingFriendRequestOptionsFactory {
  /// <summary>
  /// Cast throws InvalidCastException for either of the other two FriendId types, even though they
  /// hold a field of the same name.
  /// </summary>
  public static void HydrateArgumentObject(BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(
        message,
        (_TelemetryFriendsNametagAutoCloseViaPendingFriendRequestOptions) obj);
  }
  public static void HydrateArgumentObjectTyped(
      BindCallMessage message,
      _TelemetryFriendsNametagAutoCloseViaPendingFriendRequestOptions obj) {
    // Default applied before any slot is read, so a message naming no FriendId yields "".
    obj.FriendId = "";
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    // Slots with null names are skipped here too, so filled slots need not be contiguous.
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // Slot 9 ends the walk; its value is the one FriendId keeps when it names that field.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "FriendId":
          obj.FriendId = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}
