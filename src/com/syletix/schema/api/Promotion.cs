/*
 * Holds one promotion record as a plain mutable object. Besides its own ids, state strings and
 * three image strings, it can hold a full Event and a full Space object; each property just stores
 * or returns its field, so nothing ties which of those references is filled to the promotable_type
 * and promotable_id values.
 */
namespace com.syletix.schema.api {
    
    public class Promotion
    {
        
        /// <summary>
        /// Free text; no set of allowed states is enforced here.
        /// </summary>
        private string _aasm_state;
        
        /// <summary>
        /// promotable_type and promotable_id are stored separately; setting one never updates the
        /// other or the event and space references below.
        /// </summary>
        private string _promotable_type;
        
        /// <summary>
        /// context and location are free text, stored as given.
        /// </summary>
        private string _context;
        
        private string _location;
        
        private System.Nullable<long> _created_at;
        
        private System.Nullable<long> _updated_at;
        
        /// <summary>
        /// Null until set, which differs from an id of 0; check HasValue before reading Value.
        /// </summary>
        private System.Nullable<long> _promotion_id;
        
        private System.Nullable<long> _user_id;
        
        private System.Nullable<long> _promotable_id;
        
        /// <summary>
        /// Either reference may be null, both may be set, or neither; code reading them must handle
        /// each case.
        /// </summary>
        private Event _event;
        
        private Space _space;
        
        /// <summary>
        /// The large, medium and small image strings are independent and each may be null.
        /// </summary>
        private string _image_large;
        
        private string _image_medium;
        
        private string _image_small;
        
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
        
        public string promotable_type
        {
            get
            {
                return this._promotable_type;
            }
            set
            {
                this._promotable_type = value;
            }
        }
        
        public string context
        {
            get
            {
                return this._context;
            }
            set
            {
                this._context = value;
            }
        }
        
        public string location
        {
            get
            {
                return this._location;
            }
            set
            {
                this._location = value;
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
        
        public System.Nullable<long> promotion_id
        {
            get
            {
                return this._promotion_id;
            }
            set
            {
                this._promotion_id = value;
            }
        }
        
        public System.Nullable<long> user_id
        {
            get
            {
                return this._user_id;
            }
            set
            {
                this._user_id = value;
            }
        }
        
        public System.Nullable<long> promotable_id
        {
            get
            {
                return this._promotable_id;
            }
            set
            {
                this._promotable_id = value;
            }
        }
        
        public Event @event
        {
            get
            {
                return this._event;
            }
            set
            {
                this._event = value;
            }
        }
        
        public Space space
        {
            get
            {
                return this._space;
            }
            set
            {
                this._space = value;
            }
        }
        
        public string image_large
        {
            get
            {
                return this._image_large;
            }
            set
            {
                this._image_large = value;
            }
        }
        
        public string image_medium
        {
            get
            {
                return this._image_medium;
            }
            set
            {
                this._image_medium = value;
            }
        }
        
        public string image_small
        {
            get
            {
                return this._image_small;
            }
            set
            {
                this._image_small = value;
            }
        }
    }
}
