/*
 * Holds one experience as a plain data object. It carries ids for itself, its owner and its space
 * template, a name and description, an aasm_state string, image and banner URLs by size, and an
 * optional Space. It also has mobile and desktop capacities, a public flag, default display and
 * enclosure URLs, an admin lock flag and a list of hosted content. Properties only read or replace
 * fields; no value is derived or validated.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Experience {
    /// <summary>
    /// All three ids are long?, so null marks an id that was not supplied.
    /// </summary>
    private long? _experience_id;
    private long? _user_id;
    private long? _space_template_id;
    private string _name;
    private string _description;
    /// <summary>
    /// aasm_state is kept as a raw string; this class defines no allowed states or transitions.
    /// </summary>
    private string _aasm_state;
    private string _image_large;
    private string _image_medium;
    private string _image_small;
    private string _banner_image_large;
    private string _banner_image_medium;
    private string _banner_image_small;
    /// <summary>
    /// The nested Space is separate from space_template_id, so changing one leaves the other as it
    /// was.
    /// </summary>
    private Space _space;
    private string _eventbrite_eid;
    /// <summary>
    /// Capacities are ints defaulting to 0, and any value is accepted, including a negative one.
    /// </summary>
    private int _mobile_capacity;
    private int _desktop_capacity;
    private bool _public;
    private string _default_primary_display_url;
    /// <summary>
    /// The enclosure URL sits beside the display URL, and both are free strings.
    /// </summary>
    private string _default_primary_enclosure_url;
    /// <summary>
    /// admin_lock_all is one bool defaulting to false, whereas Event has separate display and
    /// enclosure lock flags.
    /// </summary>
    private bool _admin_lock_all;
    /// <summary>
    /// Null until set and shared by reference, so edits made through the getter change this object.
    /// </summary>
    private IList<HostedContent> _hosted_contents;

    public long? experience_id {
      get {
        return _experience_id;
      }
      set {
        this._experience_id = value;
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

    public long? space_template_id {
      get {
        return _space_template_id;
      }
      set {
        this._space_template_id = value;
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

    public string description {
      get {
        return _description;
      }
      set {
        this._description = value;
      }
    }

    public string aasm_state {
      get {
        return _aasm_state;
      }
      set {
        this._aasm_state = value;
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

    public Space space {
      get {
        return _space;
      }
      set {
        this._space = value;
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

    public int mobile_capacity {
      get {
        return _mobile_capacity;
      }
      set {
        this._mobile_capacity = value;
      }
    }

    public int desktop_capacity {
      get {
        return _desktop_capacity;
      }
      set {
        this._desktop_capacity = value;
      }
    }

    public bool @public {
      get {
        return _public;
      }
      set {
        this._public = value;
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

    public string default_primary_enclosure_url {
      get {
        return _default_primary_enclosure_url;
      }
      set {
        this._default_primary_enclosure_url = value;
      }
    }

    public bool admin_lock_all {
      get {
        return _admin_lock_all;
      }
      set {
        this._admin_lock_all = value;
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

  }

}
