/*
 * Fills telemetry option objects from a bind-call message that carries up to ten named argument
 * slots, numbered 0 to 9. Each static class pairs an untyped entry point, which casts the incoming
 * object to its options type, with a typed filler that does the work. The typed filler first
 * resets every field it knows, then walks the slots in ascending order. A slot whose name exactly
 * matches a field copies that slot's string value, or for LoadTime its numeric value, into the
 * field; null and unknown names are skipped. Later slots overwrite earlier ones, so the
 * highest-numbered slot with a given name wins.
 */
using System;
using com.syletix.data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using Object = System.Object;

/// <summary>
/// Fills options that carry a single SpaceId string. The loading and left fillers below follow the
/// same rules and produce the same result for the same message.
/// </summary>
public static class AndroidWebView__TelemetrySpacesLeavingOptionsFactory
{
	/// <summary>
	/// Untyped entry point for callers that hold the options only as object. The cast throws
	/// InvalidCastException when obj is another type, and it does so before any field is reset or
	/// filled.
	/// </summary>
	public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, System.Object obj)
	{
	    HydrateArgumentObjectTyped(message, (_TelemetrySpacesLeavingOptions) obj);
	}
	        
	/// <summary>
	/// Resets SpaceId, then scans slots 0 through 9. For example, if slot 2 is named SpaceId with
	/// value "a" and slot 7 is named SpaceId with value "b", SpaceId ends as "b". A message with no
	/// SpaceId slot leaves it as the empty string.
	/// </summary>
	public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetrySpacesLeavingOptions obj)
    {
        // Reset first so that a reused options object does not keep a SpaceId from an earlier
        // message.
        obj.SpaceId = "";
        
		// A slot whose name is null counts as unused and is skipped without reading its value.
		if (message.ArgumentObjectArg0Name != null )
		{
			// The match is exact and case-sensitive, so a slot named spaceId or SPACEID is ignored
			// and does not fill the field.
			switch(message.ArgumentObjectArg0Name)
			{
				case "SpaceId":
					// The slot's string value is copied as given; nothing here trims, checks or
					// parses it.
					obj.SpaceId = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
        
		// Slot 1 is checked after slot 0, so it overrides slot 0 when both carry the name SpaceId.
		if (message.ArgumentObjectArg1Name != null )
		{
			switch(message.ArgumentObjectArg1Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg2Name != null )
		{
			switch(message.ArgumentObjectArg2Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg3Name != null )
		{
			switch(message.ArgumentObjectArg3Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
        
		// Slots with names other than SpaceId fall through the switch and leave the field
		// unchanged, whatever value they hold.
		if (message.ArgumentObjectArg4Name != null )
		{
			switch(message.ArgumentObjectArg4Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg5Name != null )
		{
			switch(message.ArgumentObjectArg5Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg6Name != null )
		{
			switch(message.ArgumentObjectArg6Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg7Name != null )
		{
			switch(message.ArgumentObjectArg7Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg8Name != null )
		{
			switch(message.ArgumentObjectArg8Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
        
		// Slot 9 is the last one scanned, so a SpaceId here wins over every earlier slot.
		if (message.ArgumentObjectArg9Name != null )
		{
			switch(message.ArgumentObjectArg9Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg9StringValue;
					break;
			}
		}
    }
}
/// <summary>
/// Fills options that carry only a SpaceId, using the same reset-then-scan rules as the leaving
/// filler.
/// </summary>
public static class AndroidWebView__TelemetrySpacesLeftOptionsFactory
{
	/// <summary>
	/// Throws InvalidCastException when obj is not this factory's options type; no field is touched
	/// in that case.
	/// </summary>
	public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, System.Object obj)
	{
	    HydrateArgumentObjectTyped(message, (_TelemetrySpacesLeftOptions) obj);
	}
	        
	/// <summary>
	/// Gives the same SpaceId as the leaving filler for the same message, since both read the same
	/// ten slots in the same order into one field.
	/// </summary>
	public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetrySpacesLeftOptions obj)
    {
        // The empty string is the result when no slot is named SpaceId.
        obj.SpaceId = "";
        
		// Slots are taken strictly in ascending order, and every non-null slot is examined even
		// after a match has been found.
		if (message.ArgumentObjectArg0Name != null )
		{
			switch(message.ArgumentObjectArg0Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg1Name != null )
		{
			switch(message.ArgumentObjectArg1Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg2Name != null )
		{
			switch(message.ArgumentObjectArg2Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg3Name != null )
		{
			switch(message.ArgumentObjectArg3Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg4Name != null )
		{
			switch(message.ArgumentObjectArg4Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg5Name != null )
		{
			switch(message.ArgumentObjectArg5Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg6Name != null )
		{
			switch(message.ArgumentObjectArg6Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg7Name != null )
		{
			switch(message.ArgumentObjectArg7Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg8Name != null )
		{
			switch(message.ArgumentObjectArg8Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg9Name != null )
		{
			switch(message.ArgumentObjectArg9Name)
			{
				case "SpaceId":
					// The last matching slot decides the final value.
					obj.SpaceId = message.ArgumentObjectArg9StringValue;
					break;
			}
		}
    }
}
/// <summary>
/// The only filler here with a numeric field: LoadTime comes from a slot's numeric value, SpaceId
/// from its string value.
/// </summary>
public static class AndroidWebView__TelemetrySpacesLoadedOptionsFactory
{
	/// <summary>
	/// The cast must succeed before hydration starts; a mismatched type throws InvalidCastException
	/// and leaves the object unchanged.
	/// </summary>
	public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, System.Object obj)
	{
	    HydrateArgumentObjectTyped(message, (_TelemetrySpacesLoadedOptions) obj);
	}
	        
	/// <summary>
	/// Resets both fields, then scans the ten slots. For example, slot 0 named LoadTime with
	/// numeric value 1.5 and slot 1 named SpaceId with value "x" end with LoadTime 1.5 and SpaceId
	/// "x".
	/// </summary>
	public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetrySpacesLoadedOptions obj)
    {
        // Zero is the result when no slot is named LoadTime, so a load time of zero cannot be told
        // apart from a missing one.
        obj.LoadTime = 0f;
        obj.SpaceId = "";
        
		if (message.ArgumentObjectArg0Name != null )
		{
			// A slot fills at most one field, because each case breaks after its assignment.
			switch(message.ArgumentObjectArg0Name)
			{
				case "LoadTime":
					// Reading Value on the nullable numeric slot throws InvalidOperationException
					// when the slot is named LoadTime but has no number. Hydration then stops:
					// fields set from earlier slots keep their values, and later slots are never
					// read.
					obj.LoadTime = (float)message.ArgumentObjectArg0NumericValue.Value;
					break;
				case "SpaceId":
					// A SpaceId slot reads only the string half of the slot, and any number stored
					// alongside it is ignored.
					obj.SpaceId = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg1Name != null )
		{
			switch(message.ArgumentObjectArg1Name)
			{
				case "LoadTime":
					// The explicit float cast converts the stored number to float before
					// assignment, which can lose precision.
					obj.LoadTime = (float)message.ArgumentObjectArg1NumericValue.Value;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg2Name != null )
		{
			switch(message.ArgumentObjectArg2Name)
			{
				case "LoadTime":
					obj.LoadTime = (float)message.ArgumentObjectArg2NumericValue.Value;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg3Name != null )
		{
			switch(message.ArgumentObjectArg3Name)
			{
				case "LoadTime":
					obj.LoadTime = (float)message.ArgumentObjectArg3NumericValue.Value;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg4Name != null )
		{
			switch(message.ArgumentObjectArg4Name)
			{
				case "LoadTime":
					obj.LoadTime = (float)message.ArgumentObjectArg4NumericValue.Value;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg5Name != null )
		{
			switch(message.ArgumentObjectArg5Name)
			{
				case "LoadTime":
					obj.LoadTime = (float)message.ArgumentObjectArg5NumericValue.Value;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg6Name != null )
		{
			switch(message.ArgumentObjectArg6Name)
			{
				case "LoadTime":
					obj.LoadTime = (float)message.ArgumentObjectArg6NumericValue.Value;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg7Name != null )
		{
			switch(message.ArgumentObjectArg7Name)
			{
				case "LoadTime":
					obj.LoadTime = (float)message.ArgumentObjectArg7NumericValue.Value;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg8Name != null )
		{
			switch(message.ArgumentObjectArg8Name)
			{
				case "LoadTime":
					obj.LoadTime = (float)message.ArgumentObjectArg8NumericValue.Value;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg9Name != null )
		{
			switch(message.ArgumentObjectArg9Name)
			{
				case "LoadTime":
					// The same missing-number rule applies to the last slot. A LoadTime name here
					// with no numeric value throws after every other slot has already been
					// applied.
					obj.LoadTime = (float)message.ArgumentObjectArg9NumericValue.Value;
					break;
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg9StringValue;
					break;
			}
		}
    }
}
/// <summary>
/// Fills options that carry only a SpaceId, by the same rules as the leaving filler.
/// </summary>
public static class AndroidWebView__TelemetrySpacesLoadingOptionsFactory
{
	/// <summary>
	/// The cast throws InvalidCastException for any other options type.
	/// </summary>
	public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, System.Object obj)
	{
	    HydrateArgumentObjectTyped(message, (_TelemetrySpacesLoadingOptions) obj);
	}
	        
	/// <summary>
	/// Resets SpaceId and then lets the highest-numbered slot named SpaceId set it.
	/// </summary>
	public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetrySpacesLoadingOptions obj)
    {
        // Without this reset, a reused object with no SpaceId slot in the message would keep its
        // previous value.
        obj.SpaceId = "";
        
		// Null-named slots are skipped, so a message may leave gaps between used slots and still
		// be read correctly.
		if (message.ArgumentObjectArg0Name != null )
		{
			switch(message.ArgumentObjectArg0Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg1Name != null )
		{
			switch(message.ArgumentObjectArg1Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg2Name != null )
		{
			switch(message.ArgumentObjectArg2Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg3Name != null )
		{
			switch(message.ArgumentObjectArg3Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg4Name != null )
		{
			switch(message.ArgumentObjectArg4Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg5Name != null )
		{
			switch(message.ArgumentObjectArg5Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg6Name != null )
		{
			switch(message.ArgumentObjectArg6Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg7Name != null )
		{
			switch(message.ArgumentObjectArg7Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg8Name != null )
		{
			switch(message.ArgumentObjectArg8Name)
			{
				case "SpaceId":
					obj.SpaceId = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg9Name != null )
		{
			switch(message.ArgumentObjectArg9Name)
			{
				case "SpaceId":
					// Final slot: a match here overrides any earlier SpaceId.
					obj.SpaceId = message.ArgumentObjectArg9StringValue;
					break;
			}
		}
    }
}
/// <summary>
/// Fills three independent string fields, each routed by its slot's name.
/// </summary>
public static class AndroidWebView__TelemetryStartupCoordinatedLaunchOptionsFactory
{
	/// <summary>
	/// Casts and forwards; a wrong options type throws InvalidCastException before any of the three
	/// fields is reset.
	/// </summary>
	public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, System.Object obj)
	{
	    HydrateArgumentObjectTyped(message, (_TelemetryStartupCoordinatedLaunchOptions) obj);
	}
	        
	/// <summary>
	/// Each field is reset and then filled on its own. A message that names only ExternalId leaves
	/// CoordinatedLaunchType and ExternalUsername empty. A name repeated in two slots takes the
	/// later slot's value.
	/// </summary>
	public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryStartupCoordinatedLaunchOptions obj)
    {
        // All three fields are reset together before any slot is read, so no field carries over
        // from a previous message.
        obj.CoordinatedLaunchType = "";
        obj.ExternalId = "";
        obj.ExternalUsername = "";
        
		// The order of names across slots does not matter; for example, ExternalUsername in slot 0
		// and CoordinatedLaunchType in slot 4 both land in their own fields.
		if (message.ArgumentObjectArg0Name != null )
		{
			switch(message.ArgumentObjectArg0Name)
			{
				// Names are compared exactly, including case, against the three field names.
				case "CoordinatedLaunchType":
					obj.CoordinatedLaunchType = message.ArgumentObjectArg0StringValue;
					break;
				case "ExternalId":
					// Each field takes the string value from the same slot that held its name;
					// values are never paired with a name from another slot.
					obj.ExternalId = message.ArgumentObjectArg0StringValue;
					break;
				case "ExternalUsername":
					obj.ExternalUsername = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg1Name != null )
		{
			switch(message.ArgumentObjectArg1Name)
			{
				case "CoordinatedLaunchType":
					obj.CoordinatedLaunchType = message.ArgumentObjectArg1StringValue;
					break;
				case "ExternalId":
					obj.ExternalId = message.ArgumentObjectArg1StringValue;
					break;
				case "ExternalUsername":
					obj.ExternalUsername = message.ArgumentObjectArg1StringValue;
					// A slot with a name outside these three falls through the switch and changes
					// nothing.
					break;
			}
		}
        
		if (message.ArgumentObjectArg2Name != null )
		{
			switch(message.ArgumentObjectArg2Name)
			{
				case "CoordinatedLaunchType":
					obj.CoordinatedLaunchType = message.ArgumentObjectArg2StringValue;
					break;
				case "ExternalId":
					obj.ExternalId = message.ArgumentObjectArg2StringValue;
					break;
				case "ExternalUsername":
					obj.ExternalUsername = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg3Name != null )
		{
			switch(message.ArgumentObjectArg3Name)
			{
				case "CoordinatedLaunchType":
					obj.CoordinatedLaunchType = message.ArgumentObjectArg3StringValue;
					break;
				case "ExternalId":
					obj.ExternalId = message.ArgumentObjectArg3StringValue;
					break;
				case "ExternalUsername":
					obj.ExternalUsername = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg4Name != null )
		{
			switch(message.ArgumentObjectArg4Name)
			{
				case "CoordinatedLaunchType":
					obj.CoordinatedLaunchType = message.ArgumentObjectArg4StringValue;
					break;
				case "ExternalId":
					obj.ExternalId = message.ArgumentObjectArg4StringValue;
					break;
				case "ExternalUsername":
					obj.ExternalUsername = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg5Name != null )
		{
			switch(message.ArgumentObjectArg5Name)
			{
				case "CoordinatedLaunchType":
					obj.CoordinatedLaunchType = message.ArgumentObjectArg5StringValue;
					break;
				case "ExternalId":
					obj.ExternalId = message.ArgumentObjectArg5StringValue;
					break;
				case "ExternalUsername":
					obj.ExternalUsername = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg6Name != null )
		{
			switch(message.ArgumentObjectArg6Name)
			{
				case "CoordinatedLaunchType":
					obj.CoordinatedLaunchType = message.ArgumentObjectArg6StringValue;
					break;
				case "ExternalId":
					obj.ExternalId = message.ArgumentObjectArg6StringValue;
					break;
				case "ExternalUsername":
					obj.ExternalUsername = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg7Name != null )
		{
			switch(message.ArgumentObjectArg7Name)
			{
				case "CoordinatedLaunchType":
					obj.CoordinatedLaunchType = message.ArgumentObjectArg7StringValue;
					break;
				case "ExternalId":
					obj.ExternalId = message.ArgumentObjectArg7StringValue;
					break;
				case "ExternalUsername":
					obj.ExternalUsername = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg8Name != null )
		{
			switch(message.ArgumentObjectArg8Name)
			{
				case "CoordinatedLaunchType":
					obj.CoordinatedLaunchType = message.ArgumentObjectArg8StringValue;
					break;
				case "ExternalId":
					obj.ExternalId = message.ArgumentObjectArg8StringValue;
					break;
				case "ExternalUsername":
					obj.ExternalUsername = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg9Name != null )
		{
			switch(message.ArgumentObjectArg9Name)
			{
				case "CoordinatedLaunchType":
					obj.CoordinatedLaunchType = message.ArgumentObjectArg9StringValue;
					break;
				case "ExternalId":
					obj.ExternalId = message.ArgumentObjectArg9StringValue;
					break;
				case "ExternalUsername":
					obj.ExternalUsername = message.ArgumentObjectArg9StringValue;
					// The last slot checked; any of the three names here overrides the same name
					// in earlier slots.
					break;
			}
		}
    }
}
/// <summary>
/// Same slot rules as the leaving filler. The only field filled is ZalratorUrl, taken as a plain
/// string without any parsing or checks here.
/// </summary>
public static class AndroidWebView__TelemetryStartupOculusDeeplinkOptionsFactory
{
	/// <summary>
	/// The cast throws InvalidCastException when obj is not the deeplink options type.
	/// </summary>
	public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, System.Object obj)
	{
	    HydrateArgumentObjectTyped(message, (_TelemetryStartupOculusDeeplinkOptions) obj);
	}
	        
	/// <summary>
	/// Scans slots 0 through 9 for the name ZalratorUrl, and the highest-numbered match sets the
	/// field.
	/// </summary>
	public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryStartupOculusDeeplinkOptions obj)
    {
        // Reset before the scan so that a message without ZalratorUrl yields an empty field.
        obj.ZalratorUrl = "";
        
		// Null-named slots are skipped, and names other than ZalratorUrl are ignored.
		if (message.ArgumentObjectArg0Name != null )
		{
			switch(message.ArgumentObjectArg0Name)
			{
				case "ZalratorUrl":
					// The string is stored as given, so whatever form the message holds reaches
					// the field unchanged.
					obj.ZalratorUrl = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg1Name != null )
		{
			switch(message.ArgumentObjectArg1Name)
			{
				case "ZalratorUrl":
					obj.ZalratorUrl = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg2Name != null )
		{
			switch(message.ArgumentObjectArg2Name)
			{
				case "ZalratorUrl":
					obj.ZalratorUrl = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg3Name != null )
		{
			switch(message.ArgumentObjectArg3Name)
			{
				case "ZalratorUrl":
					obj.ZalratorUrl = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg4Name != null )
		{
			switch(message.ArgumentObjectArg4Name)
			{
				case "ZalratorUrl":
					obj.ZalratorUrl = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg5Name != null )
		{
			switch(message.ArgumentObjectArg5Name)
			{
				case "ZalratorUrl":
					obj.ZalratorUrl = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg6Name != null )
		{
			switch(message.ArgumentObjectArg6Name)
			{
				case "ZalratorUrl":
					obj.ZalratorUrl = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg7Name != null )
		{
			switch(message.ArgumentObjectArg7Name)
			{
				case "ZalratorUrl":
					obj.ZalratorUrl = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg8Name != null )
		{
			switch(message.ArgumentObjectArg8Name)
			{
				case "ZalratorUrl":
					obj.ZalratorUrl = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg9Name != null )
		{
			switch(message.ArgumentObjectArg9Name)
			{
				case "ZalratorUrl":
					obj.ZalratorUrl = message.ArgumentObjectArg9StringValue;
					// Slot 9 is the final match point for ZalratorUrl.
					break;
			}
		}
    }
}
/// <summary>
/// Fills two string fields, Platform and Version, from any slots that carry those names.
/// </summary>
public static class AndroidWebView__TelemetryTutorialsFtueCompleteOptionsFactory
{
	/// <summary>
	/// The cast throws InvalidCastException for a mismatched options type, before either field is
	/// reset.
	/// </summary>
	public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, System.Object obj)
	{
	    HydrateArgumentObjectTyped(message, (_TelemetryTutorialsFtueCompleteOptions) obj);
	}
	        
	/// <summary>
	/// Resets both fields and then scans the ten slots. For example, slot 3 named Version with
	/// value "2" and slot 5 named Version with value "3" leave Version as "3", and Platform stays
	/// empty if no slot names it.
	/// </summary>
	public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryTutorialsFtueCompleteOptions obj)
    {
        // Both fields start empty, so a field the message does not name ends as the empty string,
        // not its earlier value.
        obj.Platform = "";
        obj.Version = "";
        
		// Each slot sets at most one of the two fields, and the two fields can come from any slots
		// in any order.
		if (message.ArgumentObjectArg0Name != null )
		{
			switch(message.ArgumentObjectArg0Name)
			{
				case "Platform":
					obj.Platform = message.ArgumentObjectArg0StringValue;
					break;
				case "Version":
					obj.Version = message.ArgumentObjectArg0StringValue;
					// Version is taken as a string and is neither parsed nor compared here.
					break;
			}
		}
        
		if (message.ArgumentObjectArg1Name != null )
		{
			switch(message.ArgumentObjectArg1Name)
			{
				case "Platform":
					obj.Platform = message.ArgumentObjectArg1StringValue;
					break;
				case "Version":
					obj.Version = message.ArgumentObjectArg1StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg2Name != null )
		{
			switch(message.ArgumentObjectArg2Name)
			{
				case "Platform":
					obj.Platform = message.ArgumentObjectArg2StringValue;
					break;
				case "Version":
					obj.Version = message.ArgumentObjectArg2StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg3Name != null )
		{
			switch(message.ArgumentObjectArg3Name)
			{
				case "Platform":
					obj.Platform = message.ArgumentObjectArg3StringValue;
					break;
				case "Version":
					obj.Version = message.ArgumentObjectArg3StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg4Name != null )
		{
			switch(message.ArgumentObjectArg4Name)
			{
				case "Platform":
					obj.Platform = message.ArgumentObjectArg4StringValue;
					break;
				case "Version":
					obj.Version = message.ArgumentObjectArg4StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg5Name != null )
		{
			switch(message.ArgumentObjectArg5Name)
			{
				case "Platform":
					obj.Platform = message.ArgumentObjectArg5StringValue;
					break;
				case "Version":
					obj.Version = message.ArgumentObjectArg5StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg6Name != null )
		{
			switch(message.ArgumentObjectArg6Name)
			{
				case "Platform":
					obj.Platform = message.ArgumentObjectArg6StringValue;
					break;
				case "Version":
					obj.Version = message.ArgumentObjectArg6StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg7Name != null )
		{
			switch(message.ArgumentObjectArg7Name)
			{
				case "Platform":
					obj.Platform = message.ArgumentObjectArg7StringValue;
					break;
				case "Version":
					obj.Version = message.ArgumentObjectArg7StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg8Name != null )
		{
			switch(message.ArgumentObjectArg8Name)
			{
				case "Platform":
					obj.Platform = message.ArgumentObjectArg8StringValue;
					break;
				case "Version":
					obj.Version = message.ArgumentObjectArg8StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg9Name != null )
		{
			switch(message.ArgumentObjectArg9Name)
			{
				case "Platform":
					obj.Platform = message.ArgumentObjectArg9StringValue;
					break;
				case "Version":
					obj.Version = message.ArgumentObjectArg9StringValue;
					// The last slot scanned; it overrides earlier slots with the same name.
					break;
			}
		}
    }
}
/// <summary>
/// Extends the Platform and Version filler with a third string field, GoalType, by the same slot
/// rules.
/// </summary>
public static class AndroidWebView__TelemetryTutorialsFtueGoal00OptionsFactory
{
	/// <summary>
	/// The cast throws InvalidCastException when obj is not this goal options type.
	/// </summary>
	public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, System.Object obj)
	{
	    HydrateArgumentObjectTyped(message, (_TelemetryTutorialsFtueGoal00Options) obj);
	}
	        
	/// <summary>
	/// Resets all three fields, then scans slots 0 through 9. For example, GoalType in slot 1 and
	/// Platform in slot 8 fill those two fields, and Version stays empty.
	/// </summary>
	public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, _TelemetryTutorialsFtueGoal00Options obj)
    {
        // All three fields are reset before the first slot is read, so none keeps a value from a
        // previous message.
        obj.Platform = "";
        obj.Version = "";
        obj.GoalType = "";
        
		// As in every filler here, null names are skipped and unmatched names leave the fields
		// unchanged.
		if (message.ArgumentObjectArg0Name != null )
		{
			switch(message.ArgumentObjectArg0Name)
			{
				case "Platform":
					obj.Platform = message.ArgumentObjectArg0StringValue;
					break;
				case "Version":
					obj.Version = message.ArgumentObjectArg0StringValue;
					break;
				case "GoalType":
					// GoalType is copied as the raw slot string; nothing here checks its value
					// against any set of allowed values.
					obj.GoalType = message.ArgumentObjectArg0StringValue;
					break;
			}
		}
        
		if (message.ArgumentObjectArg1Name != null )
		{
			switch(message.ArgumentObjectArg1Name)
			{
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
        
		if (message.ArgumentObjectArg2Name != null )
		{
			switch(message.ArgumentObjectArg2Name)
			{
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
        
		if (message.ArgumentObjectArg3Name != null )
		{
			switch(message.ArgumentObjectArg3Name)
			{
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
        
		if (message.ArgumentObjectArg4Name != null )
		{
			switch(message.ArgumentObjectArg4Name)
			{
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
        
		if (message.ArgumentObjectArg5Name != null )
		{
			switch(message.ArgumentObjectArg5Name)
			{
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
        
		if (message.ArgumentObjectArg6Name != null )
		{
			switch(message.ArgumentObjectArg6Name)
			{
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
        
		if (message.ArgumentObjectArg7Name != null )
		{
			switch(message.ArgumentObjectArg7Name)
			{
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
        
		if (message.ArgumentObjectArg8Name != null )
		{
			switch(message.ArgumentObjectArg8Name)
			{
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
        
		// Slot 9 is the final slot, so a name here decides that field's value.
		if (message.ArgumentObjectArg9Name != null )
		{
			switch(message.ArgumentObjectArg9Name)
			{
				case "Platform":
					obj.Platform = message.ArgumentObjectArg9StringValue;
					break;
				case "Version":
					obj.Version = message.ArgumentObjectArg9StringValue;
					break;
				case "GoalType":
					// A duplicate GoalType in slot 9 replaces any GoalType set from an earlier
					// slot.
					obj.GoalType = message.ArgumentObjectArg9StringValue;
					break;
			}
		}
    }
}
