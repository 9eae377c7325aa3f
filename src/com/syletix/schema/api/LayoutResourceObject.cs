/*
 * Places one resource, named by a string, with a position, rotation and scale. The values are
 * stored as given, with no checks.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class LayoutResourceObject {
    private string _resource;
    private Vector3 _position;
    private Vector3 _rotation;
    /// <summary>
    /// Unlike LayoutResourceSpawner, this type also carries a scale.
    /// </summary>
    private Vector3 _scale;

    public string resource {
      get {
        return _resource;
      }
      set {
        this._resource = value;
      }
    }

    public Vector3 position {
      get {
        return _position;
      }
      set {
        this._position = value;
      }
    }

    public Vector3 rotation {
      get {
        return _rotation;
      }
      set {
        this._rotation = value;
      }
    }

    public Vector3 scale {
      get {
        return _scale;
      }
      set {
        this._scale = value;
      }
    }

  }

}
