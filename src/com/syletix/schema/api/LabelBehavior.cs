/*
 * Holds one named behaviour with a target label, a target tag and a list of role exceptions, all
 * as unchecked strings.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class LabelBehavior {
    private string _name;
    private string _target_label;
    private string _target_tag;
    /// <summary>
    /// Null until set. The list is shared, not copied, so changes made through the getter affect
    /// this object.
    /// </summary>
    private IList<string> _role_exceptions;

    public string name {
      get {
        return _name;
      }
      set {
        this._name = value;
      }
    }

    public string target_label {
      get {
        return _target_label;
      }
      set {
        this._target_label = value;
      }
    }

    public string target_tag {
      get {
        return _target_tag;
      }
      set {
        this._target_tag = value;
      }
    }

    public IList<string> role_exceptions {
      get {
        return _role_exceptions;
      }
      set {
        this._role_exceptions = value;
      }
    }

  }

}
