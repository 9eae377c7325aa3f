/*
 * Names a layout label and holds its list of LabelBehavior entries. The list is null until set and
 * is shared by reference.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class LayoutLabel {
    private string _name;
    private IList<LabelBehavior> _behaviors;

    public string name {
      get {
        return _name;
      }
      set {
        this._name = value;
      }
    }

    public IList<LabelBehavior> behaviors {
      get {
        return _behaviors;
      }
      set {
        this._behaviors = value;
      }
    }

  }

}
