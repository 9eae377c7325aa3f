/*
 * Fills a _TelemetryUsersLocallyUnmuteOptions object from a BindCallMessage that carries up to ten
 * named argument slots, 0 through 9. The untyped entry point casts and forwards to the typed one,
 * which resets UnmutedUserId and then checks each slot in order, copying that slot's string value
 * when its name matches.
 */
using UnityEngine;
using com.syletix.data.schema;

public static class AndroidWebView__TelemetryUsersLocallyUnmuteOptionsFactory
{
	/// <summary>
	/// The cast throws InvalidCastException when obj is another type; a null obj passes the cast
	/// and then fails with NullReferenceException at the first field write.
	/// </summary>
	public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj) {
		HydrateArgumentObjectTyped(message, (_TelemetryUsersLocallyUnmuteOptions) obj);
	}

	public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryUsersLocallyUnmuteOptions obj) {
		// Reset first so a message whose slots never name UnmutedUserId keeps no value from an
		// earlier hydration of the same object.
		obj.UnmutedUserId = "";

		// Slots with a null name are skipped, and other names fall through the switch; slots are
		// read 0 to 9, so if slots 2 and 7 both name UnmutedUserId, slot 7's string is kept.
		if (message.ArgumentObjectArg0Name != null) {
			switch (message.ArgumentObjectArg0Name) {
				case "UnmutedUserId":
					obj.UnmutedUserId = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg1Name != null) {
			switch (message.ArgumentObjectArg1Name) {
				case "UnmutedUserId":
					obj.UnmutedUserId = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg2Name != null) {
			switch (message.ArgumentObjectArg2Name) {
				case "UnmutedUserId":
					obj.UnmutedUserId = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg3Name != null) {
			switch (message.ArgumentObjectArg3Name) {
				case "UnmutedUserId":
					obj.UnmutedUserId = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg4Name != null) {
			switch (message.ArgumentObjectArg4Name) {
				case "UnmutedUserId":
					obj.UnmutedUserId = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg5Name != null) {
			switch (message.ArgumentObjectArg5Name) {
				case "UnmutedUserId":
					obj.UnmutedUserId = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg6Name != null) {
			switch (message.ArgumentObjectArg6Name) {
				case "UnmutedUserId":
					obj.UnmutedUserId = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg7Name != null) {
			switch (message.ArgumentObjectArg7Name) {
				case "UnmutedUserId":
					obj.UnmutedUserId = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg8Name != null) {
			switch (message.ArgumentObjectArg8Name) {
				case "UnmutedUserId":
					obj.UnmutedUserId = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
		if (message.ArgumentObjectArg9Name != null) {
			switch (message.ArgumentObjectArg9Name) {
				case "UnmutedUserId":
					obj.UnmutedUserId = message.ArgumentObjectArg9StringValue;
					break;
			}
		}
	}
}
