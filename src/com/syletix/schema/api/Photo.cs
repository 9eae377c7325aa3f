/*
 * Holds one photo record as a plain mutable object in which each property stores or returns its
 * private field unchanged. It carries several numeric ids, a time value, a primary image URL with
 * its width and height, a direction string and three further image strings, none of which is
 * derived from another.
 */
namespace com.syletix.schema.api {
    
    public class Photo
    {
        
        /// <summary>
        /// id and photo_id are separate fields; nothing here keeps them equal, so code must pick
        /// the one it means.
        /// </summary>
        private System.Nullable<long> _id;
        
        private System.Nullable<long> _photo_id;
        
        /// <summary>
        /// Null when unset; read with HasValue first, since Value throws on an empty nullable.
        /// </summary>
        private System.Nullable<long> _taken_in_space_id;
        
        private System.Nullable<long> _taken_by_user_id;
        
        /// <summary>
        /// taken_at, created_at and updated_at are nullable longs with no unit given here and no
        /// ordering enforced among them.
        /// </summary>
        private System.Nullable<long> _taken_at;
        
        /// <summary>
        /// The primary image URL is stored apart from its width and height; changing one does not
        /// update the others.
        /// </summary>
        private string _primary_image_url;
        
        /// <summary>
        /// Plain ints default to 0, so an unset size reads as 0; guard against 0 before computing
        /// an aspect ratio, since width 1920 with height 0 would divide by zero.
        /// </summary>
        private int _primary_image_width;
        
        private int _primary_image_height;
        
        /// <summary>
        /// Free text; this class accepts any string, including null.
        /// </summary>
        private string _camera_direction_type;
        
        private System.Nullable<long> _created_at;
        
        private System.Nullable<long> _updated_at;
        
        /// <summary>
        /// These three image strings are independent of primary_image_url and of each other.
        /// </summary>
        private string _image_original;
        
        private string _image_medium;
        
        private string _image_thumbnail;
        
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
        
        public System.Nullable<long> taken_in_space_id
        {
            get
            {
                return this._taken_in_space_id;
            }
            set
            {
                this._taken_in_space_id = value;
            }
        }
        
        public System.Nullable<long> taken_by_user_id
        {
            get
            {
                return this._taken_by_user_id;
            }
            set
            {
                this._taken_by_user_id = value;
            }
        }
        
        public System.Nullable<long> taken_at
        {
            get
            {
                return this._taken_at;
            }
            set
            {
                this._taken_at = value;
            }
        }
        
        public string primary_image_url
        {
            get
            {
                return this._primary_image_url;
            }
            set
            {
                this._primary_image_url = value;
            }
        }
        
        public int primary_image_width
        {
            get
            {
                return this._primary_image_width;
            }
            set
            {
                this._primary_image_width = value;
            }
        }
        
        public int primary_image_height
        {
            get
            {
                return this._primary_image_height;
            }
            set
            {
                this._primary_image_height = value;
            }
        }
        
        public string camera_direction_type
        {
            get
            {
                return this._camera_direction_type;
            }
            set
            {
                this._camera_direction_type = value;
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
    }
}
