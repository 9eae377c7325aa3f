/*
 * Wraps a list of Credit items, null until set. Unlike several sibling list types, it carries no
 * Pagination.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Credits {
    private IList<Credit> _credits;

    public IList<Credit> credits {
      get {
        return _credits;
      }
      set {
        this._credits = value;
      }
    }

  }

}
