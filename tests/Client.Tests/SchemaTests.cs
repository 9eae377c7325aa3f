/*
 * Checks the generated Thrift structs and the pooled event and API records of the client schema.
 * Builder helpers create fully populated structs, and Bytes serialises them through a binary
 * protocol over a memory buffer. The Thrift tests then read the bytes back and check equality,
 * hash codes, field ids, required-field errors and the skipping of unknown fields. The
 * pooled-record tests obtain records, release them, and check that children are nulled and that
 * the same instances come back from their pools. The last test checks the defaults that the API
 * record constructors set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.syletix.data.schema;
using com.syletix.schema.api;
using com.syletix.schema.events;
using com.syletix.schema.events.actions;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;
using Transform = com.syletix.schema.api.Transform;

public class SchemaTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so the engine loop is reset before each one.
    /// </summary>
    public SchemaTests()
    {
        UnityEngine.EngineLoop.Reset();
    }

    // ---- D1: Thrift structs through the binary protocol ----

    static ThreeJSSceneObject SceneObject(int id) =>
        new ThreeJSSceneObject(id, 1.5, -2, 3, 0.1, 0.2, 0.3, 0.9, 1, 2, 4, true);

    static ThreeJSMesh Mesh() => new ThreeJSMesh(4, "geo", "mat", new ThreeJSZalratorFlags());

    /// <summary>
    /// 1L &lt;&lt; 40 is 1099511627776, which is beyond Int32 range, so the i64 field must keep all
    /// 64 bits through a round trip; 255 in the byte array and the negative double cover sign
    /// handling.
    /// </summary>
    static ThreeJSTexture Texture() =>
        new ThreeJSTexture("uuid", 1L << 40, "src", new byte[] { 1, 2, 255 }, true, 0.5, -0.5, 2, 3, 7);

    static ThreeJSScene Scene() => new ThreeJSScene(new List<ThreeJSGeometry> { new ThreeJSGeometry() },
        new List<ThreeJSMaterial> { new ThreeJSMaterial() }, new List<ThreeJSMesh> { Mesh() },
        new List<ThreeJSTexture> { Texture() }, true);

    /// <summary>
    /// The update holds two nested scene objects and a negative removal id, so it covers both a
    /// list of structs and a list of i32 values.
    /// </summary>
    static ThreeJSUpdate Update() => new ThreeJSUpdate(9)
    {
        SceneObjectUpdates = new List<ThreeJSSceneObject> { SceneObject(1), SceneObject(2) },
        SceneObjectsToRemove = new List<int> { 5, -6 },
    };

    /// <summary>
    /// Only slot 0's name and numeric value and slot 9's string value are set; the explicit 0.0
    /// must still be written, and "zé" needs a non-ASCII character to survive the string encoding.
    /// </summary>
    static BindCallMessage Bind() => new BindCallMessage("bind", 42)
    {
        ThreeJSUpdate = Update(), ThreeJSScene = Scene(), ArgumentObjectType = "Options",
        ArgumentObjectArg0Name = "a", ArgumentObjectArg0NumericValue = 0.0, ArgumentObjectArg9StringValue = "zé",
    };

    /// <summary>
    /// Each enumeration calls the builders again, so every theory case gets fresh instances typed
    /// as TBase.
    /// </summary>
    public static TheoryData<TBase> Structs => new TheoryData<TBase>
    {
        Bind(), Update(), Scene(), Mesh(), Texture(), SceneObject(3),
    };

    /// <summary>
    /// Runs a writer against a fresh binary protocol over an empty buffer and returns the bytes
    /// written; a nonzero RecursionDepth afterwards would mean some Write did not balance its depth
    /// changes.
    /// </summary>
    static byte[] Bytes(Action<TProtocol> write)
    {
        var buffer = new TMemoryBuffer();
        var prot = new TBinaryProtocol(buffer);
        write(prot);
        Assert.Equal(0, prot.RecursionDepth);
        return buffer.GetBuffer();
    }

    [Fact]
    public void BindCallMessage_WritesAndReadsBackThroughTheBinaryProtocol()
    {
        var sent = Bind();
        var received = new BindCallMessage();
        // The Write method group is passed straight to Bytes as the writer action.
        received.Read(new TBinaryProtocol(new TMemoryBuffer(Bytes(sent.Write))));

        Assert.Equal(sent, received);
        Assert.Equal("bind", received.BindingName);
        Assert.Equal(0.0, received.ArgumentObjectArg0NumericValue);
        // Slot 1 was never set, so it reads back as null rather than zero.
        Assert.Null(received.ArgumentObjectArg1NumericValue);
        Assert.Equal("zé", received.ArgumentObjectArg9StringValue);
        Assert.Equal(new[] { 5, -6 }, received.ThreeJSUpdate.SceneObjectsToRemove);
        // ToString starts with the type name followed by the required fields.
        Assert.StartsWith("BindCallMessage(BindingName: bind, RequestID: 42", received.ToString());
        // Changing a single optional field must break equality, so Equals compares optional fields
        // as well as required ones.
        received.ArgumentObjectArg9StringValue = "other";
        Assert.NotEqual(sent, received);
    }

    [Theory]
    [MemberData(nameof(Structs))]
    public void EveryStruct_RoundTripsEqual_WithDepthBackAtZero(TBase sent)
    {
        var buffer = new TMemoryBuffer(Bytes(sent.Write));
        var prot = new TBinaryProtocol(buffer);
        // Creates an empty instance of the same concrete type, so one theory covers every struct
        // in Structs.
        var received = (TBase)Activator.CreateInstance(sent.GetType());
        received.Read(prot);

        Assert.Equal(sent, received);
        Assert.Equal(sent.GetHashCode(), received.GetHashCode());
        Assert.Equal(0, prot.RecursionDepth);
        // Zero bytes left shows that Read consumed exactly what Write produced, including the
        // closing stop field.
        Assert.Equal(0, buffer.Remaining);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(4)]
    [InlineData(9)]
    public void BindCallMessage_PutsSlotNOnIds6Plus3N_AndSkipsNullOptionals(int slot)
    {
        var message = new BindCallMessage("b", 1);
        var type = typeof(BindCallMessage);
        type.GetProperty($"ArgumentObjectArg{slot}Name").SetValue(message, "n");
        // An empty string and 0.0 are set on purpose: they are non-null values and must still be
        // written.
        type.GetProperty($"ArgumentObjectArg{slot}StringValue").SetValue(message, "");
        type.GetProperty($"ArgumentObjectArg{slot}NumericValue").SetValue(message, 0.0);

        var prot = new TBinaryProtocol(new TMemoryBuffer(Bytes(message.Write)));
        var ids = new List<int>();
        // Walks the raw field headers by hand, recording each id and skipping each value by its
        // wire type until the stop field.
        prot.ReadStructBegin();
        for (var field = prot.ReadFieldBegin(); field.Type != TType.Stop; field = prot.ReadFieldBegin())
        {
            ids.Add(field.ID);
            TProtocolUtil.Skip(prot, field.Type);
        }

        // Only the two required ids and the chosen slot's three ids appear; every null optional,
        // including the unset nested structs, is left off the wire.
        Assert.Equal(new[] { 1, 2, 6 + 3 * slot, 7 + 3 * slot, 8 + 3 * slot }, ids);
    }

    [Theory]
    [InlineData(typeof(BindCallMessage))]
    [InlineData(typeof(ThreeJSUpdate))]
    [InlineData(typeof(ThreeJSScene))]
    [InlineData(typeof(ThreeJSMesh))]
    [InlineData(typeof(ThreeJSTexture))]
    [InlineData(typeof(ThreeJSSceneObject))]
    public void MissingRequiredField_ThrowsInvalidData_WithDepthBackAtZero(Type structType)
    {
        // A geometry with no fields writes only the stop field, so every target's required fields
        // are missing from this stream.
        var empty = Bytes(p => new ThreeJSGeometry().Write(p)); // a struct with no fields at all
        var prot = new TBinaryProtocol(new TMemoryBuffer(empty));
        var target = (TBase)Activator.CreateInstance(structType);

        var error = Assert.Throws<TProtocolException>(() => target.Read(prot));
        Assert.Equal(TProtocolException.INVALID_DATA, error.Type);
        // The depth must return to zero even though Read threw partway through.
        Assert.Equal(0, prot.RecursionDepth);
    }

    [Fact]
    public void UnknownFieldIds_AndKnownIdsOfTheWrongType_AreSkipped()
    {
        // Writes id 99 (a list holding a nested struct) and id 100, which are unknown, then id 1
        // with type I32 although SceneObjectUpdates is a list, and finally a valid Index on id 3.
        var stream = Bytes(p =>
        {
            p.WriteStructBegin(new TStruct("ThreeJSUpdate"));
            p.WriteFieldBegin(new TField("future", TType.List, 99));
            p.WriteListBegin(new TList(TType.Struct, 1));
            SceneObject(7).Write(p);
            p.WriteListEnd();
            p.WriteFieldBegin(new TField("future2", TType.String, 100));
            p.WriteString("ignored");
            p.WriteFieldBegin(new TField("SceneObjectUpdates", TType.I32, 1));
            p.WriteI32(123);
            p.WriteFieldBegin(new TField("Index", TType.I32, 3));
            p.WriteI32(8);
            p.WriteFieldStop();
        });
        var buffer = new TMemoryBuffer(stream);
        var update = new ThreeJSUpdate();
        update.Read(new TBinaryProtocol(buffer));

        Assert.Equal(8, update.Index);
        // The field with the wrong type was skipped rather than read, so the list stays null.
        Assert.Null(update.SceneObjectUpdates);
        // Nothing is left over, so skipping also consumed the nested struct inside the unknown
        // list.
        Assert.Equal(0, buffer.Remaining);
    }

    [Fact]
    public void SceneObject_FlippedHandedPositionAndScale_ComeFromItsFields()
    {
        var sceneObject = SceneObject(1);

        // The builder passes position (1.5, -2, 3); the flipped-handed form negates z to give
        // (1.5, -2, -3), and scale comes from the later arguments (1, 2, 4).
        Assert.Equal(new UnityEngine.Vector3(1.5f, -2f, -3f), sceneObject.FlippedHandedPosition);
        Assert.Equal(new UnityEngine.Vector3(1f, 2f, 4f), sceneObject.Scale);
    }

    // ---- D2: pooled event records ----

    [Fact]
    public void StartEvent_ObtainLinksTheUnit_AndUnityEventReleaseReturnsIt()
    {
        var unityEvent = new UnityEvent();
        // Obtain takes its child records from pools and links the new unit into the event's
        // unity_event_unit.
        var start = UnityStartEvent.Obtain(unityEvent);
        var session = start.unity_session_info;

        Assert.Same(start, unityEvent.unity_event_unit);
        Assert.NotNull(session);
        Assert.Empty(start.unity_system_info.gamepads);

        // Releasing the parent event also releases the unit and its children, and nulls the
        // references on both sides.
        unityEvent.Release();

        Assert.Null(unityEvent.unity_event_unit);
        Assert.Null(start.unity_session_info);
        Assert.Null(start.unity_system_info);
        // Fifty obtains give the pool room to hand out other instances first; the released session
        // must be among them.
        Assert.Contains(session, Enumerable.Range(0, 50).Select(_ => UnitySessionInfo.Obtain()).ToList());
    }

    [Fact]
    public void Transform_ObtainBuildsChildren_FillCopiesTheEngineTransform_ReleaseReturnsAndNullsThem()
    {
        var go = new UnityEngine.GameObject("browser");
        go.transform.position = new UnityEngine.Vector3(1, 2, 3);
        go.transform.localScale = new UnityEngine.Vector3(2, 2, 2);
        var info = WebBrowserInfo.Obtain(go.transform, 4f, true, "https://example.invalid");
        var transform = info.transform;
        var position = transform.position;

        // Position and scale are separate pooled Vector3 instances, so writing one cannot change
        // the other.
        Assert.NotSame(transform.position, transform.scale);
        Assert.Equal(new UnityEngine.Vector3(1, 2, 3), position.ToVector3());
        Assert.Equal(2f, transform.scale.x);
        // A new GameObject has the identity rotation, and w = 1 shows that the rotation was copied
        // from the engine transform.
        Assert.Equal(1f, transform.rotation.w);

        // Releasing only the child transform nulls its three parts and returns them to their
        // pools.
        transform.Release();

        Assert.Null(transform.position);
        Assert.Null(transform.rotation);
        Assert.Null(transform.scale);
        Assert.Contains(position, Enumerable.Range(0, 50).Select(_ => com.syletix.schema.api.Vector3.Obtain()).ToList());
    }

    [Fact]
    public void HeartbeatEvent_ReleasesAndNullsEveryChild_IncludingTheBenchmark()
    {
        var unityEvent = new UnityEvent();
        var heartbeat = UnityHeartbeatEvent.Obtain(unityEvent);
        heartbeat.copresent_players.Add(PlayerCopresence.Obtain(2f, true, 7, false));
        // The benchmark is attached after Obtain, and Release must still release and null it.
        heartbeat.unity_benchmark_heartbeat = UnityBenchmarkHeartbeat.Obtain();

        Assert.Same(heartbeat, unityEvent.unity_event_unit);
        Assert.NotNull(heartbeat.player_transform.position);

        heartbeat.Release();

        Assert.Null(heartbeat.player_transform);
        Assert.Null(heartbeat.unity_device_status);
        Assert.Null(heartbeat.copresent_players);
        Assert.Null(heartbeat.web_browsers);
        Assert.Null(heartbeat.unity_benchmark_heartbeat);
    }

    /// <summary>
    /// Finds every releasable record type in the schema assembly that has a parameterless Obtain,
    /// and passes full type names as strings so that each case has a plain, serialisable argument.
    /// </summary>
    public static IEnumerable<object[]> PooledRecordTypes() =>
        typeof(IReleasableAvroRecord).Assembly.GetTypes()
            .Where(t => typeof(IReleasableAvroRecord).IsAssignableFrom(t) && t.GetMethod("Obtain", Type.EmptyTypes) != null)
            .Select(t => new object[] { t.FullName });

    [Theory]
    [MemberData(nameof(PooledRecordTypes))]
    public void EveryPooledRecord_ComesBackFromItsOwnPool_AfterRelease(string typeName)
    {
        // Resolves the name back to its type and looks up its Obtain method again.
        var obtain = typeof(IReleasableAvroRecord).Assembly.GetType(typeName).GetMethod("Obtain", Type.EmptyTypes);
        var record = (IReleasableAvroRecord)obtain.Invoke(null, null);

        record.Release();

        // The released record must be among fifty later obtains from the same type's pool.
        Assert.Contains(record, Enumerable.Range(0, 50).Select(_ => obtain.Invoke(null, null)).ToList());
    }

    // ---- D3: API records' constructor defaults ----

    [Fact]
    public void ApiRecords_StartAtIdentityScaleAndRotation()
    {
        var enclosure = new LayoutEnclosure();
        var selector = new SelectorConfig();
        var rotation = new com.syletix.schema.api.Quaternion();

        // The enclosure starts at unit scale and zero resolution, and its position and rotation
        // are separate objects.
        Assert.Equal(new UnityEngine.Vector3(1, 1, 1), enclosure.scale.ToVector3());
        Assert.Equal(new UnityEngine.Vector3(0, 0, 0), enclosure.resolution.ToVector3());
        Assert.NotSame(enclosure.position, enclosure.rotation);
        Assert.Equal(new UnityEngine.Vector3(1, 1, 1), new LayoutLink().scale.ToVector3());
        Assert.Equal(new UnityEngine.Vector3(1, 1, 1), new LayoutTeleporter().scale.ToVector3());
        // Both selector scales default to 1, its local position is zero and its apps list is not
        // created.
        Assert.Equal((1f, 1f), (selector.local_scale, selector.scale));
        Assert.Equal(new UnityEngine.Vector3(0, 0, 0), selector.local_position.ToVector3());
        Assert.Null(selector.apps);
        // A new quaternion starts as the identity (0, 0, 0, 1).
        Assert.Equal((0f, 0f, 0f, 1f), (rotation.x, rotation.y, rotation.z, rotation.w));
    }
}
