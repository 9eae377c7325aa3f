/*
 * Fills option objects from the named argument slots of a BindCallMessage. Each of the eleven
 * static classes has an untyped entry point that casts the target to its option type and hands it
 * to a typed method. The typed method resets that type's fields to defaults, then checks the slots
 * numbered 0 to 9 in ascending order. A slot whose name exactly matches a field copies its string
 * value into that field, or its numeric value as a boolean or an int. Null-named slots and slots
 * with other names are ignored, and when a name appears in several slots the highest-numbered one
 * wins. The caller supplies the object, and only its matching fields are written.
 */
using System;
using System.Security.Cryptography;
using Coherent.UI;
using Coherent.UI.Binding;
using com.syletix.data.schema;

using Newtonsoft.Json;

/// <summary>
/// Fills PopupIdOptions, whose only field set here is Id. The switch compares strings exactly, so a
/// slot named "id" or "ID" is skipped and Id keeps its empty default.
/// </summary>
public static class AndroidWebView_PopupIdOptionsFactory
{
    /// <summary>
    /// The target is typed as System.Object so every option type can share one signature. If obj is
    /// some other type, the cast throws InvalidCastException and no field is touched.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, System.Object obj)
    {
        HydrateArgumentObjectTyped(message, (PopupIdOptions)obj);
    }
    
