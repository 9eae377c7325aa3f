/*
 * Pairs one page of Skybox objects with its Pagination; both references start null, and the list
 * setter keeps the caller's instance, so later edits to that list show through this object.
 */
namespace com.syletix.schema.api {
    
    public class Skyboxes
    {
        
        private System.Collections.Generic.IList<Skybox> _skyboxes;
        
        private Pagination _pagination;
        
        public System.Collections.Generic.IList<Skybox> skyboxes
        {
            get
            {
                return this._skyboxes;
            }
            set
            {
                this._skyboxes = value;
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
