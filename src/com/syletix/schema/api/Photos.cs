/*
 * Pairs one page of Photo objects with its Pagination; both references start null, and the list
 * setter keeps the caller's instance, so the list can be changed from outside after assignment.
 */
namespace com.syletix.schema.api {
    
    public class Photos
    {
        
        private System.Collections.Generic.IList<Photo> _photos;
        
        private Pagination _pagination;
        
        public System.Collections.Generic.IList<Photo> photos
        {
            get
            {
                return this._photos;
            }
            set
            {
                this._photos = value;
            }
        }
        
        public Pagination pagination
        {
            get
            {
                return this._pagination;
            }
            set
            {
                this._pagination = value;
            }
        }
    }
}
