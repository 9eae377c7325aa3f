using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  /// <summary>
  /// A list of attendance figures with no paging details. The list is null until set.
  /// </summary>
  public class EventPresences {
    private IList<EventPresence> _events;

    public IList<EventPresence> events {
      get {
        return _events;
      }
      set {
        this._events = value;
      }
    }

  }

}
