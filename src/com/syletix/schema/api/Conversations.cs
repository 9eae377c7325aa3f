/*
 * Pairs a list of Conversation items with a Pagination value for one page of results. Both fields
 * start null and are shared by reference.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Conversations {
    private IList<Conversation> _conversations;
    private Pagination _pagination;

    public IList<Conversation> conversations {
      get {
        return _conversations;
      }
      set {
        this._conversations = value;
      }
    }

    public Pagination pagination {
      get {
        return _pagination;
      }
      set {
        this._pagination = value;
      }
    }

  }

}
