/*
 * Holds one skybox record as a plain mutable object: two ids, a name, timestamps, a list of
 * AssetBundle objects, a prefab name, image and audio strings and a type string. Each property
 * stores or returns its field unchanged, so no value is derived from another and nothing is loaded
 * from any URL here.
 */
namespace com.syletix.schema.api {
    
    public class Skybox
    {
        
        /// <summary>
        /// id and skybox_id are separate; nothing here keeps them equal, so callers must read the
        /// one their source fills.
        /// </summary>
        private System.Nullable<long> _id;
        
        private System.Nullable<long> _skybox_id;
        
        private string _name;
        
        /// <summary>
        /// Nullable longs with no unit fixed here and no ordering enforced.
        /// </summary>
        private System.Nullable<long> _created_at;
        
        private System.Nullable<long> _updated_at;
        
        /// <summary>
        /// Null until assigned; the setter keeps the caller's list, so adding to or removing from
        /// it later changes what this skybox reports. An empty list and null are distinct states
        /// that callers must both handle.
        /// </summary>
        private System.Collections.Generic.IList<AssetBundle> _asset_bundles;
        
        /// <summary>
        /// Stored as given; nothing here checks that it names anything.
        /// </summary>
        private string _prefab_name;
        
        /// <summary>
        /// Each image string is independent and may be null on its own.
        /// </summary>
        private string _image_original;
        
        private string _image_medium;
        
        private string _image_thumbnail;
        
        /// <summary>
        /// Stored as given, with no check of format; null when unset.
        /// </summary>
        private string _audio_url;
        
        /// <summary>
        /// skybox_type is free text, and nothing here makes it agree with which of the image, audio
        /// or three_sixty_image values are set.
        /// </summary>
        private string _skybox_type;
        
        private string _three_sixty_image;
        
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
        
        public System.Nullable<long> skybox_id
        {
            get
            {
                return this._skybox_id;
            }
            set
            {
                this._skybox_id = value;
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
        
        public System.Collections.Generic.IList<AssetBundle> asset_bundles
        {
            get
            {
                return this._asset_bundles;
            }
            set
            {
                this._asset_bundles = value;
            }
        }
        
        public string prefab_name
        {
            get
            {
                return this._prefab_name;
            }
            set
            {
                this._prefab_name = value;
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
        
        public string audio_url
        {
            get
            {
                return this._audio_url;
            }
            set
            {
                this._audio_url = value;
            }
        }
        
        public string skybox_type
        {
            get
            {
                return this._skybox_type;
            }
            set
            {
                this._skybox_type = value;
            }
        }
        
        public string three_sixty_image
        {
            get
            {
                return this._three_sixty_image;
            }
            set
            {
                this._three_sixty_image = value;
            }
        }
    }
}
