using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  /// <summary>
  /// Wraps an event list with no paging details. The list is null until assigned.
  /// </summary>
  public class Events {
    private IList<Event> _events;

    public IList<Event> events {
      get {
        return _events;
      }
      set {
        this._events = value;
      }
    }

  }

}
