/*
 * Wraps a list of Recording objects with no paging data; the list is null until set, and the
 * setter keeps the given instance.
 */
namespace com.syletix.schema.api {
    
    public class Recordings
    {
        
        private System.Collections.Generic.IList<Recording> _recordings;
        
        public System.Collections.Generic.IList<Recording> recordings
        {
            get
            {
                return this._recordings;
            }
            set
            {
                this._recordings = value;
            }
        }
    }
}
