/*
 * Wraps a list of Role objects without paging data; the list is null until assigned and is kept as
 * the given instance.
 */
namespace com.syletix.schema.api {
    
    public class Roles
    {
        
        private System.Collections.Generic.IList<Role> _roles;
        
        public System.Collections.Generic.IList<Role> roles
        {
            get
            {
                return this._roles;
            }
            set
            {
                this._roles = value;
            }
        }
    }
}
