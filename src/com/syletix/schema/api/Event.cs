/*
 * Carries every field of one event as a plain data object: identity and owner ids, timestamps,
 * display text, image URLs at several sizes, access and lock flags, counters, an optional Space,
 * and lists of hosted content and tags. Every property reads or replaces its backing field with no
 * checks or derived values. Any rule linking fields, such as start coming before end, is not
 * enforced here.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Event {
    /// <summary>
    /// event_type is an unconstrained string; no enumeration restricts its values.
    /// </summary>
    private string _event_type;
    /// <summary>
    /// Timestamps use long?, so null means the value was absent; this class does not define their
    /// unit.
    /// </summary>
    private long? _created_at;
    private long? _updated_at;
    private string _preview_image_url;
    private string _description;
    private string _name;
    /// <summary>
    /// start_time, end_time, open_time and close_time are independent fields. Nothing here checks
    /// their order, so an open time after the close time is stored as given.
    /// </summary>
    private long? _start_time;
    private long? _end_time;
    private long? _open_time;
    private long? _close_time;
    private string _event_organizer_name;
    private string _event_organizer_url;
    private string _default_primary_display_url;
    /// <summary>
    /// The two admin_lock flags are plain bools that default to false when not set.
    /// </summary>
    private bool _admin_lock_primary_display;
    private bool _admin_lock_primary_enclosure;
    /// <summary>
    /// The personal display homepage is a single string here, while LayoutPersonalDisplay keeps a
    /// list of homepages.
    /// </summary>
    private string _personal_display_browser_homepage_url;
    /// <summary>
    /// vrstream, like every bool in this class, cannot tell false apart from never assigned.
    /// </summary>
    private bool _vrstream;
    /// <summary>
    /// event_id is separate from space_template_id and from the nested Space object, and none of
    /// them are checked against each other.
    /// </summary>
    private long? _event_id;
    private long? _space_template_id;
    /// <summary>
    /// The Space is held by reference and is null when absent.
    /// </summary>
    private Space _space;
    /// <summary>
    /// Image and banner URLs are kept as separate strings per size; no fallback picks another size
    /// when one is null.
    /// </summary>
    private string _image_large;
    private string _image_medium;
    private string _image_small;
    private string _image_thumbnail;
    private string _banner_image_large;
    private string _banner_image_medium;
    private string _banner_image_small;
    /// <summary>
    /// Stored as a string, not as a numeric id.
    /// </summary>
    private string _eventbrite_eid;
    /// <summary>
    /// favorite_count is an int defaulting to 0, and favorited is a separate bool; this class does
    /// not keep them in sync.
    /// </summary>
    private int _favorite_count;
    private bool _favorited;
    private bool _early_access;
    /// <summary>
    /// zalrator_url is held as given, with no format check.
    /// </summary>
    private string _zalrator_url;
    /// <summary>
    /// Null until set. The getter hands back the same list, so callers that add items through it
    /// change this event.
    /// </summary>
    private IList<HostedContent> _hosted_contents;
    /// <summary>
    /// user_id is independent of event_id and of any id inside space.
    /// </summary>
    private long? _user_id;
    private string _tagline;
    /// <summary>
    /// disable_recording and featured default to false, like the other bools.
    /// </summary>
    private bool _disable_recording;
    private bool _featured;
    /// <summary>
    /// tag_list follows the same sharing rule as hosted_contents: no copy is made on set or get.
    /// </summary>
    private IList<string> _tag_list;
    /// <summary>
    /// instructions is free text with no length limit in this class.
    /// </summary>
    private string _instructions;
    /// <summary>
    /// enforcement_reason is only a string, and this class attaches no behaviour to it.
    /// </summary>
    private string _enforcement_reason;

    public string event_type {
      get {
        return _event_type;
      }
      set {
        this._event_type = value;
      }
    }

    public long? created_at {
      get {
        return _created_at;
      }
      set {
        this._created_at = value;
      }
    }

    public long? updated_at {
      get {
        return _updated_at;
      }
      set {
        this._updated_at = value;
      }
    }

    public string preview_image_url {
      get {
        return _preview_image_url;
      }
      set {
        this._preview_image_url = value;
      }
    }

    public string description {
      get {
        return _description;
      }
      set {
        this._description = value;
      }
    }

    public string name {
      get {
        return _name;
      }
      set {
        this._name = value;
      }
    }

    public long? start_time {
      get {
        return _start_time;
      }
      set {
        this._start_time = value;
      }
    }

    public long? end_time {
      get {
        return _end_time;
      }
      set {
        this._end_time = value;
      }
    }

    public long? open_time {
      get {
        return _open_time;
      }
      set {
        this._open_time = value;
      }
    }

    public long? close_time {
      get {
        return _close_time;
      }
      set {
        this._close_time = value;
      }
    }

    public string event_organizer_name {
      get {
        return _event_organizer_name;
      }
      set {
        this._event_organizer_name = value;
      }
    }

    public string event_organizer_url {
      get {
        return _event_organizer_url;
      }
      set {
        this._event_organizer_url = value;
      }
    }

    public string default_primary_display_url {
      get {
        return _default_primary_display_url;
      }
      set {
        this._default_primary_display_url = value;
      }
    }

    public bool admin_lock_primary_display {
      get {
        return _admin_lock_primary_display;
      }
      set {
        this._admin_lock_primary_display = value;
      }
    }

    public bool admin_lock_primary_enclosure {
      get {
        return _admin_lock_primary_enclosure;
      }
      set {
        this._admin_lock_primary_enclosure = value;
      }
    }

    public string personal_display_browser_homepage_url {
      get {
        return _personal_display_browser_homepage_url;
      }
      set {
        this._personal_display_browser_homepage_url = value;
      }
    }

    public bool vrstream {
      get {
        return _vrstream;
      }
      set {
        this._vrstream = value;
      }
    }

    public long? event_id {
      get {
        return _event_id;
      }
      set {
        this._event_id = value;
      }
    }

    public long? space_template_id {
      get {
        return _space_template_id;
      }
      set {
        this._space_template_id = value;
      }
    }

    /// <summary>
    /// Replacing the Space does not update space_template_id.
    /// </summary>
    public Space space {
      get {
        return _space;
      }
      set {
        this._space = value;
      }
    }

    public string image_large {
      get {
        return _image_large;
      }
      set {
        this._image_large = value;
      }
    }

    public string image_medium {
      get {
        return _image_medium;
      }
      set {
        this._image_medium = value;
      }
    }

    public string image_small {
      get {
        return _image_small;
      }
      set {
        this._image_small = value;
      }
    }

    public string image_thumbnail {
      get {
        return _image_thumbnail;
      }
      set {
        this._image_thumbnail = value;
      }
    }

    public string banner_image_large {
      get {
        return _banner_image_large;
      }
      set {
        this._banner_image_large = value;
      }
    }

    public string banner_image_medium {
      get {
        return _banner_image_medium;
      }
      set {
        this._banner_image_medium = value;
      }
    }

    public string banner_image_small {
      get {
        return _banner_image_small;
      }
      set {
        this._banner_image_small = value;
      }
    }

    public string eventbrite_eid {
      get {
        return _eventbrite_eid;
      }
      set {
        this._eventbrite_eid = value;
      }
    }

    /// <summary>
    /// Any int is accepted, including negatives.
    /// </summary>
    public int favorite_count {
      get {
        return _favorite_count;
      }
      set {
        this._favorite_count = value;
      }
    }

    public bool favorited {
      get {
        return _favorited;
      }
      set {
        this._favorited = value;
      }
    }

    public bool early_access {
      get {
        return _early_access;
      }
      set {
        this._early_access = value;
      }
    }

    public string zalrator_url {
      get {
        return _zalrator_url;
      }
      set {
        this._zalrator_url = value;
      }
    }

    public IList<HostedContent> hosted_contents {
      get {
        return _hosted_contents;
      }
      set {
        this._hosted_contents = value;
      }
    }

    public long? user_id {
      get {
        return _user_id;
      }
      set {
        this._user_id = value;
      }
    }

    public string tagline {
      get {
        return _tagline;
      }
      set {
        this._tagline = value;
      }
    }

    public bool disable_recording {
      get {
        return _disable_recording;
      }
      set {
        this._disable_recording = value;
      }
    }

    public bool featured {
      get {
        return _featured;
      }
      set {
        this._featured = value;
      }
    }

    public IList<string> tag_list {
      get {
        return _tag_list;
      }
      set {
        this._tag_list = value;
      }
    }

    public string instructions {
      get {
        return _instructions;
      }
      set {
        this._instructions = value;
      }
    }

    public string enforcement_reason {
      get {
        return _enforcement_reason;
      }
      set {
        this._enforcement_reason = value;
      }
    }

  }

}
