/*
 * Holds the personal display homepages as a list of strings, plus a flag for forcing the homepage
 * on space entry.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class LayoutPersonalDisplay {
    /// <summary>
    /// The flag defaults to false, and the list may be null or empty.
    /// </summary>
    private bool _force_homepage_on_space_entry;
    private IList<string> _homepages;

    public bool force_homepage_on_space_entry {
      get {
        return _force_homepage_on_space_entry;
      }
      set {
        this._force_homepage_on_space_entry = value;
      }
    }

    public IList<string> homepages {
      get {
        return _homepages;
      }
      set {
        this._homepages = value;
      }
    }

  }

}
