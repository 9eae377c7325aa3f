/*
 * Wraps a list of Promotion objects with no paging data; the list is null until set, and the
 * setter keeps the caller's instance.
 */
namespace com.syletix.schema.api {
    
    public class Promotions
    {
        
        private System.Collections.Generic.IList<Promotion> _promotions;
        
        public System.Collections.Generic.IList<Promotion> promotions
        {
            get
            {
                return this._promotions;
            }
            set
            {
                this._promotions = value;
            }
        }
    }
}
