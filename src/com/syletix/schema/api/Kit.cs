/*
 * Describes one kit: ids, owner id, name, a kit_type string, created and updated times, a list of
 * AssetBundle items, image strings in three sizes, and a featured flag. Each property only reads
 * or replaces its field.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Kit {
    /// <summary>
    /// id and kit_id are independent long? fields; neither is derived from the other.
    /// </summary>
    private long? _id;
    private long? _kit_id;
    private long? _user_id;
    private string _name;
    /// <summary>
    /// kit_type is free text with no allowed set of values in this class.
    /// </summary>
    private string _kit_type;
    private long? _created_at;
    private long? _updated_at;
    /// <summary>
    /// Null until set. The getter returns the same list, so adding bundles through it changes this
    /// kit.
    /// </summary>
    private IList<AssetBundle> _asset_bundles;
    /// <summary>
    /// Images are kept per size, and a null size is not filled from another.
    /// </summary>
    private string _image_original;
    private string _image_medium;
    private string _image_thumbnail;
    /// <summary>
    /// is_featured defaults to false when not set.
    /// </summary>
    private bool _is_featured;

    public long? id {
      get {
        return _id;
      }
      set {
        this._id = value;
      }
    }

    public long? kit_id {
      get {
        return _kit_id;
      }
      set {
        this._kit_id = value;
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

    public string name {
      get {
        return _name;
      }
      set {
        this._name = value;
      }
    }

    public string kit_type {
      get {
        return _kit_type;
      }
      set {
        this._kit_type = value;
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

    public IList<AssetBundle> asset_bundles {
      get {
        return _asset_bundles;
      }
      set {
        this._asset_bundles = value;
      }
    }

    public string image_original {
      get {
        return _image_original;
      }
      set {
        this._image_original = value;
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

    public string image_thumbnail {
      get {
        return _image_thumbnail;
      }
      set {
        this._image_thumbnail = value;
      }
    }

    public bool is_featured {
      get {
        return _is_featured;
      }
      set {
        this._is_featured = value;
      }
    }

  }

}
