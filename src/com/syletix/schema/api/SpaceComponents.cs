/*
 * Pairs one page of SpaceComponent objects with its Pagination; both references start null, and
 * the list setter keeps the caller's instance, so changes made through that list later show
 * through this object too.
 */
namespace com.syletix.schema.api {
    
    public class SpaceComponents
    {
        
        private System.Collections.Generic.IList<SpaceComponent> _space_components;
        
        private Pagination _pagination;
        
        public System.Collections.Generic.IList<SpaceComponent> space_components
        {
            get
            {
                return this._space_components;
            }
            set
            {
                this._space_components = value;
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
