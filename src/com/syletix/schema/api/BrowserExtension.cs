/*
 * Groups two SelectorConfig values and one ChromaKey under a single object. Each property just
 * reads or replaces its backing field, and each is null until assigned.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class BrowserExtension {
    private SelectorConfig _lets_play_apps;
    private SelectorConfig _app_selector;
    private ChromaKey _chroma_key;

    public SelectorConfig lets_play_apps {
      get {
        return _lets_play_apps;
      }
      set {
        this._lets_play_apps = value;
      }
    }

    public SelectorConfig app_selector {
      get {
        return _app_selector;
      }
      set {
        this._app_selector = value;
      }
    }

    /// <summary>
    /// The ChromaKey is held by reference, so changes made to it later show through here.
    /// </summary>
    public ChromaKey chroma_key {
      get {
        return _chroma_key;
      }
      set {
        this._chroma_key = value;
      }
    }

  }

}
