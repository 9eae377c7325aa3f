/*
 * Copies the named arguments of a BindCallMessage into typed telemetry option objects, with one
 * static factory class per options type. Each factory's untyped entry point casts the object it
 * receives and hands it to its typed method. The typed method first resets every field it fills to
 * an empty string, zero or false, then reads the message's ten argument slots in order from 0 to
 * 9. A slot whose name is null is skipped, a name matching a field copies that slot's string or
 * numeric value into it, and any other name is ignored, so a name repeated in two slots keeps the
 * value from the higher slot. The factories hold no state of their own: all input comes from the
 * message and all output goes into the object passed in.
 */
using System;
using System.Collections.Generic;
using com.syletix.data.schema;

/// <summary>
/// Fills a _TelemetryFtueTriggerLiveEventsOptions from a message; Version is the only field it
/// sets, and any of the ten slots may supply it.
/// </summary>
public static class AndroidWebView__TelemetryFtueTriggerLiveEventsOptionsFactory {
	/// <summary>
	/// Untyped entry point that casts obj to the options type and delegates. An object of any other
	/// type makes the cast throw InvalidCastException, and a null obj throws before any field is
	/// written, so callers must pass an instance of exactly this options type.
	/// </summary>
	public static void HydrateArgumentObject(
			com.syletix.data.schema.BindCallMessage message, object obj) {
		// allocation free version
		// https://docs.unity3d.com/2018.3/Documentation/Manual/BestPracticeUnderstandingPerformanceInUnity7.html
		HydrateArgumentObjectTyped(message, (_TelemetryFtueTriggerLiveEventsOptions) obj);
	}

