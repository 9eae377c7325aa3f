/*
 * Holds one Model record as a plain mutable object; each property simply stores or returns its
 * private field, so no value is checked, trimmed or derived from another.
 */
namespace com.syletix.schema.api {
    
    public class Model
    {
        
        /// <summary>
        /// Null means no id was set, which differs from an id of 0; read it through HasValue or
        /// GetValueOrDefault rather than Value.
        /// </summary>
        private System.Nullable<long> _id;
        
        private string _name;
        
        /// <summary>
        /// Nullable longs with no unit fixed here; the class never orders or compares them.
        /// </summary>
        private System.Nullable<long> _created_at;
        
        private System.Nullable<long> _updated_at;
        
        /// <summary>
        /// Each image string is set on its own and may be null independently of the others.
        /// </summary>
        private string _image_original;
        
        private string _image_medium;
        
        private string _image_thumbnail;
        
        /// <summary>
        /// Free text with no fixed set of allowed values in this class.
        /// </summary>
        private string _model_type;
        
        /// <summary>
        /// Defaults to false when never assigned, which reads the same as an explicit false.
        /// </summary>
        private bool _is_featured;
        
        /// <summary>
        /// Stored exactly as given; nothing here checks that it is a well-formed URL or fetches it.
        /// </summary>
        private string _gltf_url;
        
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
        
        public string model_type
        {
            get
            {
                return this._model_type;
            }
            set
            {
                this._model_type = value;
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
        
        public string gltf_url
        {
            get
            {
                return this._gltf_url;
            }
            set
            {
                this._gltf_url = value;
            }
        }
    }
}
