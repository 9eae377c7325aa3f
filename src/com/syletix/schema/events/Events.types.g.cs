using System;
using System.Collections.Generic;

namespace com.syletix.schema.events {
  public class Event
  {
  }

  public class PlayerCopresence : IReleasableAvroRecord {
    // Pooling hooks

    public static com.syletix.schema.events.PlayerCopresence Obtain(Nullable<global::System.Single> distance, Nullable<global::System.Boolean> mayBeVisible, Nullable<global::System.Int64> userId, Nullable<global::System.Boolean> isGhost) {
      var copresence = Pools.ObtainObject<com.syletix.schema.events.PlayerCopresence>();
      copresence.distance = distance;
      copresence.may_be_visible = mayBeVisible;
      copresence.user_id = userId;
      copresence.is_ghost = isGhost;
      return copresence;
    }

    public void Release () {
      Pools.ReleaseObject(this);
    }

    // fields

    private Nullable<global::System.Int64> _user_id;
    public Nullable<global::System.Int64> user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }

    private Nullable<global::System.Single> _distance;
    public Nullable<global::System.Single> distance
    {
      get { return _distance; }
      set { _distance = value; }
    }

    private Nullable<global::System.Boolean> _may_be_visible;
    public Nullable<global::System.Boolean> may_be_visible
    {
      get { return _may_be_visible; }
      set { _may_be_visible = value; }
    }