    /// <summary>
    /// Resets Id, then checks the ten slots in order. For example, if slot 0 is named "Id" with
    /// value "a" and slot 3 is named "Id" with value "b", Id ends as "b" because slot 3 is applied
    /// after slot 0.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, PopupIdOptions obj)
    {
        // Resetting first means a message without an "Id" slot leaves Id empty. Without it, an
        // object reused across calls would keep the previous call's Id.
        obj.Id = "";
        
        // A null name marks an unused slot. The check skips that slot without ending the scan, so
        // filled slots need not be contiguous: slot 6 is still read when slots 0 to 5 are empty.
        if (message.ArgumentObjectArg0Name != null)
        {
            switch(message.ArgumentObjectArg0Name)
            {
                case "Id":
                    // The slot's string value is copied as given. Nothing here trims it, checks it
                    // for emptiness or validates its format.
                    obj.Id = message.ArgumentObjectArg0StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch(message.ArgumentObjectArg1Name)
            {
                case "Id":
                    obj.Id = message.ArgumentObjectArg1StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch(message.ArgumentObjectArg2Name)
            {
                case "Id":
                    obj.Id = message.ArgumentObjectArg2StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch(message.ArgumentObjectArg3Name)
            {
                case "Id":
                    obj.Id = message.ArgumentObjectArg3StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch(message.ArgumentObjectArg4Name)
            {
                case "Id":
                    obj.Id = message.ArgumentObjectArg4StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch(message.ArgumentObjectArg5Name)
            {
                case "Id":
                    obj.Id = message.ArgumentObjectArg5StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch(message.ArgumentObjectArg6Name)
            {
                case "Id":
                    obj.Id = message.ArgumentObjectArg6StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch(message.ArgumentObjectArg7Name)
            {
                case "Id":
                    obj.Id = message.ArgumentObjectArg7StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch(message.ArgumentObjectArg8Name)
            {
                case "Id":
                    obj.Id = message.ArgumentObjectArg8StringValue;
                    break;
            }
        }
        // Slot 9 is the last one checked, so an "Id" match here overrides any match found in slots
        // 0 to 8.
        if (message.ArgumentObjectArg9Name != null)
        {
            switch(message.ArgumentObjectArg9Name)
            {
                case "Id":
                    obj.Id = message.ArgumentObjectArg9StringValue;
                    break;
            }
        }
    }
}
/// <summary>
/// Fills QuitOptions from a single slot named "Logout", whose numeric value is turned into a
/// boolean.
/// </summary>
public static class AndroidWebView_QuitOptionsFactory
{
    /// <summary>
    /// Casts to QuitOptions and delegates to the typed method. Passing a different option type
    /// throws InvalidCastException before any field changes.
    /// </summary>
    public static void HydrateArgumentObject(BindCallMessage message, System.Object obj)
    {
        HydrateArgumentObjectTyped(message, (QuitOptions)obj);
    }
    
    public static void HydrateArgumentObjectTyped(BindCallMessage message, QuitOptions obj)
    {
        // Logout starts as false, so a message with no "Logout" slot yields false.
        obj.Logout = false;
        
        if (message.ArgumentObjectArg0Name != null)
        {
            switch(message.ArgumentObjectArg0Name)
            {
                case "Logout":
                    // Any value greater than zero counts as true: 1 or 2 give true, while 0 and -1
                    // both give false. The value is read through NumericValue rather than the
                    // string value, so a "Logout" slot is expected to carry a number.
                    obj.Logout = message.ArgumentObjectArg0NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch(message.ArgumentObjectArg1Name)
            {
                case "Logout":
                    // Slots are applied in order, so if slot 0 has Logout 1 and slot 1 has Logout
                    // 0, the result is false because slot 1 is applied last.
                    obj.Logout = message.ArgumentObjectArg1NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch(message.ArgumentObjectArg2Name)
            {
                case "Logout":
                    obj.Logout = message.ArgumentObjectArg2NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch(message.ArgumentObjectArg3Name)
            {
                case "Logout":
                    obj.Logout = message.ArgumentObjectArg3NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch(message.ArgumentObjectArg4Name)
            {
                case "Logout":
                    obj.Logout = message.ArgumentObjectArg4NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch(message.ArgumentObjectArg5Name)
            {
                case "Logout":
                    obj.Logout = message.ArgumentObjectArg5NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch(message.ArgumentObjectArg6Name)
            {
                case "Logout":
                    obj.Logout = message.ArgumentObjectArg6NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch(message.ArgumentObjectArg7Name)
            {
                case "Logout":
                    obj.Logout = message.ArgumentObjectArg7NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch(message.ArgumentObjectArg8Name)
            {
                case "Logout":
                    obj.Logout = message.ArgumentObjectArg8NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg9Name != null)
        {
            switch(message.ArgumentObjectArg9Name)
            {
                case "Logout":
                    // This is the final slot checked, so a "Logout" here sets the outcome
                    // regardless of any earlier "Logout" slot.
                    obj.Logout = message.ArgumentObjectArg9NumericValue.Value > 0;
                    break;
            }
        }
    }
}
/// <summary>
/// Fills ReauthenticateWithAuthTokenOptions from a slot named exactly "AuthToken". Other names,
/// including "authToken", are ignored.
/// </summary>
public static class AndroidWebView_ReauthenticateWithAuthTokenOptionsFactory
{
    public static void HydrateArgumentObject(BindCallMessage message, System.Object obj)
    {
        // Casts to ReauthenticateWithAuthTokenOptions and delegates. A mismatched type throws
        // InvalidCastException.
        HydrateArgumentObjectTyped(message, (ReauthenticateWithAuthTokenOptions)obj);
    }
    
    public static void HydrateArgumentObjectTyped(BindCallMessage message, ReauthenticateWithAuthTokenOptions obj)
    {
        // AuthToken starts empty. A caller reading an empty AuthToken cannot tell from this object
        // alone whether the slot was missing or was sent empty.
        obj.AuthToken = "";
        
        if (message.ArgumentObjectArg0Name != null)
        {
            switch(message.ArgumentObjectArg0Name)
            {
                case "AuthToken":
                    // Copies the token text verbatim, with no trimming or format check.
                    obj.AuthToken = message.ArgumentObjectArg0StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch(message.ArgumentObjectArg1Name)
            {
                case "AuthToken":
                    obj.AuthToken = message.ArgumentObjectArg1StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch(message.ArgumentObjectArg2Name)
            {
                case "AuthToken":
                    obj.AuthToken = message.ArgumentObjectArg2StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch(message.ArgumentObjectArg3Name)
            {
                case "AuthToken":
                    obj.AuthToken = message.ArgumentObjectArg3StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch(message.ArgumentObjectArg4Name)
            {
                case "AuthToken":
                    // Matching goes by name, not position: a token in slot 4 is picked up just as
                    // one in slot 0 would be.
                    obj.AuthToken = message.ArgumentObjectArg4StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch(message.ArgumentObjectArg5Name)
            {
                case "AuthToken":
                    obj.AuthToken = message.ArgumentObjectArg5StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch(message.ArgumentObjectArg6Name)
            {
                case "AuthToken":
                    obj.AuthToken = message.ArgumentObjectArg6StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch(message.ArgumentObjectArg7Name)
            {
                case "AuthToken":
                    obj.AuthToken = message.ArgumentObjectArg7StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch(message.ArgumentObjectArg8Name)
            {
                case "AuthToken":
                    obj.AuthToken = message.ArgumentObjectArg8StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg9Name != null)
        {
            switch(message.ArgumentObjectArg9Name)
            {
                case "AuthToken":
                    // As the last slot read, a match here replaces any token taken from slots 0 to
                    // 8.
                    obj.AuthToken = message.ArgumentObjectArg9StringValue;
                    break;
            }
        }
    }
}
/// <summary>
/// Fills ReauthenticateWithSignInKeyOptions from a slot named exactly "SignInKey".
/// </summary>
public static class AndroidWebView_ReauthenticateWithSignInKeyOptionsFactory
{
    public static void HydrateArgumentObject(BindCallMessage message, System.Object obj)
    {
        // Casts to ReauthenticateWithSignInKeyOptions and delegates. Any other type makes the cast
        // throw InvalidCastException before hydration starts.
        HydrateArgumentObjectTyped(message, (ReauthenticateWithSignInKeyOptions)obj);
    }
    
    public static void HydrateArgumentObjectTyped(BindCallMessage message, ReauthenticateWithSignInKeyOptions obj)
    {
        // SignInKey starts empty, so a message without the slot gives an empty key instead of a
        // value left over in a reused object.
        obj.SignInKey = "";
        
        if (message.ArgumentObjectArg0Name != null)
        {
            switch(message.ArgumentObjectArg0Name)
            {
                case "SignInKey":
                    // Copies the key string as given. This method applies no length or content
                    // checks.
                    obj.SignInKey = message.ArgumentObjectArg0StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch(message.ArgumentObjectArg1Name)
            {
                case "SignInKey":
                    obj.SignInKey = message.ArgumentObjectArg1StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch(message.ArgumentObjectArg2Name)
            {
                case "SignInKey":
                    obj.SignInKey = message.ArgumentObjectArg2StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch(message.ArgumentObjectArg3Name)
            {
                case "SignInKey":
                    obj.SignInKey = message.ArgumentObjectArg3StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch(message.ArgumentObjectArg4Name)
            {
                case "SignInKey":
                    obj.SignInKey = message.ArgumentObjectArg4StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch(message.ArgumentObjectArg5Name)
            {
                case "SignInKey":
                    // A null-named slot earlier in the message does not stop this check, so a key
                    // carried only in slot 5 is still found.
                    obj.SignInKey = message.ArgumentObjectArg5StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch(message.ArgumentObjectArg6Name)
            {
                case "SignInKey":
                    obj.SignInKey = message.ArgumentObjectArg6StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch(message.ArgumentObjectArg7Name)
            {
                case "SignInKey":
                    obj.SignInKey = message.ArgumentObjectArg7StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch(message.ArgumentObjectArg8Name)
            {
                case "SignInKey":
                    obj.SignInKey = message.ArgumentObjectArg8StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg9Name != null)
        {
            switch(message.ArgumentObjectArg9Name)
            {
                case "SignInKey":
                    // Slot 9 is read last, so its "SignInKey" overrides one found earlier.
                    obj.SignInKey = message.ArgumentObjectArg9StringValue;
                    break;
            }
        }
    }
}
/// <summary>
/// Fills RunAdminCommandOptions from a slot named exactly "Command".
/// </summary>
public static class AndroidWebView_RunAdminCommandOptionsFactory
{
    public static void HydrateArgumentObject(BindCallMessage message, System.Object obj)
    {
        // Casts to RunAdminCommandOptions and delegates. A mismatched object type throws
        // InvalidCastException.
        HydrateArgumentObjectTyped(message, (RunAdminCommandOptions)obj);
    }
    
    public static void HydrateArgumentObjectTyped(BindCallMessage message, RunAdminCommandOptions obj)
    {
        // Command starts empty, so a message with no "Command" slot yields an empty command
        // string.
        obj.Command = "";
        
        if (message.ArgumentObjectArg0Name != null)
        {
            switch(message.ArgumentObjectArg0Name)
            {
                case "Command":
                    // The command text is taken verbatim from the slot. This method neither
                    // splits, parses nor checks it.
                    obj.Command = message.ArgumentObjectArg0StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch(message.ArgumentObjectArg1Name)
            {
                case "Command":
                    obj.Command = message.ArgumentObjectArg1StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch(message.ArgumentObjectArg2Name)
            {
                case "Command":
                    obj.Command = message.ArgumentObjectArg2StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch(message.ArgumentObjectArg3Name)
            {
                case "Command":
                    obj.Command = message.ArgumentObjectArg3StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch(message.ArgumentObjectArg4Name)
            {
                case "Command":
                    obj.Command = message.ArgumentObjectArg4StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch(message.ArgumentObjectArg5Name)
            {
                case "Command":
                    // If two slots are both named "Command", for example slots 2 and 5, the text
                    // from slot 5 is the one kept.
                    obj.Command = message.ArgumentObjectArg5StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch(message.ArgumentObjectArg6Name)
            {
                case "Command":
                    obj.Command = message.ArgumentObjectArg6StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch(message.ArgumentObjectArg7Name)
            {
                case "Command":
                    obj.Command = message.ArgumentObjectArg7StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch(message.ArgumentObjectArg8Name)
            {
                case "Command":
                    obj.Command = message.ArgumentObjectArg8StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg9Name != null)
        {
            switch(message.ArgumentObjectArg9Name)
            {
                case "Command":
                    // The last slot checked. Its value, if named "Command", is the final Command.
                    obj.Command = message.ArgumentObjectArg9StringValue;
                    break;
            }
        }
    }
}
/// <summary>
/// Fills SetConfigBasedUserAgentOptions from a slot named "Enabled", read as a number and turned
/// into a boolean.
/// </summary>
public static class AndroidWebView_SetConfigBasedUserAgentOptionsFactory
{
    public static void HydrateArgumentObject(BindCallMessage message, System.Object obj)
    {
        // Casts to SetConfigBasedUserAgentOptions and delegates. A different option type makes the
        // cast throw InvalidCastException.
        HydrateArgumentObjectTyped(message, (SetConfigBasedUserAgentOptions)obj);
    }
    
    public static void HydrateArgumentObjectTyped(BindCallMessage message, SetConfigBasedUserAgentOptions obj)
    {
        // Enabled starts false, so leaving the slot out gives false.
        obj.Enabled = false;
        
        if (message.ArgumentObjectArg0Name != null)
        {
            switch(message.ArgumentObjectArg0Name)
            {
                case "Enabled":
                    // The test is strictly greater than zero: a value of 2 gives true, while 0 and
                    // -3 both give false.
                    obj.Enabled = message.ArgumentObjectArg0NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch(message.ArgumentObjectArg1Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg1NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch(message.ArgumentObjectArg2Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg2NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch(message.ArgumentObjectArg3Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg3NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch(message.ArgumentObjectArg4Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg4NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch(message.ArgumentObjectArg5Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg5NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch(message.ArgumentObjectArg6Name)
            {
                case "Enabled":
                    // Slot 6 follows the same rule. A later "Enabled" slot with 0 would turn a
                    // true from this slot back to false.
                    obj.Enabled = message.ArgumentObjectArg6NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch(message.ArgumentObjectArg7Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg7NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch(message.ArgumentObjectArg8Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg8NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg9Name != null)
        {
            switch(message.ArgumentObjectArg9Name)
            {
                case "Enabled":
                    // Slot 9 is read last and decides Enabled whenever it carries that name.
                    obj.Enabled = message.ArgumentObjectArg9NumericValue.Value > 0;
                    break;
            }
        }
    }
}
/// <summary>
/// Fills SetContentScrollPointOptions, the only type here with two fields. A single switch per slot
/// routes the name "x" or "y" to the matching coordinate.
/// </summary>
public static class AndroidWebView_SetContentScrollPointOptionsFactory
{
    public static void HydrateArgumentObject(BindCallMessage message, System.Object obj)
    {
        // Casts to SetContentScrollPointOptions and delegates. A mismatched object type throws
        // InvalidCastException.
        HydrateArgumentObjectTyped(message, (SetContentScrollPointOptions)obj);
    }
    
    /// <summary>
    /// Trace: slot 0 is named "y" with 40 and slot 1 is named "x" with 12.9. The result is x = 12
    /// and y = 40. A coordinate with no slot stays 0.
    /// </summary>
    public static void HydrateArgumentObjectTyped(BindCallMessage message, SetContentScrollPointOptions obj)
    {
        // Both coordinates are reset before the scan, so a message carrying only "y" leaves x at 0
        // rather than a previous value.
        obj.x = 0;
        obj.y = 0;
        
        if (message.ArgumentObjectArg0Name != null)
        {
            switch(message.ArgumentObjectArg0Name)
            {
                case "x":
                    // If the numeric value has a fraction, the int cast drops it toward zero, so
                    // 12.9 becomes 12 and -3.7 becomes -3.
                    obj.x = (int)message.ArgumentObjectArg0NumericValue.Value;
                    break;
                case "y":
                    // A slot carries a single name, so it can fill at most one coordinate. Setting
                    // both needs two slots.
                    obj.y = (int)message.ArgumentObjectArg0NumericValue.Value;
                    break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch(message.ArgumentObjectArg1Name)
            {
                case "x":
                    obj.x = (int)message.ArgumentObjectArg1NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg1NumericValue.Value;
                    break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch(message.ArgumentObjectArg2Name)
            {
                case "x":
                    obj.x = (int)message.ArgumentObjectArg2NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg2NumericValue.Value;
                    break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch(message.ArgumentObjectArg3Name)
            {
                case "x":
                    obj.x = (int)message.ArgumentObjectArg3NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg3NumericValue.Value;
                    break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch(message.ArgumentObjectArg4Name)
            {
                case "x":
                    obj.x = (int)message.ArgumentObjectArg4NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg4NumericValue.Value;
                    break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch(message.ArgumentObjectArg5Name)
            {
                case "x":
                    // Order matters per coordinate: an "x" in slot 5 replaces an "x" from slots 0
                    // to 4 but leaves y untouched.
                    obj.x = (int)message.ArgumentObjectArg5NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg5NumericValue.Value;
                    break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch(message.ArgumentObjectArg6Name)
            {
                case "x":
                    obj.x = (int)message.ArgumentObjectArg6NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg6NumericValue.Value;
                    break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch(message.ArgumentObjectArg7Name)
            {
                case "x":
                    obj.x = (int)message.ArgumentObjectArg7NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg7NumericValue.Value;
                    break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch(message.ArgumentObjectArg8Name)
            {
                case "x":
                    obj.x = (int)message.ArgumentObjectArg8NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg8NumericValue.Value;
                    break;
            }
        }
        if (message.ArgumentObjectArg9Name != null)
        {
            switch(message.ArgumentObjectArg9Name)
            {
                case "x":
                    obj.x = (int)message.ArgumentObjectArg9NumericValue.Value;
                    break;
                case "y":
                    obj.y = (int)message.ArgumentObjectArg9NumericValue.Value;
                    // The last slot checked. A "y" here sets the final y, again truncated by the
                    // int cast.
                    break;
            }
        }
    }
}
/// <summary>
/// Fills SetHighPerfModeOptions from a slot named "Enabled", treating positive numbers as true.
/// </summary>
public static class AndroidWebView_SetHighPerfModeOptionsFactory
{
    public static void HydrateArgumentObject(BindCallMessage message, System.Object obj)
    {
        // Casts to SetHighPerfModeOptions and delegates. An object of another type throws
        // InvalidCastException at the cast.
        HydrateArgumentObjectTyped(message, (SetHighPerfModeOptions)obj);
    }
    
    public static void HydrateArgumentObjectTyped(BindCallMessage message, SetHighPerfModeOptions obj)
    {
        // Enabled is cleared first, so omitting the slot gives false.
        obj.Enabled = false;
        
        if (message.ArgumentObjectArg0Name != null)
        {
            switch(message.ArgumentObjectArg0Name)
            {
                case "Enabled":
                    // Strictly positive means true: 1 gives true, 0 gives false, and -1 gives
                    // false.
                    obj.Enabled = message.ArgumentObjectArg0NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch(message.ArgumentObjectArg1Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg1NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch(message.ArgumentObjectArg2Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg2NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch(message.ArgumentObjectArg3Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg3NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch(message.ArgumentObjectArg4Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg4NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch(message.ArgumentObjectArg5Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg5NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch(message.ArgumentObjectArg6Name)
            {
                case "Enabled":
                    // An "Enabled" in slot 6 overrides any earlier one, so slots 2 = 1 and 6 = 0
                    // together yield false.
                    obj.Enabled = message.ArgumentObjectArg6NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch(message.ArgumentObjectArg7Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg7NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch(message.ArgumentObjectArg8Name)
            {
                case "Enabled":
                    obj.Enabled = message.ArgumentObjectArg8NumericValue.Value > 0;
                    break;
            }
        }
        if (message.ArgumentObjectArg9Name != null)
        {
            switch(message.ArgumentObjectArg9Name)
            {
                case "Enabled":
                    // Slot 9 is applied last, so its value wins over all earlier "Enabled" slots.
                    obj.Enabled = message.ArgumentObjectArg9NumericValue.Value > 0;
                    break;
            }
        }
    }
}
/// <summary>
/// Fills SetMediaPlayerInfoOptions from a slot named exactly "mediaPlayerInfoJson" in lower camel
/// case. A slot named "MediaPlayerInfoJson" does not match.
/// </summary>
public static class AndroidWebView_SetMediaPlayerInfoOptionsFactory
{
    public static void HydrateArgumentObject(BindCallMessage message, System.Object obj)
    {
        // Casts to SetMediaPlayerInfoOptions and delegates. A mismatched type throws
        // InvalidCastException.
        HydrateArgumentObjectTyped(message, (SetMediaPlayerInfoOptions)obj);
    }
    
    public static void HydrateArgumentObjectTyped(BindCallMessage message, SetMediaPlayerInfoOptions obj)
    {
        // The field starts as an empty string, not as empty JSON such as "{}". A consumer that
        // parses it has to expect an empty string when the slot is missing.
        obj.mediaPlayerInfoJson = "";
        
        if (message.ArgumentObjectArg0Name != null)
        {
            switch(message.ArgumentObjectArg0Name)
            {
                case "mediaPlayerInfoJson":
                    // The slot's string is stored as raw text, and no JSON parsing or validation
                    // happens in this method.
                    obj.mediaPlayerInfoJson = message.ArgumentObjectArg0StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch(message.ArgumentObjectArg1Name)
            {
                case "mediaPlayerInfoJson":
                    obj.mediaPlayerInfoJson = message.ArgumentObjectArg1StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch(message.ArgumentObjectArg2Name)
            {
                case "mediaPlayerInfoJson":
                    obj.mediaPlayerInfoJson = message.ArgumentObjectArg2StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch(message.ArgumentObjectArg3Name)
            {
                case "mediaPlayerInfoJson":
                    obj.mediaPlayerInfoJson = message.ArgumentObjectArg3StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch(message.ArgumentObjectArg4Name)
            {
                case "mediaPlayerInfoJson":
                    obj.mediaPlayerInfoJson = message.ArgumentObjectArg4StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch(message.ArgumentObjectArg5Name)
            {
                case "mediaPlayerInfoJson":
                    // The same copy applies to slot 5. A later matching slot replaces this text
                    // completely, with no merging of the two.
                    obj.mediaPlayerInfoJson = message.ArgumentObjectArg5StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch(message.ArgumentObjectArg6Name)
            {
                case "mediaPlayerInfoJson":
                    obj.mediaPlayerInfoJson = message.ArgumentObjectArg6StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch(message.ArgumentObjectArg7Name)
            {
                case "mediaPlayerInfoJson":
                    obj.mediaPlayerInfoJson = message.ArgumentObjectArg7StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch(message.ArgumentObjectArg8Name)
            {
                case "mediaPlayerInfoJson":
                    obj.mediaPlayerInfoJson = message.ArgumentObjectArg8StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg9Name != null)
        {
            switch(message.ArgumentObjectArg9Name)
            {
                case "mediaPlayerInfoJson":
                    // The final slot checked. Its string becomes the stored text whenever the name
                    // matches.
                    obj.mediaPlayerInfoJson = message.ArgumentObjectArg9StringValue;
                    break;
            }
        }
    }
}
/// <summary>
/// Fills UnblockUserOptions from a slot named exactly "UserId".
/// </summary>
public static class AndroidWebView_UnblockUserOptionsFactory
{
    public static void HydrateArgumentObject(BindCallMessage message, System.Object obj)
    {
        // Casts to UnblockUserOptions and delegates. An object of another type throws
        // InvalidCastException.
        HydrateArgumentObjectTyped(message, (UnblockUserOptions)obj);
    }
    
    public static void HydrateArgumentObjectTyped(BindCallMessage message, UnblockUserOptions obj)
    {
        // UserId starts empty, so a message without the slot yields an empty id rather than a
        // stale one from a reused object.
        obj.UserId = "";
        
        if (message.ArgumentObjectArg0Name != null)
        {
            switch(message.ArgumentObjectArg0Name)
            {
                case "UserId":
                    // Copies the id string as given. This method does not check that it is
                    // non-empty or well formed.
                    obj.UserId = message.ArgumentObjectArg0StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch(message.ArgumentObjectArg1Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg1StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch(message.ArgumentObjectArg2Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg2StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch(message.ArgumentObjectArg3Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg3StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch(message.ArgumentObjectArg4Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg4StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch(message.ArgumentObjectArg5Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg5StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch(message.ArgumentObjectArg6Name)
            {
                case "UserId":
                    // A "UserId" in slot 6 replaces any id taken from slots 0 to 5.
                    obj.UserId = message.ArgumentObjectArg6StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch(message.ArgumentObjectArg7Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg7StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch(message.ArgumentObjectArg8Name)
            {
                case "UserId":
                    obj.UserId = message.ArgumentObjectArg8StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg9Name != null)
        {
            switch(message.ArgumentObjectArg9Name)
            {
                case "UserId":
                    // Slot 9 is read last, so its "UserId", if present, is the value kept.
                    obj.UserId = message.ArgumentObjectArg9StringValue;
                    break;
            }
        }
    }
}
/// <summary>
/// Fills _TelemetryAvatarsSelectedOptions from a slot named exactly "UserAvatarId".
/// </summary>
public static class AndroidWebView__TelemetryAvatarsSelectedOptionsFactory
{
    public static void HydrateArgumentObject(BindCallMessage message, System.Object obj)
    {
        // Casts to _TelemetryAvatarsSelectedOptions and delegates. A different object type throws
        // InvalidCastException before any field is set.
        HydrateArgumentObjectTyped(message, (_TelemetryAvatarsSelectedOptions)obj);
    }
    
    public static void HydrateArgumentObjectTyped(BindCallMessage message, _TelemetryAvatarsSelectedOptions obj)
    {
        // UserAvatarId starts empty, so a message without that slot gives an empty id.
        obj.UserAvatarId = "";
        
        if (message.ArgumentObjectArg0Name != null)
        {
            switch(message.ArgumentObjectArg0Name)
            {
                case "UserAvatarId":
                    // Copies the avatar id string unchanged from slot 0.
                    obj.UserAvatarId = message.ArgumentObjectArg0StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg1Name != null)
        {
            switch(message.ArgumentObjectArg1Name)
            {
                case "UserAvatarId":
                    obj.UserAvatarId = message.ArgumentObjectArg1StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg2Name != null)
        {
            switch(message.ArgumentObjectArg2Name)
            {
                case "UserAvatarId":
                    obj.UserAvatarId = message.ArgumentObjectArg2StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg3Name != null)
        {
            switch(message.ArgumentObjectArg3Name)
            {
                case "UserAvatarId":
                    obj.UserAvatarId = message.ArgumentObjectArg3StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg4Name != null)
        {
            switch(message.ArgumentObjectArg4Name)
            {
                case "UserAvatarId":
                    obj.UserAvatarId = message.ArgumentObjectArg4StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg5Name != null)
        {
            switch(message.ArgumentObjectArg5Name)
            {
                case "UserAvatarId":
                    // Finding a match in slot 5 does not stop the scan: slots 6 to 9 are still
                    // checked and can replace this value.
                    obj.UserAvatarId = message.ArgumentObjectArg5StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg6Name != null)
        {
            switch(message.ArgumentObjectArg6Name)
            {
                case "UserAvatarId":
                    obj.UserAvatarId = message.ArgumentObjectArg6StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg7Name != null)
        {
            switch(message.ArgumentObjectArg7Name)
            {
                case "UserAvatarId":
                    obj.UserAvatarId = message.ArgumentObjectArg7StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg8Name != null)
        {
            switch(message.ArgumentObjectArg8Name)
            {
                case "UserAvatarId":
                    obj.UserAvatarId = message.ArgumentObjectArg8StringValue;
                    break;
            }
        }
        if (message.ArgumentObjectArg9Name != null)
        {
            switch(message.ArgumentObjectArg9Name)
            {
                case "UserAvatarId":
                    // The last slot checked. A match here fixes the final UserAvatarId for this
                    // message.
                    obj.UserAvatarId = message.ArgumentObjectArg9StringValue;
                    break;
            }
        }
    }
}
