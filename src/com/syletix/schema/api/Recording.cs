/*
 * Holds one recording record as a plain mutable object; each property stores or returns its
 * private field with no check.
 */
namespace com.syletix.schema.api {
    
    public class Recording
    {
        
        /// <summary>
        /// id and recording_id are separate values; nothing here keeps them equal, so a caller must
        /// use the one its source fills.
        /// </summary>
        private System.Nullable<long> _id;
        
        private System.Nullable<long> _user_id;
        
        private System.Nullable<long> _recording_id;
        
        /// <summary>
        /// Links to a space only by number; no Space object is held here.
        /// </summary>
        private System.Nullable<long> _space_id;
        
        /// <summary>
        /// May be null or empty; stored as given.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// A plain int that defaults to 0, so an unset duration cannot be told from a zero one; its
        /// unit is not fixed in this class and negative values are not rejected.
        /// </summary>
        private int _duration;
        
        /// <summary>
        /// Nullable longs with no unit given; updated_at is not checked against created_at.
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
        
        public System.Nullable<long> recording_id
        {
            get
            {
                return this._recording_id;
            }
            set
            {
                this._recording_id = value;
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
        
        public int duration
        {
            get
            {
                return this._duration;
            }
            set
            {
                this._duration = value;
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