	/// <summary>
	/// Returns nothing; the result is the mutated obj. For this type only each slot's name and
	/// string value matter, and the slot's numeric value is never read.
	/// </summary>
	public static void HydrateArgumentObjectTyped(
			com.syletix.data.schema.BindCallMessage message, _TelemetryFtueTriggerLiveEventsOptions obj) {
		// The reset comes before the scan so a message that names no Version leaves "" here, not a
		// value left over from an earlier hydration of the same object.
		obj.Version = "";
		// A null name marks an unused slot. The switch below has no default branch, so a slot
		// carrying any name other than "Version" is passed over without error.
		if (message.ArgumentObjectArg0Name != null) {
			switch (message.ArgumentObjectArg0Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
		// Slots are read in ascending order and each match overwrites the field, so if slot 0
		// names Version with "a" and slot 1 names it with "b", Version ends as "b".
		if (message.ArgumentObjectArg1Name != null) {
			switch (message.ArgumentObjectArg1Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg2Name != null) {
			switch (message.ArgumentObjectArg2Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg3Name != null) {
			switch (message.ArgumentObjectArg3Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
		// Every slot block has the same shape and differs only in the index on the message
		// properties; adding a field means adding the same case to all ten blocks.
		if (message.ArgumentObjectArg4Name != null) {
			switch (message.ArgumentObjectArg4Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg5Name != null) {
			switch (message.ArgumentObjectArg5Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg6Name != null) {
			switch (message.ArgumentObjectArg6Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg7Name != null) {
			switch (message.ArgumentObjectArg7Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg8Name != null) {
			switch (message.ArgumentObjectArg8Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
		// Slot 9 is the last one examined, so at most ten named arguments can reach the object
		// through this method.
		if (message.ArgumentObjectArg9Name != null) {
			switch (message.ArgumentObjectArg9Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg9StringValue;
					break;
			}
		}
	}
}
/// <summary>
/// Same slot-scanning scheme as the live-events factory, applied to
/// _TelemetryFtueTriggerMeetPeopleOptions, whose only filled field is Version.
/// </summary>
public static class AndroidWebView__TelemetryFtueTriggerMeetPeopleOptionsFactory {
	/// <summary>
	/// Casts and forwards; a wrong runtime type throws InvalidCastException and a null obj throws
	/// before anything is assigned.
	/// </summary>
	public static void HydrateArgumentObject(
			com.syletix.data.schema.BindCallMessage message, object obj) {
		// allocation free version
		// https://docs.unity3d.com/2018.3/Documentation/Manual/BestPracticeUnderstandingPerformanceInUnity7.html
		HydrateArgumentObjectTyped(message, (_TelemetryFtueTriggerMeetPeopleOptions) obj);
	}

	/// <summary>
	/// Resets Version and then lets each named slot that says "Version" overwrite it in turn, so
	/// the highest matching slot decides the final value.
	/// </summary>
	public static void HydrateArgumentObjectTyped(
			com.syletix.data.schema.BindCallMessage message, _TelemetryFtueTriggerMeetPeopleOptions obj) {
		// Without this reset, hydrating the same object twice from messages where only the first
		// names Version would leave the old value in place.
		obj.Version = "";
		// Unused slots have a null name and are skipped; names other than "Version" fall through
		// the switch and change nothing.
		if (message.ArgumentObjectArg0Name != null) {
			switch (message.ArgumentObjectArg0Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
		// Example: slots 1 and 4 both name Version with "x" and "y"; slot 1 sets "x", slot 4 then
		// replaces it, and the field ends as "y".
		if (message.ArgumentObjectArg1Name != null) {
			switch (message.ArgumentObjectArg1Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg2Name != null) {
			switch (message.ArgumentObjectArg2Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg3Name != null) {
			switch (message.ArgumentObjectArg3Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg4Name != null) {
			switch (message.ArgumentObjectArg4Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg5Name != null) {
			switch (message.ArgumentObjectArg5Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg6Name != null) {
			switch (message.ArgumentObjectArg6Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg7Name != null) {
			switch (message.ArgumentObjectArg7Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg8Name != null) {
			switch (message.ArgumentObjectArg8Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
		// Last slot read; any earlier match for Version is overwritten if this slot also names it.
		if (message.ArgumentObjectArg9Name != null) {
			switch (message.ArgumentObjectArg9Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg9StringValue;
					break;
			}
		}
	}
}
/// <summary>
/// Factory for _TelemetryFtueTriggerPlayGamesOptions; it fills Version from the string value of
/// whichever slot names it.
/// </summary>
public static class AndroidWebView__TelemetryFtueTriggerPlayGamesOptionsFactory {
	/// <summary>
	/// The cast is the only type check; any object that is not this options type throws
	/// InvalidCastException here, and a null obj throws before the typed method writes anything.
	/// </summary>
	public static void HydrateArgumentObject(
			com.syletix.data.schema.BindCallMessage message, object obj) {
		// allocation free version
		// https://docs.unity3d.com/2018.3/Documentation/Manual/BestPracticeUnderstandingPerformanceInUnity7.html
		HydrateArgumentObjectTyped(message, (_TelemetryFtueTriggerPlayGamesOptions) obj);
	}

	/// <summary>
	/// Works only through side effects on obj: Version is cleared, then slots 0 to 9 are checked
	/// one after another.
	/// </summary>
	public static void HydrateArgumentObjectTyped(
			com.syletix.data.schema.BindCallMessage message, _TelemetryFtueTriggerPlayGamesOptions obj) {
		// Default when no slot names Version, and also clears any value from earlier use of the
		// object.
		obj.Version = "";
		// A slot is used only when its name is non-null and matches exactly; the comparison is
		// case-sensitive, so "version" is ignored.
		if (message.ArgumentObjectArg0Name != null) {
			switch (message.ArgumentObjectArg0Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg1Name != null) {
			switch (message.ArgumentObjectArg1Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg2Name != null) {
			switch (message.ArgumentObjectArg2Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg3Name != null) {
			switch (message.ArgumentObjectArg3Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg4Name != null) {
			switch (message.ArgumentObjectArg4Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg5Name != null) {
			switch (message.ArgumentObjectArg5Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg6Name != null) {
			switch (message.ArgumentObjectArg6Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg7Name != null) {
			switch (message.ArgumentObjectArg7Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg8Name != null) {
			switch (message.ArgumentObjectArg8Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
		// Final slot; together with ascending order this means the highest-numbered slot naming
		// Version wins.
		if (message.ArgumentObjectArg9Name != null) {
			switch (message.ArgumentObjectArg9Name) {
				case "Version":
					obj.Version = message.ArgumentObjectArg9StringValue;
					break;
			}
		}
	}
}
/// <summary>
/// Factory for _TelemetryHostSwitchingPassHostOptions, which has two string fields, OldHostId and
/// NewHostId, each filled from any slot that names it.
/// </summary>
public static class AndroidWebView__TelemetryHostSwitchingPassHostOptionsFactory {
	/// <summary>
	/// Casts obj and forwards it; passing another options type throws InvalidCastException, and a
	/// null obj throws before the first field is reset.
	/// </summary>
	public static void HydrateArgumentObject(
			com.syletix.data.schema.BindCallMessage message, object obj) {
		// allocation free version
		// https://docs.unity3d.com/2018.3/Documentation/Manual/BestPracticeUnderstandingPerformanceInUnity7.html
		HydrateArgumentObjectTyped(message, (_TelemetryHostSwitchingPassHostOptions) obj);
	}

	/// <summary>
	/// Both fields are reset and then the ten slots are read in order. Each slot can fill at most
	/// one field, chosen by its name, so the slot order need not follow the field order.
	/// </summary>
	public static void HydrateArgumentObjectTyped(
			com.syletix.data.schema.BindCallMessage message, _TelemetryHostSwitchingPassHostOptions obj) {
		// Both resets happen before any slot is read, so a message naming only NewHostId still
		// leaves OldHostId as "" rather than a stale value.
		obj.OldHostId = "";
		obj.NewHostId = "";
		// The switch picks the target field by name: slot 0 may carry NewHostId while slot 1
		// carries OldHostId, and both end up in the right fields.
		if (message.ArgumentObjectArg0Name != null) {
			switch (message.ArgumentObjectArg0Name) {
				case "OldHostId":
					obj.OldHostId = message.ArgumentObjectArg0StringValue;
					break;
				case "NewHostId":
					obj.NewHostId = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
		// Example: slot 0 is ("OldHostId", "h1"), slot 1 is ("NewHostId", "h2"); after these two
		// blocks OldHostId is "h1" and NewHostId is "h2", and later slots change them only if they
		// name the same fields.
		if (message.ArgumentObjectArg1Name != null) {
			switch (message.ArgumentObjectArg1Name) {
				case "OldHostId":
					obj.OldHostId = message.ArgumentObjectArg1StringValue;
					break;
				case "NewHostId":
					obj.NewHostId = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg2Name != null) {
			switch (message.ArgumentObjectArg2Name) {
				case "OldHostId":
					obj.OldHostId = message.ArgumentObjectArg2StringValue;
					break;
				case "NewHostId":
					obj.NewHostId = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg3Name != null) {
			switch (message.ArgumentObjectArg3Name) {
				case "OldHostId":
					obj.OldHostId = message.ArgumentObjectArg3StringValue;
					break;
				case "NewHostId":
					obj.NewHostId = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg4Name != null) {
			switch (message.ArgumentObjectArg4Name) {
				case "OldHostId":
					obj.OldHostId = message.ArgumentObjectArg4StringValue;
					break;
				case "NewHostId":
					obj.NewHostId = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg5Name != null) {
			switch (message.ArgumentObjectArg5Name) {
				case "OldHostId":
					obj.OldHostId = message.ArgumentObjectArg5StringValue;
					break;
				case "NewHostId":
					obj.NewHostId = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
		// Unknown names and null names both leave the fields untouched; only the two exact names
		// listed here have any effect.
		if (message.ArgumentObjectArg6Name != null) {
			switch (message.ArgumentObjectArg6Name) {
				case "OldHostId":
					obj.OldHostId = message.ArgumentObjectArg6StringValue;
					break;
				case "NewHostId":
					obj.NewHostId = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg7Name != null) {
			switch (message.ArgumentObjectArg7Name) {
				case "OldHostId":
					obj.OldHostId = message.ArgumentObjectArg7StringValue;
					break;
				case "NewHostId":
					obj.NewHostId = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg8Name != null) {
			switch (message.ArgumentObjectArg8Name) {
				case "OldHostId":
					obj.OldHostId = message.ArgumentObjectArg8StringValue;
					break;
				case "NewHostId":
					obj.NewHostId = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
		// Last slot; if it repeats OldHostId or NewHostId, its value replaces whatever an earlier
		// slot set.
		if (message.ArgumentObjectArg9Name != null) {
			switch (message.ArgumentObjectArg9Name) {
				case "OldHostId":
					obj.OldHostId = message.ArgumentObjectArg9StringValue;
					break;
				case "NewHostId":
					obj.NewHostId = message.ArgumentObjectArg9StringValue;
					break;
			}
		}
	}
}
/// <summary>
/// Factory for _TelemetryPartyPortalsLaunchPortalOptions, filling the two string fields NumUsers
/// and ActivityName from named slots.
/// </summary>
public static class AndroidWebView__TelemetryPartyPortalsLaunchPortalOptionsFactory {
	/// <summary>
	/// Casts and forwards; a mismatched runtime type throws InvalidCastException and a null obj
	/// throws before anything is written.
	/// </summary>
	public static void HydrateArgumentObject(
			com.syletix.data.schema.BindCallMessage message, object obj) {
		// allocation free version
		// https://docs.unity3d.com/2018.3/Documentation/Manual/BestPracticeUnderstandingPerformanceInUnity7.html
		HydrateArgumentObjectTyped(message, (_TelemetryPartyPortalsLaunchPortalOptions) obj);
	}

	/// <summary>
	/// Resets both fields, then reads slots 0 to 9 in order, letting a matching name overwrite its
	/// field each time.
	/// </summary>
	public static void HydrateArgumentObjectTyped(
			com.syletix.data.schema.BindCallMessage message, _TelemetryPartyPortalsLaunchPortalOptions obj) {
		// NumUsers is held as a string and is reset to "", not 0; it is filled from the slot's
		// string value like ActivityName, and the slot's numeric value is never read for it.
		obj.NumUsers = "";
		obj.ActivityName = "";
		// A slot with a null name is skipped; one with an unrecognised name falls through the
		// switch and leaves both fields as they are.
		if (message.ArgumentObjectArg0Name != null) {
			switch (message.ArgumentObjectArg0Name) {
				case "NumUsers":
					obj.NumUsers = message.ArgumentObjectArg0StringValue;
					break;
				case "ActivityName":
					obj.ActivityName = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
		// Example: slot 0 is ("ActivityName", "a"), slot 1 is ("NumUsers", "4"); ActivityName
		// becomes "a" and NumUsers the string "4", with no number parsing.
		if (message.ArgumentObjectArg1Name != null) {
			switch (message.ArgumentObjectArg1Name) {
				case "NumUsers":
					obj.NumUsers = message.ArgumentObjectArg1StringValue;
					break;
				case "ActivityName":
					obj.ActivityName = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg2Name != null) {
			switch (message.ArgumentObjectArg2Name) {
				case "NumUsers":
					obj.NumUsers = message.ArgumentObjectArg2StringValue;
					break;
				case "ActivityName":
					obj.ActivityName = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg3Name != null) {
			switch (message.ArgumentObjectArg3Name) {
				case "NumUsers":
					obj.NumUsers = message.ArgumentObjectArg3StringValue;
					break;
				case "ActivityName":
					obj.ActivityName = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg4Name != null) {
			switch (message.ArgumentObjectArg4Name) {
				case "NumUsers":
					obj.NumUsers = message.ArgumentObjectArg4StringValue;
					break;
				case "ActivityName":
					obj.ActivityName = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg5Name != null) {
			switch (message.ArgumentObjectArg5Name) {
				case "NumUsers":
					obj.NumUsers = message.ArgumentObjectArg5StringValue;
					break;
				case "ActivityName":
					obj.ActivityName = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg6Name != null) {
			switch (message.ArgumentObjectArg6Name) {
				case "NumUsers":
					obj.NumUsers = message.ArgumentObjectArg6StringValue;
					break;
				case "ActivityName":
					obj.ActivityName = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg7Name != null) {
			switch (message.ArgumentObjectArg7Name) {
				case "NumUsers":
					obj.NumUsers = message.ArgumentObjectArg7StringValue;
					break;
				case "ActivityName":
					obj.ActivityName = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg8Name != null) {
			switch (message.ArgumentObjectArg8Name) {
				case "NumUsers":
					obj.NumUsers = message.ArgumentObjectArg8StringValue;
					break;
				case "ActivityName":
					obj.ActivityName = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
		// Last slot read; the final value of each field comes from the highest-numbered slot that
		// names it.
		if (message.ArgumentObjectArg9Name != null) {
			switch (message.ArgumentObjectArg9Name) {
				case "NumUsers":
					obj.NumUsers = message.ArgumentObjectArg9StringValue;
					break;
				case "ActivityName":
					obj.ActivityName = message.ArgumentObjectArg9StringValue;
					break;
			}
		}
	}
}
/// <summary>
/// Factory for _TelemetrySignUpYouPanelLocalValidationFailureOptions, the one options type in this
/// group that mixes string fields with a boolean.
/// </summary>
public static class AndroidWebView__TelemetrySignUpYouPanelLocalValidationFailureOptionsFactory {
	/// <summary>
	/// Casts and forwards; any other runtime type throws InvalidCastException, and a null obj
	/// throws before the resets run.
	/// </summary>
	public static void HydrateArgumentObject(
			com.syletix.data.schema.BindCallMessage message, object obj) {
		// allocation free version
		// https://docs.unity3d.com/2018.3/Documentation/Manual/BestPracticeUnderstandingPerformanceInUnity7.html
		HydrateArgumentObjectTyped(message, (_TelemetrySignUpYouPanelLocalValidationFailureOptions) obj);
	}

	/// <summary>
	/// Field and Reason come from a slot's string value, while ForceShow is derived from the same
	/// slot's numeric value; all three are reset first, then slots 0 to 9 are read in order.
	/// </summary>
	public static void HydrateArgumentObjectTyped(
			com.syletix.data.schema.BindCallMessage message, _TelemetrySignUpYouPanelLocalValidationFailureOptions obj) {
		obj.Field = "";
		obj.Reason = "";
		// ForceShow defaults to false, so it becomes true only when some slot named "ForceShow"
		// carries a positive number.
		obj.ForceShow = false;
		// Unused slots (null name) and unknown names are skipped, so only the three names in this
		// switch change the object.
		if (message.ArgumentObjectArg0Name != null) {
			switch (message.ArgumentObjectArg0Name) {
				case "Field":
					obj.Field = message.ArgumentObjectArg0StringValue;
					break;
				case "Reason":
					obj.Reason = message.ArgumentObjectArg0StringValue;
					break;
				case "ForceShow":
					// Any strictly positive number sets true: 1 gives true, 0 gives false, and -3
					// also gives false, so a negative value does not count as set.
					obj.ForceShow = message.ArgumentObjectArg0NumericValue.Value > 0;
					break;
			}
		}
		// Ascending slot order applies to the boolean too: if slot 0 gives ForceShow 1 and slot 1
		// gives it 0, ForceShow ends false.
		if (message.ArgumentObjectArg1Name != null) {
			switch (message.ArgumentObjectArg1Name) {
				case "Field":
					obj.Field = message.ArgumentObjectArg1StringValue;
					break;
				case "Reason":
					obj.Reason = message.ArgumentObjectArg1StringValue;
					break;
				case "ForceShow":
					obj.ForceShow = message.ArgumentObjectArg1NumericValue.Value > 0;
					break;
			}
		}
		if (message.ArgumentObjectArg2Name != null) {
			switch (message.ArgumentObjectArg2Name) {
				case "Field":
					obj.Field = message.ArgumentObjectArg2StringValue;
					break;
				case "Reason":
					obj.Reason = message.ArgumentObjectArg2StringValue;
					break;
				case "ForceShow":
					obj.ForceShow = message.ArgumentObjectArg2NumericValue.Value > 0;
					break;
			}
		}
		if (message.ArgumentObjectArg3Name != null) {
			switch (message.ArgumentObjectArg3Name) {
				case "Field":
					obj.Field = message.ArgumentObjectArg3StringValue;
					break;
				case "Reason":
					obj.Reason = message.ArgumentObjectArg3StringValue;
					break;
				case "ForceShow":
					obj.ForceShow = message.ArgumentObjectArg3NumericValue.Value > 0;
					break;
			}
		}
		if (message.ArgumentObjectArg4Name != null) {
			switch (message.ArgumentObjectArg4Name) {
				case "Field":
					obj.Field = message.ArgumentObjectArg4StringValue;
					break;
				case "Reason":
					obj.Reason = message.ArgumentObjectArg4StringValue;
					break;
				case "ForceShow":
					obj.ForceShow = message.ArgumentObjectArg4NumericValue.Value > 0;
					break;
			}
		}
		if (message.ArgumentObjectArg5Name != null) {
			switch (message.ArgumentObjectArg5Name) {
				case "Field":
					obj.Field = message.ArgumentObjectArg5StringValue;
					break;
				case "Reason":
					obj.Reason = message.ArgumentObjectArg5StringValue;
					break;
				case "ForceShow":
					obj.ForceShow = message.ArgumentObjectArg5NumericValue.Value > 0;
					break;
			}
		}
		if (message.ArgumentObjectArg6Name != null) {
			switch (message.ArgumentObjectArg6Name) {
				case "Field":
					obj.Field = message.ArgumentObjectArg6StringValue;
					break;
				case "Reason":
					obj.Reason = message.ArgumentObjectArg6StringValue;
					break;
				case "ForceShow":
					obj.ForceShow = message.ArgumentObjectArg6NumericValue.Value > 0;
					break;
			}
		}
		if (message.ArgumentObjectArg7Name != null) {
			switch (message.ArgumentObjectArg7Name) {
				case "Field":
					obj.Field = message.ArgumentObjectArg7StringValue;
					break;
				case "Reason":
					obj.Reason = message.ArgumentObjectArg7StringValue;
					break;
				case "ForceShow":
					obj.ForceShow = message.ArgumentObjectArg7NumericValue.Value > 0;
					break;
			}
		}
		if (message.ArgumentObjectArg8Name != null) {
			switch (message.ArgumentObjectArg8Name) {
				case "Field":
					obj.Field = message.ArgumentObjectArg8StringValue;
					break;
				case "Reason":
					obj.Reason = message.ArgumentObjectArg8StringValue;
					break;
				case "ForceShow":
					obj.ForceShow = message.ArgumentObjectArg8NumericValue.Value > 0;
					break;
			}
		}
		// Last slot read; a ForceShow, Field or Reason here replaces any value set by an earlier
		// slot.
		if (message.ArgumentObjectArg9Name != null) {
			switch (message.ArgumentObjectArg9Name) {
				case "Field":
					obj.Field = message.ArgumentObjectArg9StringValue;
					break;
				case "Reason":
					obj.Reason = message.ArgumentObjectArg9StringValue;
					break;
				case "ForceShow":
					obj.ForceShow = message.ArgumentObjectArg9NumericValue.Value > 0;
					break;
			}
		}
	}
}
/// <summary>
/// Factory for _TelemetrySpacesJoinedOptions with three string fields, JoinedSpace, JoinedEvent and
/// SpaceId, each taken from whichever slot names it.
/// </summary>
public static class AndroidWebView__TelemetrySpacesJoinedOptionsFactory {
	/// <summary>
	/// Casts obj to the options type and delegates; the wrong runtime type throws
	/// InvalidCastException and a null obj throws before any write.
	/// </summary>
	public static void HydrateArgumentObject(
			com.syletix.data.schema.BindCallMessage message, object obj) {
		// allocation free version
		// https://docs.unity3d.com/2018.3/Documentation/Manual/BestPracticeUnderstandingPerformanceInUnity7.html
		HydrateArgumentObjectTyped(message, (_TelemetrySpacesJoinedOptions) obj);
	}

	/// <summary>
	/// All three fields are cleared, then slots 0 to 9 are read in order and each matching name
	/// overwrites its field.
	/// </summary>
	public static void HydrateArgumentObjectTyped(
			com.syletix.data.schema.BindCallMessage message, _TelemetrySpacesJoinedOptions obj) {
		// The three resets must stay ahead of the slot loop, or a field missing from the message
		// would keep a value from earlier use of the object.
		obj.JoinedSpace = "";
		obj.JoinedEvent = "";
		obj.SpaceId = "";
		// Null-named slots are skipped, and a name that matches none of the three cases leaves all
		// fields unchanged.
		if (message.ArgumentObjectArg0Name != null) {
			switch (message.ArgumentObjectArg0Name) {
				case "JoinedSpace":
					obj.JoinedSpace = message.ArgumentObjectArg0StringValue;
					break;
				case "JoinedEvent":
					obj.JoinedEvent = message.ArgumentObjectArg0StringValue;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
		// Example: slot 0 ("SpaceId", "s1"), slot 1 ("JoinedSpace", "j"), slot 2 ("SpaceId", "s2")
		// leave SpaceId as "s2", JoinedSpace as "j" and JoinedEvent as "".
		if (message.ArgumentObjectArg1Name != null) {
			switch (message.ArgumentObjectArg1Name) {
				case "JoinedSpace":
					obj.JoinedSpace = message.ArgumentObjectArg1StringValue;
					break;
				case "JoinedEvent":
					obj.JoinedEvent = message.ArgumentObjectArg1StringValue;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg2Name != null) {
			switch (message.ArgumentObjectArg2Name) {
				case "JoinedSpace":
					obj.JoinedSpace = message.ArgumentObjectArg2StringValue;
					break;
				case "JoinedEvent":
					obj.JoinedEvent = message.ArgumentObjectArg2StringValue;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg3Name != null) {
			switch (message.ArgumentObjectArg3Name) {
				case "JoinedSpace":
					obj.JoinedSpace = message.ArgumentObjectArg3StringValue;
					break;
				case "JoinedEvent":
					obj.JoinedEvent = message.ArgumentObjectArg3StringValue;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg4Name != null) {
			switch (message.ArgumentObjectArg4Name) {
				case "JoinedSpace":
					obj.JoinedSpace = message.ArgumentObjectArg4StringValue;
					break;
				case "JoinedEvent":
					obj.JoinedEvent = message.ArgumentObjectArg4StringValue;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg5Name != null) {
			switch (message.ArgumentObjectArg5Name) {
				case "JoinedSpace":
					obj.JoinedSpace = message.ArgumentObjectArg5StringValue;
					break;
				case "JoinedEvent":
					obj.JoinedEvent = message.ArgumentObjectArg5StringValue;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg6Name != null) {
			switch (message.ArgumentObjectArg6Name) {
				case "JoinedSpace":
					obj.JoinedSpace = message.ArgumentObjectArg6StringValue;
					break;
				case "JoinedEvent":
					obj.JoinedEvent = message.ArgumentObjectArg6StringValue;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg7Name != null) {
			switch (message.ArgumentObjectArg7Name) {
				case "JoinedSpace":
					obj.JoinedSpace = message.ArgumentObjectArg7StringValue;
					break;
				case "JoinedEvent":
					obj.JoinedEvent = message.ArgumentObjectArg7StringValue;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg8Name != null) {
			switch (message.ArgumentObjectArg8Name) {
				case "JoinedSpace":
					obj.JoinedSpace = message.ArgumentObjectArg8StringValue;
					break;
				case "JoinedEvent":
					obj.JoinedEvent = message.ArgumentObjectArg8StringValue;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
		// Final slot; it can still overwrite any of the three fields set earlier.
		if (message.ArgumentObjectArg9Name != null) {
			switch (message.ArgumentObjectArg9Name) {
				case "JoinedSpace":
					obj.JoinedSpace = message.ArgumentObjectArg9StringValue;
					break;
				case "JoinedEvent":
					obj.JoinedEvent = message.ArgumentObjectArg9StringValue;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg9StringValue;
					break;
			}
		}
	}
}
/// <summary>
/// Factory for _TelemetrySpacesJoiningOptions; SpaceId is the only field it fills.
/// </summary>
public static class AndroidWebView__TelemetrySpacesJoiningOptionsFactory {
	/// <summary>
	/// Casts and forwards; another runtime type throws InvalidCastException and a null obj throws
	/// before SpaceId is reset.
	/// </summary>
	public static void HydrateArgumentObject(
			com.syletix.data.schema.BindCallMessage message, object obj) {
		// allocation free version
		// https://docs.unity3d.com/2018.3/Documentation/Manual/BestPracticeUnderstandingPerformanceInUnity7.html
		HydrateArgumentObjectTyped(message, (_TelemetrySpacesJoiningOptions) obj);
	}

	/// <summary>
	/// Clears SpaceId and then lets each slot named "SpaceId", from 0 up to 9, overwrite it with
	/// that slot's string value.
	/// </summary>
	public static void HydrateArgumentObjectTyped(
			com.syletix.data.schema.BindCallMessage message, _TelemetrySpacesJoiningOptions obj) {
		// Default used when no slot names SpaceId.
		obj.SpaceId = "";
		// A null name skips the slot, and a name other than "SpaceId" has no matching case and is
		// ignored.
		if (message.ArgumentObjectArg0Name != null) {
			switch (message.ArgumentObjectArg0Name) {
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg1Name != null) {
			switch (message.ArgumentObjectArg1Name) {
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg2Name != null) {
			switch (message.ArgumentObjectArg2Name) {
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg3Name != null) {
			switch (message.ArgumentObjectArg3Name) {
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg4Name != null) {
			switch (message.ArgumentObjectArg4Name) {
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg5Name != null) {
			switch (message.ArgumentObjectArg5Name) {
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg6Name != null) {
			switch (message.ArgumentObjectArg6Name) {
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg7Name != null) {
			switch (message.ArgumentObjectArg7Name) {
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg8Name != null) {
			switch (message.ArgumentObjectArg8Name) {
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
		// Last slot; if several slots name SpaceId, this one has the final say when it does.
		if (message.ArgumentObjectArg9Name != null) {
			switch (message.ArgumentObjectArg9Name) {
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg9StringValue;
					break;
			}
		}
	}
}


			/// <summary>
			/// Factory for _TelemetryNpsViewedOptions: a string UserId and two int fields, Epoc and
			/// DelayMins, filled from named slots.
			/// </summary>
			public static class AndroidWebView__TelemetryNpsViewedOptionsFactory
			{
				/// <summary>
				/// Casts and forwards in one line; a wrong runtime type throws InvalidCastException
				/// and a null obj throws before the resets.
				/// </summary>
				public static void HydrateArgumentObject(BindCallMessage message, object obj) { HydrateArgumentObjectTyped(message, (_TelemetryNpsViewedOptions)obj); }

				/// <summary>
				/// UserId reads a slot's string value; Epoc and DelayMins read the slot's numeric
				/// value through an explicit int cast. Fields are reset first, then slots 0 to 9
				/// are read in order.
				/// </summary>
				public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryNpsViewedOptions obj)
				{
		
					// The three resets give defaults of "" and 0 for anything the message does not
					// name.
					obj.UserId = "";
			
					// Epoc stays 0 unless some slot names it, so 0 cannot be told apart from a
					// missing value after hydration.
					obj.Epoc = 0;
			
					obj.DelayMins = 0;
			
						// Null-named slots are skipped, and the switch ignores names other than
						// the three it lists.
						if (message.ArgumentObjectArg0Name != null)
						{
							switch (message.ArgumentObjectArg0Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg0StringValue; break;
					
								case "Epoc":
									// When the numeric value has a floating-point type, the
									// explicit cast drops the fraction toward zero, so 4.9 becomes
									// 4 and -4.9 becomes -4.
									obj.Epoc = (int)message.ArgumentObjectArg0NumericValue.Value; break;
					
								case "DelayMins":
									// DelayMins takes the same int cast as Epoc, so a value of 2.5
									// ends as 2.
									obj.DelayMins = (int)message.ArgumentObjectArg0NumericValue.Value; break;
					
							}
						}
			
						// Example: slot 0 ("DelayMins", 10) and slot 1 ("DelayMins", 30) leave
						// DelayMins at 30, since slot 1 is read after slot 0.
						if (message.ArgumentObjectArg1Name != null)
						{
							switch (message.ArgumentObjectArg1Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg1StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg1NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg1NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg2Name != null)
						{
							switch (message.ArgumentObjectArg2Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg2StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg2NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg2NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg3Name != null)
						{
							switch (message.ArgumentObjectArg3Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg3StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg3NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg3NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg4Name != null)
						{
							switch (message.ArgumentObjectArg4Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg4StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg4NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg4NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg5Name != null)
						{
							switch (message.ArgumentObjectArg5Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg5StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg5NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg5NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg6Name != null)
						{
							switch (message.ArgumentObjectArg6Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg6StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg6NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg6NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg7Name != null)
						{
							switch (message.ArgumentObjectArg7Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg7StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg7NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg7NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg8Name != null)
						{
							switch (message.ArgumentObjectArg8Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg8StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg8NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg8NumericValue.Value; break;
					
							}
						}
			
						// Last slot read; any field it names replaces the value from earlier
						// slots.
						if (message.ArgumentObjectArg9Name != null)
						{
							switch (message.ArgumentObjectArg9Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg9StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg9NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg9NumericValue.Value; break;
					
							}
						}
			
				}
			}
		

			/// <summary>
			/// Factory for _TelemetryNpsDeclinedOptions; its fields and slot handling match the
			/// viewed factory: UserId as a string, Epoc and DelayMins as ints.
			/// </summary>
			public static class AndroidWebView__TelemetryNpsDeclinedOptionsFactory
			{
				/// <summary>
				/// Casts and forwards; another runtime type throws InvalidCastException and a null
				/// obj throws before any field is written.
				/// </summary>
				public static void HydrateArgumentObject(BindCallMessage message, object obj) { HydrateArgumentObjectTyped(message, (_TelemetryNpsDeclinedOptions)obj); }

				/// <summary>
				/// Resets the three fields, then reads slots 0 to 9 in ascending order, copying
				/// string or numeric values by name.
				/// </summary>
				public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryNpsDeclinedOptions obj)
				{
		
					// Resetting here keeps a reused object from carrying a UserId or delay from an
					// earlier message.
					obj.UserId = "";
			
					obj.Epoc = 0;
			
					obj.DelayMins = 0;
			
						// A null name marks an empty slot; unknown names fall through the switch
						// and change nothing.
						if (message.ArgumentObjectArg0Name != null)
						{
							switch (message.ArgumentObjectArg0Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg0StringValue; break;
					
								case "Epoc":
									// The explicit int cast applies to both numeric fields; for a
									// floating-point value it truncates toward zero.
									obj.Epoc = (int)message.ArgumentObjectArg0NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg0NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg1Name != null)
						{
							switch (message.ArgumentObjectArg1Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg1StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg1NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg1NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg2Name != null)
						{
							switch (message.ArgumentObjectArg2Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg2StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg2NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg2NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg3Name != null)
						{
							switch (message.ArgumentObjectArg3Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg3StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg3NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg3NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg4Name != null)
						{
							switch (message.ArgumentObjectArg4Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg4StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg4NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg4NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg5Name != null)
						{
							switch (message.ArgumentObjectArg5Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg5StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg5NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg5NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg6Name != null)
						{
							switch (message.ArgumentObjectArg6Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg6StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg6NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg6NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg7Name != null)
						{
							switch (message.ArgumentObjectArg7Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg7StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg7NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg7NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg8Name != null)
						{
							switch (message.ArgumentObjectArg8Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg8StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg8NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg8NumericValue.Value; break;
					
							}
						}
			
						// Final slot; the highest-numbered slot naming a field decides that
						// field's value.
						if (message.ArgumentObjectArg9Name != null)
						{
							switch (message.ArgumentObjectArg9Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg9StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg9NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg9NumericValue.Value; break;
					
							}
						}
			
				}
			}
		

			/// <summary>
			/// Factory for _TelemetryNpsSubmittedOptions, which adds an int Score to the UserId,
			/// Epoc and DelayMins fields of the viewed and declined options.
			/// </summary>
			public static class AndroidWebView__TelemetryNpsSubmittedOptionsFactory
			{
				/// <summary>
				/// Casts and forwards; the wrong runtime type throws InvalidCastException and a
				/// null obj throws before the resets.
				/// </summary>
				public static void HydrateArgumentObject(BindCallMessage message, object obj) { HydrateArgumentObjectTyped(message, (_TelemetryNpsSubmittedOptions)obj); }

				/// <summary>
				/// Four fields are reset, then slots 0 to 9 are read in order; UserId takes a
				/// string value and the other three take int-cast numeric values.
				/// </summary>
				public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryNpsSubmittedOptions obj)
				{
		
					obj.UserId = "";
			
					obj.Epoc = 0;
			
					obj.DelayMins = 0;
			
					// Score defaults to 0 like the other numeric fields, so a message with no
					// Score slot is indistinguishable here from one that sends 0.
					obj.Score = 0;
			
						// Null-named slots are skipped and unknown names are ignored; only these
						// four names write to the object.
						if (message.ArgumentObjectArg0Name != null)
						{
							switch (message.ArgumentObjectArg0Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg0StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg0NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg0NumericValue.Value; break;
					
								case "Score":
									// Score uses the same explicit int cast as Epoc and DelayMins;
									// a floating-point 8.7 would be stored as 8.
									obj.Score = (int)message.ArgumentObjectArg0NumericValue.Value; break;
					
							}
						}
			
						// Example: slot 0 ("UserId", "u"), slot 1 ("Score", 9) set UserId to "u"
						// and Score to 9, while Epoc and DelayMins stay 0 unless a later slot
						// names them.
						if (message.ArgumentObjectArg1Name != null)
						{
							switch (message.ArgumentObjectArg1Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg1StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg1NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg1NumericValue.Value; break;
					
								case "Score":
									obj.Score = (int)message.ArgumentObjectArg1NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg2Name != null)
						{
							switch (message.ArgumentObjectArg2Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg2StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg2NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg2NumericValue.Value; break;
					
								case "Score":
									obj.Score = (int)message.ArgumentObjectArg2NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg3Name != null)
						{
							switch (message.ArgumentObjectArg3Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg3StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg3NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg3NumericValue.Value; break;
					
								case "Score":
									obj.Score = (int)message.ArgumentObjectArg3NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg4Name != null)
						{
							switch (message.ArgumentObjectArg4Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg4StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg4NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg4NumericValue.Value; break;
					
								case "Score":
									obj.Score = (int)message.ArgumentObjectArg4NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg5Name != null)
						{
							switch (message.ArgumentObjectArg5Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg5StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg5NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg5NumericValue.Value; break;
					
								case "Score":
									obj.Score = (int)message.ArgumentObjectArg5NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg6Name != null)
						{
							switch (message.ArgumentObjectArg6Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg6StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg6NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg6NumericValue.Value; break;
					
								case "Score":
									obj.Score = (int)message.ArgumentObjectArg6NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg7Name != null)
						{
							switch (message.ArgumentObjectArg7Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg7StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg7NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg7NumericValue.Value; break;
					
								case "Score":
									obj.Score = (int)message.ArgumentObjectArg7NumericValue.Value; break;
					
							}
						}
			
						if (message.ArgumentObjectArg8Name != null)
						{
							switch (message.ArgumentObjectArg8Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg8StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg8NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg8NumericValue.Value; break;
					
								case "Score":
									obj.Score = (int)message.ArgumentObjectArg8NumericValue.Value; break;
					
							}
						}
			
						// Last slot; a repeated name here overwrites the value from any earlier
						// slot.
						if (message.ArgumentObjectArg9Name != null)
						{
							switch (message.ArgumentObjectArg9Name)
							{
			
								case "UserId":
									obj.UserId = message.ArgumentObjectArg9StringValue; break;
					
								case "Epoc":
									obj.Epoc = (int)message.ArgumentObjectArg9NumericValue.Value; break;
					
								case "DelayMins":
									obj.DelayMins = (int)message.ArgumentObjectArg9NumericValue.Value; break;
					
								case "Score":
									obj.Score = (int)message.ArgumentObjectArg9NumericValue.Value; break;
					
							}
						}
			
				}
			}
		

			/// <summary>
			/// Factory for _TelemetryUserInputSelectControlSchemeOptions; the only field it fills
			/// is the string Scheme.
			/// </summary>
			public static class AndroidWebView__TelemetryUserInputSelectControlSchemeOptionsFactory
			{
				/// <summary>
				/// Casts and forwards; a wrong runtime type throws InvalidCastException and a null
				/// obj throws before Scheme is reset.
				/// </summary>
				public static void HydrateArgumentObject(BindCallMessage message, object obj) { HydrateArgumentObjectTyped(message, (_TelemetryUserInputSelectControlSchemeOptions)obj); }

				/// <summary>
				/// Clears Scheme, then lets each slot named "Scheme", from 0 up to 9, overwrite it
				/// with that slot's string value.
				/// </summary>
				public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryUserInputSelectControlSchemeOptions obj)
				{
		
					// Default when no slot names Scheme.
					obj.Scheme = "";
			
						// A null name skips the slot; names other than "Scheme" are ignored
						// because the switch has no default case.
						if (message.ArgumentObjectArg0Name != null)
						{
							switch (message.ArgumentObjectArg0Name)
							{
			
								case "Scheme":
									obj.Scheme = message.ArgumentObjectArg0StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg1Name != null)
						{
							switch (message.ArgumentObjectArg1Name)
							{
			
								case "Scheme":
									obj.Scheme = message.ArgumentObjectArg1StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg2Name != null)
						{
							switch (message.ArgumentObjectArg2Name)
							{
			
								case "Scheme":
									obj.Scheme = message.ArgumentObjectArg2StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg3Name != null)
						{
							switch (message.ArgumentObjectArg3Name)
							{
			
								case "Scheme":
									obj.Scheme = message.ArgumentObjectArg3StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg4Name != null)
						{
							switch (message.ArgumentObjectArg4Name)
							{
			
								case "Scheme":
									obj.Scheme = message.ArgumentObjectArg4StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg5Name != null)
						{
							switch (message.ArgumentObjectArg5Name)
							{
			
								case "Scheme":
									obj.Scheme = message.ArgumentObjectArg5StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg6Name != null)
						{
							switch (message.ArgumentObjectArg6Name)
							{
			
								case "Scheme":
									obj.Scheme = message.ArgumentObjectArg6StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg7Name != null)
						{
							switch (message.ArgumentObjectArg7Name)
							{
			
								case "Scheme":
									obj.Scheme = message.ArgumentObjectArg7StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg8Name != null)
						{
							switch (message.ArgumentObjectArg8Name)
							{
			
								case "Scheme":
									obj.Scheme = message.ArgumentObjectArg8StringValue; break;
					
							}
						}
			
						// Last slot read; if several slots name Scheme, the highest-numbered one
						// wins.
						if (message.ArgumentObjectArg9Name != null)
						{
							switch (message.ArgumentObjectArg9Name)
							{
			
								case "Scheme":
									obj.Scheme = message.ArgumentObjectArg9StringValue; break;
					
							}
						}
			
				}
			}
		

			/// <summary>
			/// Factory for _TelemetryUserInputSelectTeleportModeOptions; Mode is its only field,
			/// taken as a string from any slot named "Mode".
			/// </summary>
			public static class AndroidWebView__TelemetryUserInputSelectTeleportModeOptionsFactory
			{
				/// <summary>
				/// Casts and forwards; a mismatched runtime type throws InvalidCastException and a
				/// null obj throws before Mode is reset.
				/// </summary>
				public static void HydrateArgumentObject(BindCallMessage message, object obj) { HydrateArgumentObjectTyped(message, (_TelemetryUserInputSelectTeleportModeOptions)obj); }

				/// <summary>
				/// Resets Mode and then scans slots 0 to 9 in ascending order; the object passed in
				/// is the only output.
				/// </summary>
				public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryUserInputSelectTeleportModeOptions obj)
				{
		
					// Clearing Mode first means a message without a Mode slot leaves "" here
					// instead of a value from earlier use of the object.
					obj.Mode = "";
			
						// Unused slots have null names and are skipped; a slot with an
						// unrecognised name changes nothing.
						if (message.ArgumentObjectArg0Name != null)
						{
							switch (message.ArgumentObjectArg0Name)
							{
			
								case "Mode":
									obj.Mode = message.ArgumentObjectArg0StringValue; break;
					
							}
						}
			
						// Example: slot 0 ("Mode", "m1") and slot 1 ("Mode", "m2") leave Mode as
						// "m2", since slot 1 is read second.
						if (message.ArgumentObjectArg1Name != null)
						{
							switch (message.ArgumentObjectArg1Name)
							{
			
								case "Mode":
									obj.Mode = message.ArgumentObjectArg1StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg2Name != null)
						{
							switch (message.ArgumentObjectArg2Name)
							{
			
								case "Mode":
									obj.Mode = message.ArgumentObjectArg2StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg3Name != null)
						{
							switch (message.ArgumentObjectArg3Name)
							{
			
								case "Mode":
									obj.Mode = message.ArgumentObjectArg3StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg4Name != null)
						{
							switch (message.ArgumentObjectArg4Name)
							{
			
								case "Mode":
									obj.Mode = message.ArgumentObjectArg4StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg5Name != null)
						{
							switch (message.ArgumentObjectArg5Name)
							{
			
								case "Mode":
									obj.Mode = message.ArgumentObjectArg5StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg6Name != null)
						{
							switch (message.ArgumentObjectArg6Name)
							{
			
								case "Mode":
									obj.Mode = message.ArgumentObjectArg6StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg7Name != null)
						{
							switch (message.ArgumentObjectArg7Name)
							{
			
								case "Mode":
									obj.Mode = message.ArgumentObjectArg7StringValue; break;
					
							}
						}
			
						if (message.ArgumentObjectArg8Name != null)
						{
							switch (message.ArgumentObjectArg8Name)
							{
			
								case "Mode":
									obj.Mode = message.ArgumentObjectArg8StringValue; break;
					
							}
						}
			
						// Final slot checked; no slot above 9 is read, so at most ten named
						// arguments can reach Mode.
						if (message.ArgumentObjectArg9Name != null)
						{
							switch (message.ArgumentObjectArg9Name)
							{
			
								case "Mode":
									obj.Mode = message.ArgumentObjectArg9StringValue; break;
					
							}
						}
			
				}
			}
		
