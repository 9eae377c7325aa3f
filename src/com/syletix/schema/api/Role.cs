/*
 * Holds one role record as a plain mutable object; each property returns or replaces its private
 * field with no validation.
 */
namespace com.syletix.schema.api {
    
    public class Role
    {
        
        /// <summary>
        /// The key is role_id, not id; it stays null until set, which differs from 0.
        /// </summary>
        private System.Nullable<long> _role_id;
        
        /// <summary>
        /// Free text; any state string or null is accepted.
        /// </summary>
        private string _aasm_state;
        
        /// <summary>
        /// Stored as given, with no trimming or uniqueness check.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// Free text; nothing here limits it to known platforms or compares it with any other
        /// platform value.
        /// </summary>
        private string _platform;
        
        /// <summary>
        /// Nullable longs with no unit fixed here and no ordering enforced.
        /// </summary>
        private System.Nullable<long> _created_at;
        
        private System.Nullable<long> _updated_at;
        
        public System.Nullable<long> role_id
        {
            get
            {
                return this._role_id;
            }
            set
            {
                this._role_id = value;
            }
        }
        
        public string aasm_state
        {
            get
            {
                return this._aasm_state;
            }
            set
            {
                this._aasm_state = value;
            }
        }
        
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        public string platform
        {
            get
            {
                return this._platform;
            }
            set
            {
                this._platform = value;
            }
        }
        
        public System.Nullable<long> created_at
        {
            get
            {
                return this._created_at;
            }
            set
            {
                this._created_at = value;
            }
        }
        
        public System.Nullable<long> updated_at
        {
            get
            {
                return this._updated_at;
            }
            set
            {
                this._updated_at = value;
            }
        }
    }
}