    private Nullable<global::System.Boolean> _is_ghost;
    public Nullable<global::System.Boolean> is_ghost
    {
      get { return _is_ghost; }
      set { _is_ghost = value; }
    }
  }

  public class BenchmarkStats {
    public int AverageVerts { get; set; }
    public int AverageTris { get; set; }
    public int AverageDrawCalls { get; set; }
    public int AverageBatchedDrawCalls { get; set; }
    public int UsedHeap { get; set; }
  }

  public class UnityBenchmarkHeartbeat : IReleasableAvroRecord {
    // Pooling hooks
    public static com.syletix.schema.events.UnityBenchmarkHeartbeat Obtain() {
      return Pools.ObtainObject<com.syletix.schema.events.UnityBenchmarkHeartbeat>();
    }

    public void Release () {
      Pools.ReleaseObject(this);
    }

    // fields

    private string _benchmark_suite;
    public string benchmark_suite {
      get { return _benchmark_suite; }
      set { _benchmark_suite = value; }
    }

    private string _benchmark_id;
    public string benchmark_id {
      get { return _benchmark_id; }
      set { _benchmark_id = value; }
    }

    private int _skipped_audio_ms;
    public int skipped_audio_ms {
      get { return _skipped_audio_ms; }
      set { _skipped_audio_ms = value; }
    }

    private int _dropped_audio_ms;
    public int dropped_audio_ms {
      get { return _dropped_audio_ms; }
      set { _dropped_audio_ms = value; }
    }

    private int _received_audio_ms;
    public int received_audio_ms {
      get { return _received_audio_ms; }
      set { _received_audio_ms = value; }
    }

    private int _sent_audio_ms;
    public int sent_audio_ms {
      get { return _sent_audio_ms; }
      set { _sent_audio_ms = value; }
    }

    private int _average_vertices_per_frame;
    public int average_vertices_per_frame {
      get { return _average_vertices_per_frame; }
      set { _average_vertices_per_frame = value; }
    }

    private int _average_triangles_per_frame;
    public int average_triangles_per_frame {
      get { return _average_triangles_per_frame; }
      set { _average_triangles_per_frame = value; }
    }

    private int _average_draw_calls_per_frame;
    public int average_draw_calls_per_frame {
      get { return _average_draw_calls_per_frame; }
      set { _average_draw_calls_per_frame = value; }
    }

    private int _average_batched_draw_calls_per_frame;
    public int average_batched_draw_calls_per_frame {
      get { return _average_batched_draw_calls_per_frame; }
      set { _average_batched_draw_calls_per_frame = value; }
    }

    private int _heap_memory;
    public int heap_memory {
      get { return _heap_memory; }
      set { _heap_memory = value; }
    }

    private int _incoming_photon_bytes;
    public int incoming_photon_bytes {
      get { return _incoming_photon_bytes; }
      set { _incoming_photon_bytes = value; }
    }

    private int _outgoing_photon_bytes;
    public int outgoing_photon_bytes {
      get { return _outgoing_photon_bytes; }
      set { _outgoing_photon_bytes = value; }
    }
  }

  public class UnityEvent : IReleasableAvroRecord
  {
    public void Release () {
      Pools.ReleaseObject(this);
      if (unity_event_unit != null) {
        ((IReleasableAvroRecord)unity_event_unit).Release();
        unity_event_unit = null;
      }
    }

    // fields

    private object _unity_event_unit;
    public object unity_event_unit
    {
      get { return _unity_event_unit; }
      set { _unity_event_unit = value; }
    }

    private Nullable<global::System.Int64> _current_space_id;
    public Nullable<global::System.Int64> current_space_id
    {
      get { return _current_space_id; }
      set { _current_space_id = value; }
    }
  }

  public class UnityHeartbeatEvent : IReleasableAvroRecord
  {
    // Pooling hooks

    public static com.syletix.schema.events.UnityHeartbeatEvent Obtain (UnityEvent unityEvent) {
      var unityHeartbeatEvent = Pools.ObtainObject<com.syletix.schema.events.UnityHeartbeatEvent>();
      unityHeartbeatEvent.player_transform = com.syletix.schema.api.Transform.Obtain();
      unityHeartbeatEvent.unity_device_status = Pools.ObtainObject<UnityDeviceStatus>();
      unityHeartbeatEvent.copresent_players = Pools.ObtainObject<System.Collections.Generic.List<PlayerCopresence>>();
      unityHeartbeatEvent.copresent_players.Clear();
      unityHeartbeatEvent.web_browsers = Pools.ObtainObject<System.Collections.Generic.List<WebBrowserInfo>>();
      unityHeartbeatEvent.web_browsers.Clear();
      unityEvent.unity_event_unit = unityHeartbeatEvent;
      return unityHeartbeatEvent;
    }

    public void Release () {
      if (unity_device_status != null) {
        Pools.ReleaseObject(unity_device_status);
        unity_device_status = null;
      }
      if (player_transform != null) {
        player_transform.Release();
        player_transform = null;
      }
      foreach (var copresence in copresent_players) {
        copresence.Release();
      }
      Pools.ReleaseObject((System.Collections.Generic.List<PlayerCopresence>) copresent_players);
      copresent_players = null;

      foreach (var webBrowser in web_browsers) {
        webBrowser.Release();
      }
      Pools.ReleaseObject((System.Collections.Generic.List<WebBrowserInfo>) web_browsers);
      web_browsers = null;

      if (unity_benchmark_heartbeat != null) {
        unity_benchmark_heartbeat.Release();
        unity_benchmark_heartbeat = null;
      }
      Pools.ReleaseObject(this);
    }

    // fields

    private int _fps;
    public int fps
    {
      get { return _fps; }
      set { _fps = value; }
    }

    private com.syletix.schema.api.Transform _player_transform;
    public com.syletix.schema.api.Transform player_transform
    {
      get { return _player_transform; }
      set { _player_transform = value; }
    }

    private IList<PlayerCopresence> _copresent_players;
    public IList<PlayerCopresence> copresent_players
    {
      get { return _copresent_players; }
      set { _copresent_players = value; }
    }

    private IList<WebBrowserInfo> _web_browsers;
    public IList<WebBrowserInfo> web_browsers
    {
      get { return _web_browsers; }
      set { _web_browsers = value; }
    }

    private UnityDeviceStatus _unity_device_status;
    public UnityDeviceStatus unity_device_status
    {
      get { return _unity_device_status; }
      set { _unity_device_status = value; }
    }

    private bool _is_muted;
    public bool is_muted
    {
      get { return _is_muted; }
      set { _is_muted = value; }
    }

    private float _max_temp;
    public float max_temp
    {
      get { return _max_temp; }
      set { _max_temp = value; }
    }

    private UnityBenchmarkHeartbeat _unity_benchmark_heartbeat;
    public UnityBenchmarkHeartbeat unity_benchmark_heartbeat
    {
      get { return _unity_benchmark_heartbeat; }
      set { _unity_benchmark_heartbeat = value; }
    }
  }

  public class UnitySessionInfo : IReleasableAvroRecord
  {
    // Pooling hooks

    public static com.syletix.schema.events.UnitySessionInfo Obtain() {
      return Pools.ObtainObject<com.syletix.schema.events.UnitySessionInfo>();
    }

    public void Release () {
      Pools.ReleaseObject(this);
    }

    // fields

    private com.syletix.schema.events.UnitySessionInfoRenderMode _render_mode;
    public com.syletix.schema.events.UnitySessionInfoRenderMode render_mode
    {
      get { return _render_mode; }
      set { _render_mode = value; }
    }

    private string _ip_address;
    public string ip_address
    {
      get { return _ip_address; }
      set { _ip_address = value; }
    }

    private com.syletix.schema.events.Location _location;
    public com.syletix.schema.events.Location location
    {
      get { return _location; }
      set { _location = value; }
    }
  }

  public class UnityStartEvent : IReleasableAvroRecord
  {
    // Pooling hooks

    public static com.syletix.schema.events.UnityStartEvent Obtain(UnityEvent unityEvent) {
      var unityStartEvent = Pools.ObtainObject<com.syletix.schema.events.UnityStartEvent>();
      unityStartEvent.unity_session_info = UnitySessionInfo.Obtain();
      unityStartEvent.unity_system_info = UnitySystemInfo.Obtain();
      unityEvent.unity_event_unit = unityStartEvent;
      return unityStartEvent;
    }

    public void Release () {
      Pools.ReleaseObject(this);
      if (unity_session_info != null) {
        unity_session_info.Release();
        unity_session_info = null;
      }
      if (unity_system_info != null) {
        unity_system_info.Release();
        unity_system_info = null;
      }
    }

    // fields

    private UnitySessionInfo _unity_session_info;
    public UnitySessionInfo unity_session_info
    {
      get { return _unity_session_info; }
      set { _unity_session_info = value; }
    }

    private UnitySystemInfo _unity_system_info;
    public UnitySystemInfo unity_system_info
    {
      get { return _unity_system_info; }
      set { _unity_system_info = value; }
    }
  }

  public class UnitySystemInfo : IReleasableAvroRecord
  {
    // Pooling hooks

    public static com.syletix.schema.events.UnitySystemInfo Obtain() {
      var unitySystemInfo = Pools.ObtainObject<com.syletix.schema.events.UnitySystemInfo>();
      unitySystemInfo.gamepads = Pools.ObtainObject<System.Collections.Generic.List<GamepadInfo>>();
      unitySystemInfo.gamepads.Clear();
      return unitySystemInfo;
    }

    public void Release () {
      foreach (var gamepad in gamepads) {
        Pools.ReleaseObject(gamepad);
      }
      Pools.ReleaseObject((System.Collections.Generic.List<GamepadInfo>) gamepads);
      Pools.ReleaseObject(this);
    }

    // fields

    private string _operating_system;
    public string operating_system
    {
      get { return _operating_system; }
      set { _operating_system = value; }
    }

    private Nullable<com.syletix.schema.events.UnitySystemInfoOperatingSystemType> _operating_system_type;
    public Nullable<com.syletix.schema.events.UnitySystemInfoOperatingSystemType> operating_system_type
    {
      get { return _operating_system_type; }
      set { _operating_system_type = value; }
    }

    private string _processor_type;
    public string processor_type
    {
      get { return _processor_type; }
      set { _processor_type = value; }
    }

    private Nullable<global::System.Int32> _processor_count;
    public Nullable<global::System.Int32> processor_count
    {
      get { return _processor_count; }
      set { _processor_count = value; }
    }

    private string _device_model;
    public string device_model
    {
      get { return _device_model; }
      set { _device_model = value; }
    }

	private string _device_name;
	public string device_name
	{
	  get { return _device_name; }
	  set { _device_name = value; }
	}

    private global::System.Nullable<com.syletix.schema.events.UnitySystemInfoDeviceType> _device_type;
    public global::System.Nullable<com.syletix.schema.events.UnitySystemInfoDeviceType> device_type
    {
      get { return _device_type; }
      set { _device_type = value; }
    }

    private string _device_product_name;
    public string device_product_name
    {
      get { return _device_product_name; }
      set { _device_product_name = value; }
    }

    private string _device_unique_identifier;
    public string device_unique_identifier
    {
      get { return _device_unique_identifier; }
      set { _device_unique_identifier = value; }
    }

    private global::System.Nullable<com.syletix.schema.events.UnitySystemInfoHMDType> _hmd_type;
    public global::System.Nullable<com.syletix.schema.events.UnitySystemInfoHMDType> hmd_type
    {
      get { return _hmd_type; }
      set { _hmd_type = value; }
    }

    private string _hmd_model;
    public string hmd_model
    {
      get { return _hmd_model; }
      set { _hmd_model = value; }
    }

    private string _hmd_version;
    public string hmd_version
    {
      get { return _hmd_version; }
      set { _hmd_version = value; }
    }

    private string _hmd_vendor;
    public string hmd_vendor
    {
      get { return _hmd_vendor; }
      set { _hmd_vendor = value; }
    }

    private string _graphics_device_name;
    public string graphics_device_name
    {
      get { return _graphics_device_name; }
      set { _graphics_device_name = value; }
    }

    private global::System.Int32 _graphics_device_id;
    public global::System.Int32 graphics_device_id
    {
      get { return _graphics_device_id; }
      set { _graphics_device_id = value; }
    }

    private string _graphics_device_version;
    public string graphics_device_version
    {
      get { return _graphics_device_version; }
      set { _graphics_device_version = value; }
    }

    private string _graphics_device_vendor;
    public string graphics_device_vendor
    {
      get { return _graphics_device_vendor; }
      set { _graphics_device_vendor = value; }
    }

    private global::System.Int32 _graphics_device_vendor_id;
    public global::System.Int32 graphics_device_vendor_id
    {
      get { return _graphics_device_vendor_id; }
      set { _graphics_device_vendor_id = value; }
    }

    private global::System.Int32 _graphics_shader_level;
    public global::System.Int32 graphics_shader_level
    {
      get { return _graphics_shader_level; }
      set { _graphics_shader_level = value; }
    }

    private global::System.Int32 _system_memory_size;
    public global::System.Int32 system_memory_size
    {
      get { return _system_memory_size; }
      set { _system_memory_size = value; }
    }

    private global::System.Int32 _graphics_memory_size;
    public global::System.Int32 graphics_memory_size
    {
      get { return _graphics_memory_size; }
      set { _graphics_memory_size = value; }
    }

    private global::System.Collections.Generic.IList<com.syletix.schema.events.GamepadInfo> _gamepads;
    public global::System.Collections.Generic.IList<com.syletix.schema.events.GamepadInfo> gamepads
    {
      get { return _gamepads; }
      set { _gamepads = value; }
    }

    private string _build_entitlement;
    public string build_entitlement
    {
      get { return _build_entitlement; }
      set { _build_entitlement = value; }
    }

    private string _control_scheme;
    public string control_scheme
    {
      get { return _control_scheme; }
      set { _control_scheme = value; }
    }

    private string _teleport_mode;
    public string teleport_mode
    {
      get { return _teleport_mode; }
      set { _teleport_mode = value; }
    }
  }

  public class WebBrowserInfo : IReleasableAvroRecord
  {
    // Pooling hooks

    public static com.syletix.schema.events.WebBrowserInfo Obtain (UnityEngine.Transform webBrowserTransform, float distance, bool mayBeVisible, string url) {
      var webBrowserInfo = Pools.ObtainObject<com.syletix.schema.events.WebBrowserInfo>();
      webBrowserInfo.transform = com.syletix.schema.api.Transform.Obtain();
      webBrowserInfo.transform.Fill(webBrowserTransform);
      webBrowserInfo.distance = distance;
      webBrowserInfo.may_be_visible = mayBeVisible;
      webBrowserInfo.url = url;
      return webBrowserInfo;
    }

    public void Release () {
      transform.Release();
      transform = null;
      Pools.ReleaseObject(this);
    }

    // fields

    private com.syletix.schema.api.Transform _transform;
    public com.syletix.schema.api.Transform transform
    {
      get { return _transform; }
      set { _transform = value; }
    }

    private float _distance;
    public float distance
    {
      get { return _distance; }
      set { _distance = value; }
    }

    private bool _may_be_visible;
    public bool may_be_visible
    {
      get { return _may_be_visible; }
      set { _may_be_visible = value; }
    }

    private string _url;
    public string url
    {
      get { return _url; }
      set { _url = value; }
    }
  }

  public class GamepadInfo {
    private string _name;
    public string name {
      get { return _name; }
      set { _name = value; }
    }
  }

  public class Location
  {
    private string _country;
    public string country
    {
      get { return _country; }
      set { _country = value; }
    }

    private string _country_iso;
    public string country_iso
    {
      get { return _country_iso; }
      set { _country_iso = value; }
    }

    private string _state;
    public string state
    {
      get { return _state; }
      set { _state = value; }
    }

    private string _state_iso;
    public string state_iso
    {
      get { return _state_iso; }
      set { _state_iso = value; }
    }

    private string _city;
    public string city
    {
      get { return _city; }
      set { _city = value; }
    }

    private string _postal_code;
    public string postal_code
    {
      get { return _postal_code; }
      set { _postal_code = value; }
    }

    private string _time_zone;
    public string time_zone
    {
      get { return _time_zone; }
      set { _time_zone = value; }
    }

    private float _lat;
    public float lat
    {
      get { return _lat; }
      set { _lat = value; }
    }

    private float _lon;
    public float lon
    {
      get { return _lon; }
      set { _lon = value; }
    }
  }
}
