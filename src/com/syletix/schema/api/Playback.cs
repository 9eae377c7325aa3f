/*
 * Holds one playback record as a plain mutable object whose properties store and return their
 * private fields unchanged.
 */
namespace com.syletix.schema.api {
    
    public class Playback
    {
        
        /// <summary>
        /// The key is named playback_id rather than id; it is null until set, which differs from 0.
        /// </summary>
        private System.Nullable<long> _playback_id;
        
        private System.Nullable<long> _created_at;
        
        /// <summary>
        /// created_at and updated_at carry no unit here and are never compared.
        /// </summary>
        private System.Nullable<long> _updated_at;
        
        private System.Nullable<long> _user_id;
        
        /// <summary>
        /// Links to a recording only by number; no Recording object is held or looked up here.
        /// </summary>
        private System.Nullable<long> _recording_id;
        
        /// <summary>
        /// Kept as a raw string; nothing here parses it, so malformed text passes through and only
        /// fails where it is later read.
        /// </summary>
        private string _playback_settings_json;
        
        /// <summary>
        /// Free text state; any string, or null, is accepted.
        /// </summary>
        private string _aasm_state;
        
        /// <summary>
        /// seek_to and seek_ms are independent ints that default to 0; nothing converts one into
        /// the other or keeps them in step, and negative values are not rejected.
        /// </summary>
        private int _seek_to;
        
        private int _seek_ms;
        
        public System.Nullable<long> playback_id
        {
            get
            {
                return this._playback_id;
            }
            set
            {
                this._playback_id = value;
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
        
        public string playback_settings_json
        {
            get
            {
                return this._playback_settings_json;
            }
            set
            {
                this._playback_settings_json = value;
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
        
        public int seek_to
        {
            get
            {
                return this._seek_to;
            }
            set
            {
                this._seek_to = value;
            }
        }
        
        public int seek_ms
        {
            get
            {
                return this._seek_ms;
            }
            set
            {
                this._seek_ms = value;
            }
        }
    }
}
