/*
 * Pairs a list of HostedContent items with a Pagination value. Both start null and are handed back
 * as the same references that were set.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class HostedContents {
    private IList<HostedContent> _hosted_contents;
    private Pagination _pagination;

    public IList<HostedContent> hosted_contents {
      get {
        return _hosted_contents;
      }
      set {
        this._hosted_contents = value;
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
