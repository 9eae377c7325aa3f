/*
 * Holds a name, a URL string and three Vector3 values for position, rotation and scale as a plain
 * mutable object; the properties store and return them without change.
 */
namespace com.syletix.schema.api {
    
    public class SelectorOption
    {
        
        private string _name;
        
        /// <summary>
        /// Stored exactly as given; nothing here checks or loads it.
        /// </summary>
        private string _url;
        
        /// <summary>
        /// position, rotation and scale are independent; setting one never adjusts the others, and
        /// how rotation is expressed is not fixed in this class.
        /// </summary>
        private Vector3 _position;
        
        private Vector3 _rotation;
        
        private Vector3 _scale;
        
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
        
        public string url
        {
            get
            {
                return this._url;
            }
            set
            {
                this._url = value;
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
    }
}
