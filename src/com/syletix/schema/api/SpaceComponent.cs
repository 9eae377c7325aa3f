/*
 * Holds one component placed in a space as a plain mutable object: several numeric ids, a sid
 * string, a type string, behavior flags, four Vector3 values, and free-text name, uri,
 * description, options and color fields. Each property stores or returns its private field
 * unchanged, so no flag affects another, no transform value is checked, and nothing here parses
 * the string fields. Code that uses the flags or transforms must apply their meaning itself.
 */
namespace com.syletix.schema.api {
    
    /// <summary>
    /// Every setter accepts any value in any order, so a partly filled component is a normal state
    /// that readers must handle.
    /// </summary>
    public class SpaceComponent
    {
        
        /// <summary>
        /// id and space_component_id are separate values; nothing here keeps them equal, so a
        /// caller must use the one its source filled.
        /// </summary>
        private System.Nullable<long> _id;
        
        /// <summary>
        /// These ids are nullable, so null means unset and differs from 0; check HasValue before
        /// reading Value, which throws when empty.
        /// </summary>
        private System.Nullable<long> _user_id;
        
        private System.Nullable<long> _space_id;
        
        /// <summary>
        /// artifact_id and artifact_sid are stored apart and never reconciled here.
        /// </summary>
        private System.Nullable<long> _artifact_id;
        
        private System.Nullable<long> _space_component_id;
        
        private string _artifact_sid;
        
        /// <summary>
        /// Free text; nothing here limits it to known types or makes the other fields depend on it.
        /// </summary>
        private string _component_type;
        
        /// <summary>
        /// Plain bools default to false, so an unset flag reads the same as an explicit false;
        /// spawnable, scalable, grabbable and summonable are independent of one another.
        /// </summary>
        private bool _spawnable;
        
        private bool _scalable;
        
        private bool _grabbable;
        
        private bool _summonable;
        
        /// <summary>
        /// name, uri and description are stored as given and may be null.
        /// </summary>
        private string _name;
        
        private string _uri;
        
        /// <summary>
        /// admin_locked and locked are two separate flags; setting one does not set the other, and
        /// nothing here stops changes to a locked component's other fields.
        /// </summary>
        private bool _admin_locked;
        
        /// <summary>
        /// position, rotation, scale and resolution are independent Vector3 values; setting scale
        /// does not change resolution or the reverse, and how rotation is expressed is not fixed in
        /// this class.
        /// </summary>
        private Vector3 _position;
        
        private Vector3 _rotation;
        
        private Vector3 _scale;
        
        private Vector3 _resolution;
        
        private string _description;
        
        /// <summary>
        /// Links by number only; no object is held or looked up here.
        /// </summary>
        private System.Nullable<long> _holoapp_id;
        
        private bool _locked;
        
        /// <summary>
        /// Nullable like the other ids; not linked in this class to any Photo object.
        /// </summary>
        private System.Nullable<long> _photo_id;
        
        /// <summary>
        /// Kept as a raw string; nothing here parses it, so malformed content passes through until
        /// some reader interprets it.
        /// </summary>
        private string _options;
        
        /// <summary>
        /// Free text; no color format is checked here.
        /// </summary>
        private string _color;
        
        /// <summary>
        /// Defaults to false; only stored, with no effect inside this class.
        /// </summary>
        private bool _disable_colliders;
        
        /// <summary>
        /// Null until set, which differs from an id of 0.
        /// </summary>
        private System.Nullable<long> _interactable_id;
        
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
        
        public System.Nullable<long> space_id
        {
            get
            {
                return this._space_id;
            }
            set
            {
                this._space_id = value;
            }
        }
        
        public System.Nullable<long> artifact_id
        {
            get
            {
                return this._artifact_id;
            }
            set
            {
                this._artifact_id = value;
            }
        }
        
        public System.Nullable<long> space_component_id
        {
            get
            {
                return this._space_component_id;
            }
            set
            {
                this._space_component_id = value;
            }
        }
        
        public string artifact_sid
        {
            get
            {
                return this._artifact_sid;
            }
            set
            {
                this._artifact_sid = value;
            }
        }
        
        public string component_type
        {
            get
            {
                return this._component_type;
            }
            set
            {
                this._component_type = value;
            }
        }
        
        public bool spawnable
        {
            get
            {
                return this._spawnable;
            }
            set
            {
                this._spawnable = value;
            }
        }
        
        public bool scalable
        {
            get
            {
                return this._scalable;
            }
            set
            {
                this._scalable = value;
            }
        }
        
        public bool grabbable
        {
            get
            {
                return this._grabbable;
            }
            set
            {
                this._grabbable = value;
            }
        }
        
        public bool summonable
        {
            get
            {
                return this._summonable;
            }
            set
            {
                this._summonable = value;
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
        
        public string uri
        {
            get
            {
                return this._uri;
            }
            set
            {
                this._uri = value;
            }
        }
        
        public bool admin_locked
        {
            get
            {
                return this._admin_locked;
            }
            set
            {
                this._admin_locked = value;
            }
        }
        
        public Vector3 position
        {
            get
            {
                return this._position;
            }
            set
            {
                this._position = value;
            }
        }
        
        public Vector3 rotation
        {
            get
            {
                return this._rotation;
            }
            set
            {
                this._rotation = value;
            }
        }
        
        public Vector3 scale
        {
            get
            {
                return this._scale;
            }
            set
            {
                this._scale = value;
            }
        }
        
        public Vector3 resolution
        {
            get
            {
                return this._resolution;
            }
            set
            {
                this._resolution = value;
            }
        }
        
        public string description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
        public System.Nullable<long> holoapp_id
        {
            get
            {
                return this._holoapp_id;
            }
            set
            {
                this._holoapp_id = value;
            }
        }
        
        public bool locked
        {
            get
            {
                return this._locked;
            }
            set
            {
                this._locked = value;
            }
        }
        
        public System.Nullable<long> photo_id
        {
            get
            {
                return this._photo_id;
            }
            set
            {
                this._photo_id = value;
            }
        }
        
        public string options
        {
            get
            {
                return this._options;
            }
            set
            {
                this._options = value;
            }
        }
        
        public string color
        {
            get
            {
                return this._color;
            }
            set
            {
                this._color = value;
            }
        }
        
        public bool disable_colliders
        {
            get
            {
                return this._disable_colliders;
            }
            set
            {
                this._disable_colliders = value;
            }
        }
        
        public System.Nullable<long> interactable_id
        {
            get
            {
                return this._interactable_id;
            }
            set
            {
                this._interactable_id = value;
            }
        }
    }
}
