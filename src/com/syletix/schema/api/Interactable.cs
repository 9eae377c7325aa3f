/*
 * Describes one interactable: two ids, a name, a class name, a config file name, a type string,
 * three availability flags, and created and updated times. The properties only read and replace
 * their fields.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Interactable {
    /// <summary>
    /// id and interactable_id are separate long? fields, and nothing here keeps them equal.
    /// </summary>
    private long? _id;
    private long? _interactable_id;
    private string _name;
    /// <summary>
    /// class_name and config_file_name are stored as plain strings; this class does not load or
    /// resolve them.
    /// </summary>
    private string _class_name;
    private string _config_file_name;
    /// <summary>
    /// interactable_type is free text with no fixed values here.
    /// </summary>
    private string _interactable_type;
    /// <summary>
    /// The three availability flags are independent bools defaulting to false, so an object built
    /// without them has all three false.
    /// </summary>
    private bool _available_for_admins;
    private bool _available_for_users;
    private bool _available_for_early_access;
    /// <summary>
    /// Timestamps are long?, so null means not supplied.
    /// </summary>
    private long? _created_at;
    private long? _updated_at;

    public long? id {
      get {
        return _id;
      }
      set {
        this._id = value;
      }
    }

    public long? interactable_id {
      get {
        return _interactable_id;
      }
      set {
        this._interactable_id = value;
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

    public string class_name {
      get {
        return _class_name;
      }
      set {
        this._class_name = value;
      }
    }

    public string config_file_name {
      get {
        return _config_file_name;
      }
      set {
        this._config_file_name = value;
      }
    }

    public string interactable_type {
      get {
        return _interactable_type;
      }
      set {
        this._interactable_type = value;
      }
    }

    public bool available_for_admins {
      get {
        return _available_for_admins;
      }
      set {
        this._available_for_admins = value;
      }
    }

    public bool available_for_users {
      get {
        return _available_for_users;
      }
      set {
        this._available_for_users = value;
      }
    }

    public bool available_for_early_access {
      get {
        return _available_for_early_access;
      }
      set {
        this._available_for_early_access = value;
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

  }

}
