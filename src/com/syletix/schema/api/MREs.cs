/*
 * Pairs one page of MRE objects with its Pagination data; both references start null, and the
 * setter stores the list instance given, so later changes through either reference are seen by the
 * other.
 */
namespace com.syletix.schema.api {
    
    public class MREs
    {
        
        private System.Collections.Generic.IList<MRE> _mres;
        
        private Pagination _pagination;
        
        public System.Collections.Generic.IList<MRE> mres
        {
            get
            {
                return this._mres;
            }
            set
            {
                this._mres = value;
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
