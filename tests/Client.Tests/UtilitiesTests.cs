/*
 * Exercises the client's utility helpers, and each test first resets the engine loop state. The
 * tests cover the list, object and array pools, flag reading from the process command line,
 * contract checks, hashing, and Base64 decoding into obtained arrays. They also cover the
 * fixed-size queue and collection helpers, JSON path lookup and casting, math and platform
 * extensions, and timer and log formatting. The rest covers cached delegates to private methods, a
 * colour constant, and keyboard shortcuts, whose key state only takes effect when the engine loop
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using Xunit;

public class UtilitiesTests
{
    public UtilitiesTests()
    {
        EngineLoop.Reset();
    }

    /// <summary>
    /// Gives the generic pools a type argument that belongs to this class alone.
    /// </summary>
    private class PoolProbe
    {
    }

    private enum Shade
    {
        Light,
        Dark
    }

    // U1
    [Fact]
    public void PoolsHandBackWhatWasReleased()
    {
        var list = Pools.ObtainEmptyList<PoolProbe>(100);
        Assert.True(list.Capacity >= 100);
        list.Add(new PoolProbe());
        // Releasing the list also empties it.
        Pools.ClearAndReleaseList(list);
        Assert.Empty(list);
        // Capacity 128 sits in the tier that serves requests up to 127, never a larger one.
        Assert.NotSame(list, Pools.ObtainEmptyList<PoolProbe>(200));
        Assert.Same(list, Pools.ObtainEmptyList<PoolProbe>(100));

        var probe = Pools.ObtainObject<PoolProbe>();
        Pools.ReleaseObject(probe);
        Assert.Same(probe, Pools.ObtainObject<PoolProbe>());

        var array = ConcurrentArrayPool<PoolProbe>.Shared.Obtain(7);
        ConcurrentArrayPool<PoolProbe>.Shared.Release(array);
        // A request for length 8 does not get the released length-7 array, while a request for
        // exactly 7 does.
        Assert.NotSame(array, ConcurrentArrayPool<PoolProbe>.Shared.Obtain(8));
        Assert.Same(array, ConcurrentArrayPool<PoolProbe>.Shared.Obtain(7));
    }

    // U2: the test host's own command line, e.g. "--port 1234".
    [Fact]
    public void CommandLineReadsFlagsOfThisProcessIgnoringCase()
    {
        var args = Environment.GetCommandLineArgs();
        // Takes the first "--" argument that is not the last one, so a possible value follows it.
        int i = Array.FindIndex(args, a => a.StartsWith("--") && Array.IndexOf(args, a) < args.Length - 1);
        // Index 0 is the executable itself; the full argument list is shown if no flag is found.
        Assert.True(i > 0, string.Join(" ", args));
        // A following argument that begins with "-" is another flag, so the flag is expected to
        // have the empty value.
        string flag = args[i], value = args[i + 1].StartsWith("-") ? "" : args[i + 1];
        Assert.True(CommandLine.HasFlag(flag), string.Join(" ", args));
        Assert.True(CommandLine.HasFlag(flag.ToUpperInvariant()));
        Assert.Equal(value, CommandLine.GetStringFlag(flag));
        Assert.False(CommandLine.HasFlag("no-such-flag"));
        Assert.Equal("x", CommandLine.GetStringFlag("no-such-flag", "x"));
        // A missing int flag reports false and sets the out value to -1.
        Assert.False(CommandLine.TryGetIntFlag("no-such-flag", out int missing));
        Assert.Equal(-1, missing);
    }

    // U3
    [Fact]
    public void ContractThrowsWithTheFormattedMessage()
    {
        // CheckNotNull hands back its argument.
        Assert.Equal("x", Contract.CheckNotNull("x"));
        // The message is formatted with its arguments: "bad {0}/{1}" with 1 and 2 becomes "bad
        // 1/2".
        var e = Assert.Throws<ContractException>(() => Contract.Requires(false, "bad {0}/{1}", 1, 2));
        Assert.Equal("bad 1/2", e.Message);
        Assert.Throws<ContractException>(() => Contract.CheckNotNull<object>(null, "n"));
        // A string of only whitespace does not count as set.
        Assert.Throws<ContractException>(() => Contract.MustBeSet("  "));
    }

    // U4
    [Fact]
    public void HashOfIsUpperCaseSha1Hex()
    {
        // Upper-case hex of the SHA-1 digest of "abc".
        Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", HashString.HashOf("abc"));
        // A random hash has the same form: exactly 40 upper-case hex digits.
        Assert.Matches("^[0-9A-F]{40}$", HashString.GenerateRandom());
    }

    // U5
    [Theory]
    [InlineData("TWFu", "Man")]
    [InlineData("TWE=", "Ma")]
    [InlineData("TQ==", "M")]
    [InlineData(" TW\r\nFu TQ== ", "ManM")]
    public void Base64Decodes(string input, string expected)
    {
        Assert.Equal(expected, Encoding.ASCII.GetString(Base64.DecodeFromStringIntoObtainedArray(input)));
        // The input is wrapped in '#' characters and only the range from offset 2 for input.Length
        // characters is decoded, so the decoder must not read outside that range.
        var chars = ("##" + input + "#").ToCharArray();
        Assert.Equal(expected, Encoding.ASCII.GetString(Base64.DecodeFromCharArrayIntoObtainedArray(chars, 2, input.Length)));
    }

    [Theory]
    [InlineData("TWF!")]
    [InlineData("TQ=")]
    [InlineData("TWFuTQ")]
    [InlineData("T===")]
    public void Base64RejectsBadInput(string input)
    {
        Assert.ThrowsAny<Exception>(() => Base64.DecodeFromStringIntoObtainedArray(input));
    }

    [Fact]
    public void Base64RejectsBadArguments()
    {
        Assert.Throws<ArgumentNullException>(() => Base64.DecodeFromStringIntoObtainedArray(null));
        // Offset 7 plus length 4 runs past the end of a 10-character array.
        Assert.Throws<ArgumentOutOfRangeException>(() => Base64.DecodeFromCharArrayIntoObtainedArray(new char[10], 7, 4));
        Assert.Throws<ArgumentOutOfRangeException>(() => Base64.DecodeFromCharArrayIntoObtainedArray(new char[10], 0, -1));
    }

    // U6
    [Fact]
    public void FixedSizeQueueDropsTheOldestAndCollectionUtilFormats()
    {
        var queue = new FixedSizeQueue<int>(2);
        queue.Enqueue(1);
        queue.Enqueue(2);
        // At capacity 2, the third Enqueue drops the oldest item, 1.
        queue.Enqueue(3);
        Assert.Equal(new[] { 2, 3 }, queue.ToArray());
        // Values are joined with two spaces; the bracketed formatter wraps each value in brackets.
        Assert.Equal("2  3", new List<int>(queue).FormatValues());
        Assert.Equal("[2]  [3]", new List<int>(queue).FormatValues(CollectionUtil.BracketedEntryFormatter));

        var dict = new Dictionary<string, List<int>>();
        dict.GetOrCreate("a", _ => new List<int>()).Add(1);
        // The factory runs only when the key is missing, so the second call adds to the same list.
        dict.GetOrCreate("a", _ => new List<int>()).Add(2);
        Assert.Equal(new[] { 1, 2 }, dict.Take("a"));
        // Take removes the entry, so a second Take returns null.
        Assert.Null(dict.Take("a"));
    }

    // U7
    [Fact]
    public void JsonDeepGetFollowsKeysAndIndexes()
    {
        // JSON numbers are held as decimals.
        var item = new SimpleJson2.JsonObject { ["name"] = "b", ["pos"] = new SimpleJson2.JsonArray { 1m, 2m, 3m } };
        var root = new SimpleJson2.JsonObject
        {
            ["items"] = new SimpleJson2.JsonArray { new SimpleJson2.JsonObject(), item },
            ["count"] = 2.7m
        };
        // Path segments are split on '/', and numeric segments index into arrays.
        Assert.Equal("b", root.DeepGet<string>("items/1/name"));
        Assert.Equal(new Vector3(1, 2, 3), root.DeepGet<Vector3>("items/1/pos"));
        // 2.7 narrows to 2 by truncation, the same as Cast does.
        Assert.Equal(2, root.DeepGet<int>("count"));
        // With a fallback, an index out of range or a missing key returns the fallback value
        // instead of throwing.
        Assert.Equal("none", root.DeepGet("items/5/name", () => "none"));
        Assert.Equal("none", root.DeepGet("items/0/name", () => "none"));
        Assert.Throws<IndexOutOfRangeException>(() => root.DeepGet<string>("items/5/name"));
        Assert.Throws<KeyNotFoundException>(() => root.DeepGet<string>("items/0/name"));
        Assert.Throws<InvalidCastException>(() => root.DeepGet<string>("count"));
        Assert.Equal(7, root.Get("missing", 7));
        // The "items" value is an array, not a number, so Get<int> yields 0.
        Assert.Equal(0, root.Get<int>("items"));
    }

    [Fact]
    public void JsonCastNarrowsDecimalsAndParsesStrings()
    {
        Assert.Equal(3, JSONUtils.Cast<int>(3.9m));
        Assert.Equal(42L, JSONUtils.Cast<long>("42"));
        Assert.Equal(1.5f, JSONUtils.Cast<float>(1.5m));
        Assert.True(JSONUtils.Cast<bool>("true"));
        // Enum names match without regard to case, and a number selects the enum member by value.
        Assert.Equal(Shade.Dark, JSONUtils.Cast<Shade>("dark"));
        Assert.Equal(Shade.Dark, JSONUtils.Cast<Shade>(1m));
        Assert.Throws<InvalidCastException>(() => JSONUtils.Cast<bool>(1m));
        var pairs = new SimpleJson2.JsonArray { new SimpleJson2.JsonArray { "k", 1m }, new SimpleJson2.JsonArray { 5m, 2m } };
        // Each two-element pair becomes a key and value; the pair whose first element is the
        // number 5 does not supply a key.
        Assert.Equal(new[] { "k" }, pairs.ToObject().Keys);
        Assert.Equal(1m, pairs.ToObject().GetNumber("k"));
    }

    [Fact]
    public void EscapeForJsonEscapesQuotesBackslashesAndControls()
    {
        Assert.Equal("a\\\"b\\\\c\\n\\t\\f", JSONUtils.EscapeForJson("a\"b\\c\n\t\f"));
        Assert.Null(JSONUtils.EscapeForJson(null));
        // Each component is written with four decimal places.
        Assert.Equal("{\"x\":1.5000,\"y\":0.0000,\"z\":-2.0000}", new Vector3(1.5f, 0, -2).ToJsonString());
    }

    // U8
    [Fact]
    public void MathAndPlatformExtensions()
    {
        // 5 lies halfway through 0 to 10, so it maps to 100 + 0.5 × 100 = 150.
        Assert.Equal(150f, 5f.Remap(0, 10, 100, 200));
        // The lower bound itself does not count as between.
        Assert.False(1f.Between(1, 2));
        Assert.True(1f.NearlyEqual(1.000001f));
        // 1000 is 1111101000 in binary, and its highest set bit is bit 9, worth 512.
        Assert.Equal(9, 1000.OrdinalOfHighestBit());
        Assert.Throws<InvalidOperationException>(() => (-1).OrdinalOfHighestBit());
        Assert.True(RuntimePlatform.Android.IsMobilePlatform());
        Assert.True(RuntimePlatform.WindowsEditor.IsDesktop());
        Assert.False(RuntimePlatform.OSXEditor.IsPlayer());
        Assert.True(RuntimePlatform.LinuxPlayer.IsPlayer());
        Assert.False(RuntimePlatform.LinuxPlayer.IsDesktop());
    }

    // U9
    [Fact]
    public void PerfTimerAndLogUtilFormat()
    {
        var timer = new PerfTimer("load");
        timer.RecordCompletion("step");
        // The report has a header line, one indented line for each recorded step, and a total.
        var lines = timer.Report().Split(Environment.NewLine);
        Assert.Equal("PerfTimer: load", lines[0]);
        Assert.Matches(@"^    step: \d+ms$", lines[1]);
        Assert.Matches(@"^Total: \d+ms$", lines[2]);

        // The count limits how many items are joined, a count above the length joins them all, and
        // -1 joins them all using the given separator and transform.
        Assert.Equal("a, b", new List<string> { "a", "b", "c" }.AsDelimitedString(2));
        Assert.Equal("a, b, c", new List<string> { "a", "b", "c" }.AsDelimitedString(5));
        Assert.Equal("A|B|C", new List<string> { "a", "b", "c" }.AsDelimitedString(-1, "|", s => s.ToUpper()));
        Assert.EndsWith("] hi 1", LogUtil.FormatWithTimestamp("hi {0}", 1));
        // TS prints the seconds since LogUtil.Start to three decimals, so 1.5 s gives "[1.500] m".
        Assert.Equal("[1.500] m", LogUtil.TS("m", LogUtil.Start.AddSeconds(1.5)));
    }

    private class Greeter
    {
        private string Greet(int n) => "hi " + n;
    }

    [Fact]
    public void MethodCacheCompilesAndCachesPrivateMethods()
    {
        // The first delegate parameter receives the instance, and the rest are the method's own
        // parameters.
        var cache = new MethodCache<Func<object, int, string>>("Greet");
        var greet = cache.GetDelegate(typeof(Greeter));
        Assert.Equal("hi 3", greet(new Greeter(), 3));
        // A second lookup for the same type returns the same cached delegate.
        Assert.Same(greet, cache.GetDelegate(typeof(Greeter)));
        Assert.Null(cache.GetDelegate(typeof(PoolProbe)));
        // A delegate type that does not fit the method gives null, and the error is logged.
        Assert.Null(new MethodCache<Func<object, string>>("Greet").GetDelegate(typeof(Greeter)));
    }

    // U11
    [Fact]
    public void DalveliaColorsHoldTheBrandValues()
    {
        var turquoise = DALVELIAColor.Turquoise;
        // Compares the constant's r, g, b and a byte channels.
        Assert.Equal(new byte[] { 51, 199, 204, 255 }, new[] { turquoise.r, turquoise.g, turquoise.b, turquoise.a });
    }

    // U10: keys set now are what the next frame reads.
    [Fact]
    public void KeyboardShortcutsCombineModifiersWithKeys()
    {
        // Clears any held keys both before and after, so key state cannot leak between tests.
        Input.ResetInputAxes();
        try
        {
            Input.SetKey(KeyCode.RightCommand, true);
            Input.SetKey(KeyCode.LeftAlt, true);
            Input.SetKey(KeyCode.P, true);
            EngineLoop.Step(0.1f);
            // In the first frame after P goes down, with RightCommand and LeftAlt held, the Down
            // check is true.
            Assert.True(KeyboardShortcuts.IsCommandAltDown(KeyCode.P));
            // Command also satisfies the Ctrl-or-Cmd check.
            Assert.True(KeyboardShortcuts.IsCtrlCmdDown(KeyCode.P));
            Assert.False(KeyboardShortcuts.IsShiftAltDown(KeyCode.P));
            EngineLoop.Step(0.1f);
            // In the next frame P is still held, so Down is false but Pressed is true.
            Assert.False(KeyboardShortcuts.IsCommandAltDown(KeyCode.P));
            Assert.True(KeyboardShortcuts.IsCommandAltPressed(KeyCode.P));
            Input.SetKey(KeyCode.P, false);
            Input.SetKey(KeyCode.LeftShift, true);
            EngineLoop.Step(0.1f);
            // Releasing P fires Up in the following frame, and with Shift now held alongside Alt,
            // the Shift-Alt pressed check is true.
            Assert.True(KeyboardShortcuts.IsCommandAltUp(KeyCode.P));
            Assert.True(KeyboardShortcuts.IsShiftAltPressed());
            Assert.False(KeyboardShortcuts.IsPrimaryReturnDown());
        }
        finally
        {
            Input.ResetInputAxes();
        }
    }
}
