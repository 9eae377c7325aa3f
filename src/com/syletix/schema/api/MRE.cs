/*
 * Holds one MRE record as a plain mutable object whose public properties each read and write a
 * single private field with no validation, conversion or side effect. Any caller can change any
 * value at any time, and nothing here keeps the fields consistent with one another.
 */
namespace com.syletix.schema.api {
    
    public class MRE
    {
        
        /// <summary>
        /// Nullable, so an unset id stays null and can be told apart from an id of 0; callers must
        /// check HasValue before reading Value, which throws when empty.
        /// </summary>
        private System.Nullable<long> _id;
        
        private System.Nullable<long> _user_id;
        
        private string _name;
        
        /// <summary>
        /// Kept as free text; nothing here limits it to a fixed set of values.
        /// </summary>
        private string _mre_type;
        
        /// <summary>
        /// Both timestamps are nullable longs with no unit fixed in this class, and nothing checks
        /// that updated_at is not earlier than created_at.
        /// </summary>
        private System.Nullable<long> _created_at;
        
        private System.Nullable<long> _updated_at;
        
        /// <summary>
        /// The three image strings are independent; setting one does not fill the others, so each
        /// may be null on its own.
        /// </summary>
        private string _image_original;
        
        private string _image_medium;
        
        private string _image_thumbnail;
        
        /// <summary>
        /// A plain bool defaults to false, so an object that never had this set cannot be told
        /// apart from one explicitly marked false.
        /// </summary>
        private bool _is_featured;
        
        private string _uri;
        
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
        
        public string mre_type
        {
            get
            {
                return this._mre_type;
            }
            set
            {
                this._mre_type = value;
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
        
        public string image_original
        {
            get
            {
                return this._image_original;
            }
            set
            {
                this._image_original = value;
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
        
        public string image_thumbnail
        {
            get
            {
                return this._image_thumbnail;
            }
            set
            {
                this._image_thumbnail = value;
            }
        }
        
        public bool is_featured
        {
            get
            {
                return this._is_featured;
            }
            set
            {
                this._is_featured = value;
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
    }
}
