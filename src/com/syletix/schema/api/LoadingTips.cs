/*
 * Pairs a list of LoadingTip records with a Pagination value for one page. Both fields start null
 * and are shared, not copied.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class LoadingTips {
    private IList<LoadingTip> _loading_tips;
    private Pagination _pagination;

    public IList<LoadingTip> loading_tips {
      get {
        return _loading_tips;
      }
      set {
        this._loading_tips = value;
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
