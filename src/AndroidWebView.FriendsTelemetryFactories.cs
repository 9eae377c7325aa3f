/*
 * Copies a single named string out of a BindCallMessage into one of eleven option objects, with
 * one static class per option type. Each class has an untyped entry point that casts the incoming
 * object and passes it to a typed method. The typed method first resets its one target field to an
 * empty string. It then checks the ten name and value slot pairs, numbered 0 through 9, in
 * ascending order, and copies the paired string value whenever a slot's name equals the field
 * name. Later slots overwrite earlier ones, so the highest-numbered matching slot decides the
 * result, and a message with no match leaves the empty string.
 */
using com.syletix.data.schema;

/// <summary>
/// Fills a _TelemetryFriendsNametagAutoCloseViaSuggestionOptions instance from a message. The class
/// declares no fields, so its methods need no setup and keep no state between calls.
/// </summary>
public static class AndroidWebView__TelemetryFriendsNametagAutoCloseViaSuggestionOptionsFactory
{   
    /// <summary>
    /// Untyped entry point for callers that hold the target only as object. It only casts, so all
    /// field handling lives in the typed method.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        // The explicit cast throws InvalidCastException when obj is another type, before anything
        // is written. A null obj passes the cast and then fails with NullReferenceException at the
        // first field assignment in the typed method.
        HydrateArgumentObjectTyped(message, (_TelemetryFriendsNametagAutoCloseViaSuggestionOptions)obj);
    }

    /// <summary>
    /// Writes only FriendId on obj and reads only the ten name and string-value pairs of message.
    /// It leaves every other member of both untouched.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryFriendsNametagAutoCloseViaSuggestionOptions obj)
        {   
            // Reset before the scan, so an object hydrated a second time does not keep a FriendId
            // from an earlier message when the new message lacks that name.
            obj.FriendId = "";
            
            // A slot whose name is null is passed over without evaluating the switch. A C# switch
            // on a null string would also match no case here, so the result would be the same
            // without the guard.
            if (message.ArgumentObjectArg0Name != null) {
                switch (message.ArgumentObjectArg0Name)
                {
                    // String case labels compare ordinally and case-sensitively, so a slot named
                    // friendId, or FriendId with a trailing space, is ignored and leaves the
                    // current value.
                    case "FriendId":
                        // The string value is assigned without trimming or checks, null included,
                        // and it replaces whatever an earlier slot set.
                        obj.FriendId = message.ArgumentObjectArg0StringValue;
                        break;
                }
            }
            
            // Slot 1 is checked after slot 0. If both carry the name FriendId with values a and b,
            // FriendId ends as b.
            if (message.ArgumentObjectArg1Name != null) {
                switch (message.ArgumentObjectArg1Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg1StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg2Name != null) {
                switch (message.ArgumentObjectArg2Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg2StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg3Name != null) {
                switch (message.ArgumentObjectArg3Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg3StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg4Name != null) {
                switch (message.ArgumentObjectArg4Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg4StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg5Name != null) {
                switch (message.ArgumentObjectArg5Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg5StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg6Name != null) {
                switch (message.ArgumentObjectArg6Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg6StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg7Name != null) {
                switch (message.ArgumentObjectArg7Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg7StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg8Name != null) {
                switch (message.ArgumentObjectArg8Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg8StringValue;
                        break;
                }
            }
            
            // Slot 9 is the last one read, so a match here overrides any match in slots 0 through
            // 8.
            if (message.ArgumentObjectArg9Name != null) {
                switch (message.ArgumentObjectArg9Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg9StringValue;
                        break;
                }
            }
        }
}
/// <summary>
/// The same hydration pattern for _TelemetryFriendsNametagAutoOpenViaPendingFriendRequestOptions,
/// whose only field set here is FriendId.
/// </summary>
public static class AndroidWebView__TelemetryFriendsNametagAutoOpenViaPendingFriendRequestOptionsFactory
{   
    /// <summary>
    /// Forwards directly. A caller that already holds the typed object can call
    /// HydrateArgumentObjectTyped and skip the cast.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        // If obj is not this options type, the cast throws before any field is touched, so a
        // mismatched call leaves the object unchanged.
        HydrateArgumentObjectTyped(message, (_TelemetryFriendsNametagAutoOpenViaPendingFriendRequestOptions)obj);
    }

    /// <summary>
    /// The result depends only on which slots carry the name FriendId. No match gives an empty
    /// string, one match gives that slot's string, and several give the highest-numbered slot's
    /// string.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryFriendsNametagAutoOpenViaPendingFriendRequestOptions obj)
        {   
            // Without this line, a message lacking FriendId would leave whatever value the object
            // held before the call.
            obj.FriendId = "";
            
            // Example: names Other, null, FriendId in slots 0 to 2, with slot 2's value x, give
            // FriendId x. Other falls through a switch with no default and changes nothing.
            if (message.ArgumentObjectArg0Name != null) {
                switch (message.ArgumentObjectArg0Name)
                {
                    case "FriendId":
                        // If the slot's string value is null, the empty default is overwritten
                        // with null. A caller cannot assume FriendId is non-null after hydration.
                        obj.FriendId = message.ArgumentObjectArg0StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg1Name != null) {
                switch (message.ArgumentObjectArg1Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg1StringValue;
                        break;
                }
            }
            
            // Each slot is checked on its own. A name in slot 2 is found even when slots 0 and 1
            // are null, so matches need not start at slot 0.
            if (message.ArgumentObjectArg2Name != null) {
                switch (message.ArgumentObjectArg2Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg2StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg3Name != null) {
                switch (message.ArgumentObjectArg3Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg3StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg4Name != null) {
                switch (message.ArgumentObjectArg4Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg4StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg5Name != null) {
                switch (message.ArgumentObjectArg5Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg5StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg6Name != null) {
                switch (message.ArgumentObjectArg6Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg6StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg7Name != null) {
                switch (message.ArgumentObjectArg7Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg7StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg8Name != null) {
                switch (message.ArgumentObjectArg8Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg8StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg9Name != null) {
                switch (message.ArgumentObjectArg9Name)
                {
                    case "FriendId":
                        // The scan runs from 0 to 9, so this assignment, when reached, fixes the
                        // result whatever the earlier slots held.
                        obj.FriendId = message.ArgumentObjectArg9StringValue;
                        break;
                }
            }
        }
}
/// <summary>
/// Hydrates _TelemetryFriendsNametagAutoOpenViaSuggestionOptions with one string, FriendId, taken
/// from the message's argument slots.
/// </summary>
public static class AndroidWebView__TelemetryFriendsNametagAutoOpenViaSuggestionOptionsFactory
{   
    /// <summary>
    /// Has the same signature as the other factories' entry points and differs from them only in
    /// the cast target type.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        // The cast is the only type check. Everything after it assumes obj is a non-null instance
        // of this options type.
        HydrateArgumentObjectTyped(message, (_TelemetryFriendsNametagAutoOpenViaSuggestionOptions)obj);
    }

    /// <summary>
    /// Runs ten guarded switches in a fixed order and returns nothing. The caller sees the result
    /// only through the changed obj.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryFriendsNametagAutoOpenViaSuggestionOptions obj)
        {   
            // An empty string, not null, is what remains when no slot names FriendId.
            obj.FriendId = "";
            
            if (message.ArgumentObjectArg0Name != null) {
                switch (message.ArgumentObjectArg0Name)
                {
                    // The switch has one case and no default, so names other than FriendId are
                    // ignored rather than rejected.
                    case "FriendId":
                        // Slot names and values are paired by number, so the name in slot 0
                        // selects only slot 0's string value.
                        obj.FriendId = message.ArgumentObjectArg0StringValue;
                        break;
                }
            }
            
            // A repeated name is not reported. The later slot replaces the value copied from slot
            // 0 without notice.
            if (message.ArgumentObjectArg1Name != null) {
                switch (message.ArgumentObjectArg1Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg1StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg2Name != null) {
                switch (message.ArgumentObjectArg2Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg2StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg3Name != null) {
                switch (message.ArgumentObjectArg3Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg3StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg4Name != null) {
                switch (message.ArgumentObjectArg4Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg4StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg5Name != null) {
                switch (message.ArgumentObjectArg5Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg5StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg6Name != null) {
                switch (message.ArgumentObjectArg6Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg6StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg7Name != null) {
                switch (message.ArgumentObjectArg7Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg7StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg8Name != null) {
                switch (message.ArgumentObjectArg8Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg8StringValue;
                        break;
                }
            }
            
            // Example: slots 3 and 9 both named FriendId leave slot 9's string, since this block
            // runs after every other slot.
            if (message.ArgumentObjectArg9Name != null) {
                switch (message.ArgumentObjectArg9Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg9StringValue;
                        break;
                }
            }
        }
}
/// <summary>
/// Hydrates _TelemetryFriendsReceiveMessageOptions. Only FriendId is written, so any other member
/// of that object keeps its prior value.
/// </summary>
public static class AndroidWebView__TelemetryFriendsReceiveMessageOptionsFactory
{   
    /// <summary>
    /// Apart from changing obj, the call has no effect. The message is only read.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        // Exceptions from the typed method reach the caller, since nothing here catches them.
        HydrateArgumentObjectTyped(message, (_TelemetryFriendsReceiveMessageOptions)obj);
    }

    /// <summary>
    /// Writes obj.FriendId at most eleven times: once for the reset, plus once for each slot whose
    /// name matches.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryFriendsReceiveMessageOptions obj)
        {   
            // The reset runs even when a slot later matches, so FriendId is written twice in that
            // case. The final value is the same either way.
            obj.FriendId = "";
            
            // Only a null name skips a slot outright. An empty-string name still enters the switch
            // and matches nothing.
            if (message.ArgumentObjectArg0Name != null) {
                switch (message.ArgumentObjectArg0Name)
                {
                    // An exact match is needed, so extra spaces or a different letter case in the
                    // slot name prevent the copy.
                    case "FriendId":
                        // Slot 0 is the first source and the one most easily replaced, since any
                        // later matching slot overwrites what is stored here.
                        obj.FriendId = message.ArgumentObjectArg0StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg1Name != null) {
                switch (message.ArgumentObjectArg1Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg1StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg2Name != null) {
                switch (message.ArgumentObjectArg2Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg2StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg3Name != null) {
                switch (message.ArgumentObjectArg3Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg3StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg4Name != null) {
                switch (message.ArgumentObjectArg4Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg4StringValue;
                        break;
                }
            }
            
            // Slot 5 follows the same rule. The order of these blocks, not the slot numbers, is
            // what makes later slots win.
            if (message.ArgumentObjectArg5Name != null) {
                switch (message.ArgumentObjectArg5Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg5StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg6Name != null) {
                switch (message.ArgumentObjectArg6Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg6StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg7Name != null) {
                switch (message.ArgumentObjectArg7Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg7StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg8Name != null) {
                switch (message.ArgumentObjectArg8Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg8StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg9Name != null) {
                switch (message.ArgumentObjectArg9Name)
                {
                    case "FriendId":
                        // The last write for this type. Reordering these blocks would change which
                        // duplicate wins.
                        obj.FriendId = message.ArgumentObjectArg9StringValue;
                        break;
                }
            }
        }
}
/// <summary>
/// Hydrates _TelemetryFriendsRejectFriendRequestViaClientUiHereOptions with FriendId from the
/// message's named argument slots.
/// </summary>
public static class AndroidWebView__TelemetryFriendsRejectFriendRequestViaClientUiHereOptionsFactory
{   
    /// <summary>
    /// A thin wrapper. Because the slot handling lives only in the typed method, a change to it is
    /// made in one place per factory.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        // The message is passed on unchecked. The typed method first resets FriendId and only then
        // reads from message.
        HydrateArgumentObjectTyped(message, (_TelemetryFriendsRejectFriendRequestViaClientUiHereOptions)obj);
    }

    /// <summary>
    /// There is no early exit, so all ten slots are examined even after a match has been copied.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryFriendsRejectFriendRequestViaClientUiHereOptions obj)
        {   
            // Sets the no-match result before the scan starts.
            obj.FriendId = "";
            
            // Reading a slot dereferences message, so a null message throws here, after FriendId
            // has already been reset to empty.
            if (message.ArgumentObjectArg0Name != null) {
                switch (message.ArgumentObjectArg0Name)
                {
                    case "FriendId":
                        // Copies slot 0's string value. A later matching slot may still replace
                        // it.
                        obj.FriendId = message.ArgumentObjectArg0StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg1Name != null) {
                switch (message.ArgumentObjectArg1Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg1StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg2Name != null) {
                switch (message.ArgumentObjectArg2Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg2StringValue;
                        break;
                }
            }
            
            // Example: slots 3 and 7 both named FriendId, with values p and q, give q, because the
            // slot 7 block runs later.
            if (message.ArgumentObjectArg3Name != null) {
                switch (message.ArgumentObjectArg3Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg3StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg4Name != null) {
                switch (message.ArgumentObjectArg4Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg4StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg5Name != null) {
                switch (message.ArgumentObjectArg5Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg5StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg6Name != null) {
                switch (message.ArgumentObjectArg6Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg6StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg7Name != null) {
                switch (message.ArgumentObjectArg7Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg7StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg8Name != null) {
                switch (message.ArgumentObjectArg8Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg8StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg9Name != null) {
                switch (message.ArgumentObjectArg9Name)
                {
                    case "FriendId":
                        // Slot 9's value is final when reached, since nothing after this block
                        // touches FriendId.
                        obj.FriendId = message.ArgumentObjectArg9StringValue;
                        break;
                }
            }
        }
}
/// <summary>
/// Hydrates _TelemetryFriendsRejectFriendRequestViaFriendManagerOptions. The logic matches the
/// client-UI variant above and only the target type differs.
/// </summary>
public static class AndroidWebView__TelemetryFriendsRejectFriendRequestViaFriendManagerOptionsFactory
{   
    /// <summary>
    /// Entry point for code holding an untyped reference. It returns nothing and reports a wrong
    /// type only by throwing.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        // There is no type test with a fallback, so a factory paired with the wrong object raises
        // an exception instead of being skipped.
        HydrateArgumentObjectTyped(message, (_TelemetryFriendsRejectFriendRequestViaFriendManagerOptions)obj);
    }

    /// <summary>
    /// The outcome is the string of the highest-numbered slot named FriendId, or an empty string if
    /// there is none.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryFriendsRejectFriendRequestViaFriendManagerOptions obj)
        {   
            // Gives FriendId a defined value after any call that completes, even when all ten
            // names are null.
            obj.FriendId = "";
            
            if (message.ArgumentObjectArg0Name != null) {
                switch (message.ArgumentObjectArg0Name)
                {
                    // Only the exact literal FriendId selects this slot's value.
                    case "FriendId":
                        // Stored without conversion or validation. A later matching slot may
                        // replace it.
                        obj.FriendId = message.ArgumentObjectArg0StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg1Name != null) {
                switch (message.ArgumentObjectArg1Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg1StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg2Name != null) {
                switch (message.ArgumentObjectArg2Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg2StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg3Name != null) {
                switch (message.ArgumentObjectArg3Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg3StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg4Name != null) {
                switch (message.ArgumentObjectArg4Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg4StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg5Name != null) {
                switch (message.ArgumentObjectArg5Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg5StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg6Name != null) {
                switch (message.ArgumentObjectArg6Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg6StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg7Name != null) {
                switch (message.ArgumentObjectArg7Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg7StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg8Name != null) {
                switch (message.ArgumentObjectArg8Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg8StringValue;
                        break;
                }
            }
            
            // The final slot. The scan covers exactly the ten name properties 0 through 9.
            if (message.ArgumentObjectArg9Name != null) {
                switch (message.ArgumentObjectArg9Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg9StringValue;
                        break;
                }
            }
        }
}
/// <summary>
/// Hydrates _TelemetryFriendsSendFriendRequestViaClientUiHereOptions, setting FriendId from
/// whichever argument slot carries that name.
/// </summary>
public static class AndroidWebView__TelemetryFriendsSendFriendRequestViaClientUiHereOptionsFactory
{   
    /// <summary>
    /// Accepts object so the caller need not know the concrete options type, and relies on the cast
    /// to enforce it.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        // A wrong type throws InvalidCastException here. A null obj throws later, when FriendId is
        // reset.
        HydrateArgumentObjectTyped(message, (_TelemetryFriendsSendFriendRequestViaClientUiHereOptions)obj);
    }

    /// <summary>
    /// Each slot block runs whether or not an earlier one matched. Matching is a sequence of
    /// overwrites, not a search.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryFriendsSendFriendRequestViaClientUiHereOptions obj)
        {   
            // Clears FriendId first, so the outcome depends on this message alone and not on the
            // object's earlier contents.
            obj.FriendId = "";
            
            // Example: with every name null, none of the ten blocks assigns anything and FriendId
            // stays empty.
            if (message.ArgumentObjectArg0Name != null) {
                switch (message.ArgumentObjectArg0Name)
                {
                    case "FriendId":
                        // Slot 0's string value, which may itself be empty or null, becomes the
                        // current FriendId.
                        obj.FriendId = message.ArgumentObjectArg0StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg1Name != null) {
                switch (message.ArgumentObjectArg1Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg1StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg2Name != null) {
                switch (message.ArgumentObjectArg2Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg2StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg3Name != null) {
                switch (message.ArgumentObjectArg3Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg3StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg4Name != null) {
                switch (message.ArgumentObjectArg4Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg4StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg5Name != null) {
                switch (message.ArgumentObjectArg5Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg5StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg6Name != null) {
                switch (message.ArgumentObjectArg6Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg6StringValue;
                        break;
                }
            }
            
            // Slot 7 can still be overridden by slots 8 and 9, which are checked after it.
            if (message.ArgumentObjectArg7Name != null) {
                switch (message.ArgumentObjectArg7Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg7StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg8Name != null) {
                switch (message.ArgumentObjectArg8Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg8StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg9Name != null) {
                switch (message.ArgumentObjectArg9Name)
                {
                    case "FriendId":
                        // A match in slot 9 decides the final FriendId for this type.
                        obj.FriendId = message.ArgumentObjectArg9StringValue;
                        break;
                }
            }
        }
}
/// <summary>
/// Hydrates _TelemetryFriendsSendFriendRequestViaFriendManagerOptions using the same ten-slot scan
/// for FriendId.
/// </summary>
public static class AndroidWebView__TelemetryFriendsSendFriendRequestViaFriendManagerOptionsFactory
{   
    /// <summary>
    /// Public wrapper that forwards message unchanged to the typed method after casting obj.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        // The cast ties this factory to one options type. Passing an object built for another
        // factory throws here.
        HydrateArgumentObjectTyped(message, (_TelemetryFriendsSendFriendRequestViaFriendManagerOptions)obj);
    }

    /// <summary>
    /// Reads slot names 0 to 9 in order and copies the matching string values, so a later match
    /// wins over an earlier one.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryFriendsSendFriendRequestViaFriendManagerOptions obj)
        {   
            // The empty string is the documented no-match value that callers of this method
            // observe.
            obj.FriendId = "";
            
            // Example: only slot 4 named FriendId with value k leaves FriendId as k after all ten
            // blocks run.
            if (message.ArgumentObjectArg0Name != null) {
                switch (message.ArgumentObjectArg0Name)
                {
                    case "FriendId":
                        // Only the string value member is read. Any other kinds of value the slot
                        // may hold play no part for this field.
                        obj.FriendId = message.ArgumentObjectArg0StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg1Name != null) {
                switch (message.ArgumentObjectArg1Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg1StringValue;
                        break;
                }
            }
            
            // Gaps are allowed: slot 2 is found here even when slots 0 and 1 carry other names or
            // none.
            if (message.ArgumentObjectArg2Name != null) {
                switch (message.ArgumentObjectArg2Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg2StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg3Name != null) {
                switch (message.ArgumentObjectArg3Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg3StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg4Name != null) {
                switch (message.ArgumentObjectArg4Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg4StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg5Name != null) {
                switch (message.ArgumentObjectArg5Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg5StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg6Name != null) {
                switch (message.ArgumentObjectArg6Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg6StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg7Name != null) {
                switch (message.ArgumentObjectArg7Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg7StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg8Name != null) {
                switch (message.ArgumentObjectArg8Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg8StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg9Name != null) {
                switch (message.ArgumentObjectArg9Name)
                {
                    case "FriendId":
                        // Slot 9's value, when its name matches, is what the caller sees after the
                        // method returns.
                        obj.FriendId = message.ArgumentObjectArg9StringValue;
                        break;
                }
            }
        }
}
/// <summary>
/// Hydrates _TelemetryFriendsSendMessageOptions. Its single copied field is FriendId, read from the
/// message's argument slots.
/// </summary>
public static class AndroidWebView__TelemetryFriendsSendMessageOptionsFactory
{   
    /// <summary>
    /// Forwards to the typed method. The two methods together perform one cast and one scan per
    /// call.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        // Errors come only from the cast or from later dereferences. Nothing is logged or
        // swallowed.
        HydrateArgumentObjectTyped(message, (_TelemetryFriendsSendMessageOptions)obj);
    }

    /// <summary>
    /// Leaves obj with an empty string, or with the string of the last slot whose name is exactly
    /// FriendId.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryFriendsSendMessageOptions obj)
        {   
            // Resetting first also discards any null left in FriendId by an earlier hydration.
            obj.FriendId = "";
            
            // Example: slot 0 named FriendId with value m and no other match gives m, since no
            // later block overwrites it.
            if (message.ArgumentObjectArg0Name != null) {
                switch (message.ArgumentObjectArg0Name)
                {
                    case "FriendId":
                        // The value is taken from the same-numbered value member, so mismatched
                        // numbering in the message would move data to the wrong slot.
                        obj.FriendId = message.ArgumentObjectArg0StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg1Name != null) {
                switch (message.ArgumentObjectArg1Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg1StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg2Name != null) {
                switch (message.ArgumentObjectArg2Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg2StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg3Name != null) {
                switch (message.ArgumentObjectArg3Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg3StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg4Name != null) {
                switch (message.ArgumentObjectArg4Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg4StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg5Name != null) {
                switch (message.ArgumentObjectArg5Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg5StringValue;
                        break;
                }
            }
            
            // A match in slot 6 replaces any value set by slots 0 to 5.
            if (message.ArgumentObjectArg6Name != null) {
                switch (message.ArgumentObjectArg6Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg6StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg7Name != null) {
                switch (message.ArgumentObjectArg7Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg7StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg8Name != null) {
                switch (message.ArgumentObjectArg8Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg8StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg9Name != null) {
                switch (message.ArgumentObjectArg9Name)
                {
                    case "FriendId":
                        // Last possible assignment. After this line FriendId holds its final value
                        // for the call.
                        obj.FriendId = message.ArgumentObjectArg9StringValue;
                        break;
                }
            }
        }
}
/// <summary>
/// Hydrates _TelemetryFriendsVisitFriendOptions, setting FriendId from the argument slots of a
/// BindCallMessage.
/// </summary>
public static class AndroidWebView__TelemetryFriendsVisitFriendOptionsFactory
{   
    /// <summary>
    /// The untyped form of the hydrate call for this options type.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        // The cast fails fast on a wrong type, before any slot is read or any field changed.
        HydrateArgumentObjectTyped(message, (_TelemetryFriendsVisitFriendOptions)obj);
    }

    /// <summary>
    /// Scans slots 0 through 9 once each, so the cost is fixed at ten name checks per call.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryFriendsVisitFriendOptions obj)
        {   
            // Establishes the no-match default. A message without the FriendId name yields an
            // empty string.
            obj.FriendId = "";
            
            // Example: slot 0 named Unrelated and slot 8 named FriendId with value v give v, and
            // slot 0 is ignored.
            if (message.ArgumentObjectArg0Name != null) {
                switch (message.ArgumentObjectArg0Name)
                {
                    case "FriendId":
                        // Slot 0's value is kept only if no later slot also carries the name
                        // FriendId.
                        obj.FriendId = message.ArgumentObjectArg0StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg1Name != null) {
                switch (message.ArgumentObjectArg1Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg1StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg2Name != null) {
                switch (message.ArgumentObjectArg2Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg2StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg3Name != null) {
                switch (message.ArgumentObjectArg3Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg3StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg4Name != null) {
                switch (message.ArgumentObjectArg4Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg4StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg5Name != null) {
                switch (message.ArgumentObjectArg5Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg5StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg6Name != null) {
                switch (message.ArgumentObjectArg6Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg6StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg7Name != null) {
                switch (message.ArgumentObjectArg7Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg7StringValue;
                        break;
                }
            }
            
            // Slot 8 is the last slot that slot 9 can still override.
            if (message.ArgumentObjectArg8Name != null) {
                switch (message.ArgumentObjectArg8Name)
                {
                    case "FriendId":
                        obj.FriendId = message.ArgumentObjectArg8StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg9Name != null) {
                switch (message.ArgumentObjectArg9Name)
                {
                    case "FriendId":
                        // The highest slot. Its value wins over every other matching slot for this
                        // type.
                        obj.FriendId = message.ArgumentObjectArg9StringValue;
                        break;
                }
            }
        }
}
/// <summary>
/// Hydrates _TelemetryFtueSaveAvatarOptions. Unlike the other factories, the field set here is
/// AvatarSid.
/// </summary>
public static class AndroidWebView__TelemetryFtueSaveAvatarOptionsFactory
{   
    /// <summary>
    /// The entry point taking object, and the counterpart of the typed method below.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, object obj)
    {
        // A wrong object type throws InvalidCastException here, before AvatarSid is touched.
        HydrateArgumentObjectTyped(message, (_TelemetryFtueSaveAvatarOptions)obj);
    }

    /// <summary>
    /// Uses the same ten-slot, last-match-wins scan as the other factories, keyed on the name
    /// AvatarSid instead of FriendId.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryFtueSaveAvatarOptions obj)
        {   
            // Without a match, AvatarSid is left as an empty string rather than any earlier value.
            obj.AvatarSid = "";
            
            // A slot named FriendId counts as a non-match here, since this switch only knows
            // AvatarSid.
            if (message.ArgumentObjectArg0Name != null) {
                switch (message.ArgumentObjectArg0Name)
                {
                    // The match is case-sensitive, so avatarSid or AvatarSID in a slot name is
                    // ignored.
                    case "AvatarSid":
                        // Copies slot 0's string value into AvatarSid, where later matching slots
                        // may overwrite it.
                        obj.AvatarSid = message.ArgumentObjectArg0StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg1Name != null) {
                switch (message.ArgumentObjectArg1Name)
                {
                    case "AvatarSid":
                        obj.AvatarSid = message.ArgumentObjectArg1StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg2Name != null) {
                switch (message.ArgumentObjectArg2Name)
                {
                    case "AvatarSid":
                        obj.AvatarSid = message.ArgumentObjectArg2StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg3Name != null) {
                switch (message.ArgumentObjectArg3Name)
                {
                    case "AvatarSid":
                        obj.AvatarSid = message.ArgumentObjectArg3StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg4Name != null) {
                switch (message.ArgumentObjectArg4Name)
                {
                    case "AvatarSid":
                        obj.AvatarSid = message.ArgumentObjectArg4StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg5Name != null) {
                switch (message.ArgumentObjectArg5Name)
                {
                    case "AvatarSid":
                        obj.AvatarSid = message.ArgumentObjectArg5StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg6Name != null) {
                switch (message.ArgumentObjectArg6Name)
                {
                    case "AvatarSid":
                        obj.AvatarSid = message.ArgumentObjectArg6StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg7Name != null) {
                switch (message.ArgumentObjectArg7Name)
                {
                    case "AvatarSid":
                        obj.AvatarSid = message.ArgumentObjectArg7StringValue;
                        break;
                }
            }
            
            if (message.ArgumentObjectArg8Name != null) {
                switch (message.ArgumentObjectArg8Name)
                {
                    case "AvatarSid":
                        obj.AvatarSid = message.ArgumentObjectArg8StringValue;
                        break;
                }
            }
            
            // Example: slots 1 and 9 named AvatarSid with values s and t leave t, because slot 9
            // is read last.
            if (message.ArgumentObjectArg9Name != null) {
                switch (message.ArgumentObjectArg9Name)
                {
                    case "AvatarSid":
                        // The final write. AvatarSid holds slot 9's string whenever slot 9 carries
                        // the name.
                        obj.AvatarSid = message.ArgumentObjectArg9StringValue;
                        break;
                }
            }
        }
}
