/*
 * Tests the code that fills web-view argument objects from a BindCallMessage, and the generator
 * that writes that filling code. A message carries ten slots, each with a name, a string value and
 * a nullable numeric value, set here by reflection on properties named by slot index. A hydrator,
 * looked up by type name, first resets every member of the target object to an empty value. Then,
 * slot by slot, it assigns the slot's string or number to the member whose name matches exactly.
 * The generator tests write source for one type to a string and check it for reset lines and a
 * switch per slot.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using com.syletix.data.schema;
using Xunit;

/// <summary>
/// A tagged test type with one instance field and a static property, used to check type discovery
/// and that statics are left out of generated code.
/// </summary>
[WebViewArgument]
public class WebViewTestTaggedOptions { public string A; public static WebViewTestTaggedOptions Empty => new WebViewTestTaggedOptions(); }

/// <summary>
/// Inherits from the tagged type without carrying the tag itself, so discovery does not return it.
/// </summary>
public class WebViewTestDerivedOptions : WebViewTestTaggedOptions { }

/// <summary>
/// char has no generation rule, so generating code for this type throws and names Letter.
/// </summary>
public class WebViewTestUnsupportedOptions { public string Name; public char Letter; }

/// <summary>
/// The generator refuses an enum member as well.
/// </summary>
public class WebViewTestEnumOptions { public string Name; public DayOfWeek Day; }

public class WebViewTests
{
    public WebViewTests() { UnityEngine.EngineLoop.Reset(); }

    /// <summary>
    /// Builds a message named "Bind" and sets each listed slot's name, string and number by
    /// reflection; slots that are not listed are left as constructed.
    /// </summary>
    static BindCallMessage Message(params (int slot, string name, string text, double? number)[] slots)
    {
        var m = new BindCallMessage("Bind", 1);
        foreach (var (slot, name, text, number) in slots)
        {
            typeof(BindCallMessage).GetProperty($"ArgumentObjectArg{slot}Name").SetValue(m, name);
            typeof(BindCallMessage).GetProperty($"ArgumentObjectArg{slot}StringValue").SetValue(m, text);
            typeof(BindCallMessage).GetProperty($"ArgumentObjectArg{slot}NumericValue").SetValue(m, number);
        }
        return m;
    }

    /// <summary>
    /// Pairs public instance fields and public properties with setter and getter delegates, so the
    /// factory test can stale, reset and check every member of any type.
    /// </summary>
    static (string Name, Type Type, Action<object, object> Set, Func<object, object> Get)[] Members(Type t) =>
        t.GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => (f.Name, f.FieldType, (Action<object, object>)f.SetValue, (Func<object, object>)f.GetValue))
        .Concat(t.GetProperties().Select(p => (p.Name, p.PropertyType, (Action<object, object>)p.SetValue, (Func<object, object>)p.GetValue))).ToArray();

    /// <summary>
    /// Fills every member with a non-empty value, so a member the hydrator fails to reset would
    /// show up.
    /// </summary>
    static object Stale(Type t) => t == typeof(string) ? "stale" : t == typeof(bool) ? true : Convert.ChangeType(7, t);
    /// <summary>
    /// The value a hydrator must leave in any member that no slot names.
    /// </summary>
    static object Reset(Type t) => t == typeof(string) ? "" : t == typeof(bool) ? false : Convert.ChangeType(0, t);
    /// <summary>
    /// The value the later of two matching slots must produce: float keeps 12.9, integer types
    /// truncate it to 12, and any positive number makes a bool true.
    /// </summary>
    static object Filled(Type t) => t == typeof(string) ? "second" : t == typeof(bool) ? true : t == typeof(float) ? (object)(float)12.9 : Convert.ChangeType((int)12.9, t);

    [Fact] // W1
    public void GetHydrator_FillsOptionsFromBindCall()
    {
        var options = new OpenPopupOptions { Target = "old" };
        // Slot 1 sends 1 for Hidden, so Hidden becomes true; no slot names Target, so it is reset
        // from "old" to an empty string.
        WebViewCodeGenerationUtils.GetHydrator("OpenPopupOptions")(Message((0, "Url", "https://example.test/", null), (1, "Hidden", null, 1)), options);
        Assert.Equal(("https://example.test/", "", true), (options.Url, options.Target, options.Hidden));
        // An unknown type name yields null rather than throwing.
        Assert.Null(WebViewCodeGenerationUtils.GetHydrator("NoSuchOptions"));
    }

    [Fact] // W2
    public void EveryTaggedTypeHasAFactoryAndGeneratesSource()
    {
        var types = WebViewCodeGenerationUtils.FindWebViewArgumentTypes(typeof(WebViewArgument).Assembly).ToList();
        Assert.Contains(typeof(OpenPopupOptions), types);
        Assert.Contains(typeof(_TelemetryTutorialsFtueGoal10Options), types);
        // Every tagged type in the assembly must have a registered hydrator and generated source
        // declaring the class that GetHydratorNameForType names.
        foreach (var t in types)
        {
            Assert.NotNull(WebViewCodeGenerationUtils.GetHydrator(t.Name));
            var source = Generate(t);
            Assert.Contains($"public static class {WebViewCodeGenerationUtils.GetHydratorNameForType(t.Name)}", source);
        }
    }

    [Theory]
    // One type from each factory file (OpenPopupOptions's is W1's).
    [InlineData("QuitOptions")] [InlineData("_TelemetryFtueSaveAvatarOptions")] [InlineData("_TelemetrySignUpYouPanelLocalValidationFailureOptions")]
    [InlineData("_TelemetryClientUiHomeDetailOptions")] [InlineData("_TelemetrySpacesLoadedOptions")] [InlineData("EnqueuedCallbackArgs")]
    [InlineData("_TelemetryClientUiHomeSelectExperienceOptions")] [InlineData("ActiveTextFieldInfo")] [InlineData("KeyEventOptions")]
    [InlineData("KickUserOptions")] [InlineData("MessageUserOptions")] [InlineData("MouseEventOptions")]
    [InlineData("_TelemetryTutorialsFtueGoal10Options")] [InlineData("_TelemetryTutorialsFtueGoal20Options")]
    [InlineData("_TelemetryTutorialsFtueStage00BeginOptions")] [InlineData("_TelemetryTutorialsFtueStage00EndOptions")]
    [InlineData("_TelemetryTutorialsFtueStage10BeginOptions")] [InlineData("_TelemetryTutorialsFtueStage10EndOptions")]
    [InlineData("_TelemetryTutorialsFtueStage20BeginOptions")] [InlineData("_TelemetryTutorialsFtueStage20EndOptions")]
    [InlineData("_TelemetryTutorialsFtueV1SectionBeginOptions")] [InlineData("_TelemetryTutorialsFtueV1VideoWatchTimeOptions")]
    [InlineData("_TelemetryUsersAuthenticatedOptions")] [InlineData("_TelemetryUsersForceMuteOptions")] [InlineData("_TelemetryUsersForceMutedOptions")]
    [InlineData("_TelemetryUsersForcedToHomeOptions")] [InlineData("_TelemetryUsersKickOptions")] [InlineData("_TelemetryUsersKickedOptions")]
    [InlineData("_TelemetryUsersLocallyMuteOptions")] [InlineData("_TelemetryUsersLocallyUnmuteOptions")]
    // The 13 option types added for their factories.
    [InlineData("SetConfigBasedUserAgentOptions")] [InlineData("SetHighPerfModeOptions")] [InlineData("BlockGamepadType")] [InlineData("DisplayRectOptions")]
    [InlineData("JSTypeRemoveNativeComponent")] [InlineData("JSTypeString")] [InlineData("JSTypeUpdateNativeComponent")] [InlineData("FollowZalratorLinkOptions")]
    [InlineData("GetYouTubeRelatedLinksOptions")] [InlineData("JSTypeAddNativeComponent")] [InlineData("JSTypeBeamModel")] [InlineData("JSTypeCallNativeComponent")]
    [InlineData("JSTypeLoadObj")]
    // The five generated factories.
    [InlineData("_TelemetryNpsViewedOptions")] [InlineData("_TelemetryNpsDeclinedOptions")] [InlineData("_TelemetryNpsSubmittedOptions")]
    [InlineData("_TelemetryUserInputSelectControlSchemeOptions")] [InlineData("_TelemetryUserInputSelectTeleportModeOptions")]
    public void Factory_ResetsThenFillsFromNamedSlots(string typeName)
    {
        var hydrator = WebViewCodeGenerationUtils.GetHydrator(typeName);
        var type = typeof(WebViewArgument).Assembly.GetType(typeName);
        // The hydrator must live in the class the generator would name.
        Assert.Equal(WebViewCodeGenerationUtils.GetHydratorNameForType(typeName), hydrator.Method.DeclaringType.Name);
        // An object of the wrong type makes the hydrator's cast throw.
        Assert.Throws<InvalidCastException>(() => hydrator(Message(), new object()));
        foreach (var member in Members(type))
        {
            var obj = Activator.CreateInstance(type);
            // Every member starts stale before each hydration.
            foreach (var m in Members(type)) m.Set(obj, Stale(m.Type));
            // Flips only the case of the first letter, so Url becomes url.
            var wrongCase = (char.IsUpper(member.Name[0]) ? char.ToLowerInvariant(member.Name[0]) : char.ToUpperInvariant(member.Name[0])) + member.Name.Substring(1);
            // A name differing only in case, an unknown name and an all-capital name in slot 9
            // must match nothing, so every member ends up reset.
            hydrator(Message((0, wrongCase, "wrong", 99), (2, "Unknown", "wrong", 99), (9, member.Name.ToUpperInvariant(), "wrong", 99)), obj);
            foreach (var m in Members(type)) Assert.Equal(Reset(m.Type), m.Get(obj));
            foreach (var m in Members(type)) m.Set(obj, Stale(m.Type));
            // Both slots name the same member; slot 8 is applied after slot 3, so "second" and
            // 12.9 win, and every other member is reset.
            hydrator(Message((3, member.Name, "first", 0), (8, member.Name, "second", 12.9)), obj);
            foreach (var m in Members(type)) Assert.Equal(m.Name == member.Name ? Filled(m.Type) : Reset(m.Type), m.Get(obj));
        }
    }

    static string Generate(Type type)
    {
        var stream = new MemoryStream();
        // Disposing the writer flushes it into the stream, and MemoryStream.ToArray still works
        // after the stream has been closed.
        using (var writer = new StreamWriter(stream))
            WebViewCodeGenerationUtils.GenerateArgumentTypeHydrationSource(type, WebViewCodeGenerationUtils.GetHydratorNameForType(type.Name), writer);
        return System.Text.Encoding.UTF8.GetString(stream.ToArray());
    }

    [Theory]
    [InlineData(typeof(_TelemetrySpacesLoadedOptions), "obj.LoadTime = 0;|obj.SpaceId = \"\";", "obj.LoadTime = (float)message.ArgumentObjectArg{0}NumericValue.Value;")]
    [InlineData(typeof(EnqueuedCallbackArgs), "obj.CallbackId = 0;|obj.ReturnValue = \"\";", "obj.ReturnValue = message.ArgumentObjectArg{0}StringValue;")]
    [InlineData(typeof(ActiveTextFieldInfo), "obj.hasActiveTextField = false;|obj.formInvalid = \"\";", "obj.hasActiveTextField = message.ArgumentObjectArg{0}NumericValue.Value > 0;")]
    public void Generator_WritesResetAndACasePerMemberInAllTenSlots(Type type, string resets, string assignment)
    {
        var source = Generate(type);
        // The expected class name is AndroidWebView_ followed by the type name and Factory.
        Assert.Contains($"public static class AndroidWebView_{type.Name}Factory", source);
        Assert.Contains($"HydrateArgumentObjectTyped(BindCallMessage message, {type.Name} obj)", source);
        foreach (var reset in resets.Split('|')) Assert.Contains(reset, source);
        Assert.DoesNotContain("Empty", source); // statics are neither reset nor filled
        var members = Members(type);
        for (int i = 0; i < 10; i++)
        {
            // Cuts out the text between slot i's null check and the next null check, which is that
            // slot's block.
            var slot = source.Split($"ArgumentObjectArg{i}Name != null")[1].Split("!= null")[0];
            Assert.Contains($"switch (message.ArgumentObjectArg{i}Name)", slot);
            Assert.Contains(string.Format(assignment, i), slot);
            foreach (var m in members) Assert.Contains($"case \"{m.Name}\":", slot);
        }
        // Slots run from 0 to 9 only.
        Assert.DoesNotContain("ArgumentObjectArg10", source);
    }

    [Fact] // slip: a static property was reset and filled as an instance member
    public void Generator_SkipsStaticProperties()
    {
        var source = Generate(typeof(WebViewTestTaggedOptions));
        // The instance field gets its reset line, while the static property named Empty appears
        // nowhere.
        Assert.Contains("obj.A = \"\";", source);
        Assert.DoesNotContain("Empty", source);
    }

    [Theory]
    [InlineData(typeof(WebViewTestUnsupportedOptions), "Letter")]
    [InlineData(typeof(WebViewTestEnumOptions), "Day")] // slip: an enum was cast as its underlying type
    public void Generator_ThrowsOnUnsupportedMemberType(Type type, string member)
    {
        // The generator throws a plain Exception whose message names the unsupported member.
        var e = Assert.Throws<Exception>(() => Generate(type));
        Assert.Contains(member, e.Message);
    }

    [Fact]
    public void FindWebViewArgumentTypes_FindsOnlyDirectlyTaggedTypes()
    {
        // Only the directly tagged type is found; the derived type and the untagged test types are
        // excluded.
        Assert.Equal(new[] { typeof(WebViewTestTaggedOptions) }, WebViewCodeGenerationUtils.FindWebViewArgumentTypes(typeof(WebViewTests).Assembly));
    }
}
