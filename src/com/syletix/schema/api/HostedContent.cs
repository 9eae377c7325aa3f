/*
 * Describes one hosted content item by id, name, a type string, a beam_url and an image string,
 * all as plain get/set values.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class HostedContent {
    private long? _hosted_content_id;
    private string _name;
    /// <summary>
    /// hosted_content_type is free text; this class neither restricts nor interprets it.
    /// </summary>
    private string _hosted_content_type;
    /// <summary>
    /// beam_url and image are stored as given, with no URL check.
    /// </summary>
    private string _beam_url;
    private string _image;

    public long? hosted_content_id {
      get {
        return _hosted_content_id;
      }
      set {
        this._hosted_content_id = value;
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

    public string hosted_content_type {
      get {
        return _hosted_content_type;
      }
      set {
        this._hosted_content_type = value;
      }
    }

    public string beam_url {
      get {
        return _beam_url;
      }
      set {
        this._beam_url = value;
      }
    }

    public string image {
      get {
        return _image;
      }
      set {
        this._image = value;
      }
    }

  }

}
