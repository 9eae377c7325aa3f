/*
 * Holds a job's id, state string and two timestamps as a plain mutable object; each property
 * stores or returns its field unchanged.
 */
namespace com.syletix.schema.api {
    
    public class QueueClassicJob
    {
        
        /// <summary>
        /// Null until assigned, so an unset id differs from 0.
        /// </summary>
        private System.Nullable<long> _id;
        
        /// <summary>
        /// Any string, including null, is accepted; no transition between states is checked.
        /// </summary>
        private string _aasm_state;
        
        /// <summary>
        /// Neither timestamp has a unit here, and nothing orders them.
        /// </summary>
        private System.Nullable<long> _created_at;
        
        private System.Nullable<long> _updated_at;
        
        public System.Nullable<long> id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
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
