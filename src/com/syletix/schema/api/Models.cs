/*
 * Wraps one page of Model objects together with its Pagination; both start null, and the list
 * setter keeps the caller's instance rather than a copy, so edits through either reference show in
 * both.
 */
namespace com.syletix.schema.api {
    
    public class Models
    {
        
        private System.Collections.Generic.IList<Model> _models;
        
        private Pagination _pagination;
        
        public System.Collections.Generic.IList<Model> models
        {
            get
            {
                return this._models;
            }
            set
            {
                this._models = value;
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
