/*
 * Holds everything one space record carries as a plain mutable object: ids and sid strings,
 * descriptive text, access flags, capacity and favorite counts, image and banner strings, and
 * nested SpaceLayout, Skybox and AssetBundleScene data. Each property only stores or returns its
 * private field, so none of the values is checked, derived from another or kept in step with
 * another. The using directive lets tag_list be declared with the alias String, the same type as
 * string.
 */
using System;

namespace com.syletix.schema.api {
    
    /// <summary>
    /// Properties can be changed in any order at any time; code that needs two fields to agree,
    /// such as the entry flags below, must check both itself.
    /// </summary>
    public class Space
    {
        
        /// <summary>
        /// space_sid and space_id are separate values; nothing here keeps them in step, so a caller
        /// must use the one its source filled.
        /// </summary>
        private string _space_sid;
        
        /// <summary>
        /// Plain bools default to false, so a flag that was never set reads the same as one set to
        /// false.
        /// </summary>
        private bool _is_featured;
        
        /// <summary>
        /// Stored as given; nothing here validates or loads it.
        /// </summary>
        private string _zalrator_url;
        
        private string _name;
        
        /// <summary>
        /// May be null or empty; text is stored without trimming.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// Null until assigned; the setter stores the given SpaceLayout reference, so changes made
        /// through that reference later are seen here too.
        /// </summary>
        private SpaceLayout _layout;
        
        /// <summary>
        /// vip_only and presenter_only are independent flags; both may be true at once, and neither
        /// is checked against the entry flags further down.
        /// </summary>
        private bool _vip_only;
        
        private bool _presenter_only;
        
        /// <summary>
        /// Free text; nothing here limits it or compares it with a role's platform.
        /// </summary>
        private string _platform;
        
        private bool _solo_visitor_should_reset_layout;
        
        /// <summary>
        /// Each of these ids is nullable, so null means unset and differs from 0; read them with
        /// HasValue or GetValueOrDefault, since Value throws when empty.
        /// </summary>
        private System.Nullable<long> _space_id;
        
        private System.Nullable<long> _event_id;
        
        private System.Nullable<long> _experience_id;
        
        private System.Nullable<long> _space_template_id;
        
        private System.Nullable<long> _user_id;
        
        /// <summary>
        /// Null until set; the setter keeps the caller's list instance, so an empty list and null
        /// are distinct and must both be handled.
        /// </summary>
        private System.Collections.Generic.IList<AssetBundleScene> _asset_bundle_scenes;
        
        /// <summary>
        /// space_template_sid and space_template_id are stored apart and never reconciled here.
        /// </summary>
        private string _space_template_sid;
        
        /// <summary>
        /// entry_denied_because_full, entry_denied_because_role and allows_entry are three
        /// independent bools: nothing derives allows_entry from the other two, so allows_entry can
        /// read true while entry_denied_because_full is also true. Code that decides entry should
        /// not assume they agree.
        /// </summary>
        private bool _entry_denied_because_full;
        
        private bool _entry_denied_because_role;
        
        private bool _allows_entry;
        
        /// <summary>
        /// Free text stored as given; not tied to user_id.
        /// </summary>
        private string _author;
        
        /// <summary>
        /// The large, medium, small and thumbnail image strings are independent, and the banner
        /// strings below are separate again; none is filled from another, so any may be null.
        /// </summary>
        private string _image_large;
        
        private string _image_medium;
        
        private string _image_small;
        
        private string _image_thumbnail;
        
        private string _banner_image_large;
        
        private string _banner_image_medium;
        
        private string _banner_image_small;
        
        /// <summary>
        /// Free text; unrelated in this class to tag_list.
        /// </summary>
        private string _space_tag;
        
        /// <summary>
        /// Stored as given; nothing here fetches or checks it.
        /// </summary>
        private string _space_manifest_url;
        
        /// <summary>
        /// May be null; stored without change.
        /// </summary>
        private string _instructions;
        
        /// <summary>
        /// Null until set; holds the caller's Skybox reference, so edits to that object show here.
        /// </summary>
        private Skybox _skybox;
        
        /// <summary>
        /// Nullable like the other ids, so an unset value is null rather than 0.
        /// </summary>
        private System.Nullable<long> _world_id;
        
        /// <summary>
        /// Defaults to 0 when unset, which reads the same as a capacity of zero; nothing here
        /// compares it with any count of users or blocks entry.
        /// </summary>
        private int _desktop_capacity;
        
        /// <summary>
        /// favorite_count and favorited are independent; setting favorited does not change the
        /// count, so a client that toggles one must update the other itself.
        /// </summary>
        private int _favorite_count;
        
        private bool _favorited;
        
        /// <summary>
        /// Defaults to false when never set; stored without any effect on other fields.
        /// </summary>
        private bool _ugc_warning;
        
        /// <summary>
        /// Only a flag; no passphrase value is held in this class.
        /// </summary>
        private bool _passphrase_required;
        
        /// <summary>
        /// Free text, null when no reason was set.
        /// </summary>
        private string _enforcement_reason;
        
        /// <summary>
        /// Null until assigned; the list is kept as the given instance, so callers can add or
        /// remove tags through either reference, and duplicates are not removed.
        /// </summary>
        private System.Collections.Generic.IList<string> _tag_list;
        
        public string space_sid
        {
            get
            {
                return this._space_sid;
            }
            set
            {
                this._space_sid = value;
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
        
        public string zalrator_url
        {
            get
            {
                return this._zalrator_url;
            }
            set
            {
                this._zalrator_url = value;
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
        
        public SpaceLayout layout
        {
            get
            {
                return this._layout;
            }
            set
            {
                this._layout = value;
            }
        }
        
        public bool vip_only
        {
            get
            {
                return this._vip_only;
            }
            set
            {
                this._vip_only = value;
            }
        }
        
        public bool presenter_only
        {
            get
            {
                return this._presenter_only;
            }
            set
            {
                this._presenter_only = value;
            }
        }
        
        public string platform
        {
            get
            {
                return this._platform;
            }
            set
            {
                this._platform = value;
            }
        }
        
        public bool solo_visitor_should_reset_layout
        {
            get
            {
                return this._solo_visitor_should_reset_layout;
            }
            set
            {
                this._solo_visitor_should_reset_layout = value;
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
        
        public System.Nullable<long> event_id
        {
            get
            {
                return this._event_id;
            }
            set
            {
                this._event_id = value;
            }
        }
        
        public System.Nullable<long> experience_id
        {
            get
            {
                return this._experience_id;
            }
            set
            {
                this._experience_id = value;
            }
        }
        
        public System.Nullable<long> space_template_id
        {
            get
            {
                return this._space_template_id;
            }
            set
            {
                this._space_template_id = value;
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
        
        public System.Collections.Generic.IList<AssetBundleScene> asset_bundle_scenes
        {
            get
            {
                return this._asset_bundle_scenes;
            }
            set
            {
                this._asset_bundle_scenes = value;
            }
        }
        
        public string space_template_sid
        {
            get
            {
                return this._space_template_sid;
            }
            set
            {
                this._space_template_sid = value;
            }
        }
        
        public bool entry_denied_because_full
        {
            get
            {
                return this._entry_denied_because_full;
            }
            set
            {
                this._entry_denied_because_full = value;
            }
        }
        
        public bool entry_denied_because_role
        {
            get
            {
                return this._entry_denied_because_role;
            }
            set
            {
                this._entry_denied_because_role = value;
            }
        }
        
        public bool allows_entry
        {
            get
            {
                return this._allows_entry;
            }
            set
            {
                this._allows_entry = value;
            }
        }
        
        public string author
        {
            get
            {
                return this._author;
            }
            set
            {
                this._author = value;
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
        
        public string banner_image_large
        {
            get
            {
                return this._banner_image_large;
            }
            set
            {
                this._banner_image_large = value;
            }
        }
        
        public string banner_image_medium
        {
            get
            {
                return this._banner_image_medium;
            }
            set
            {
                this._banner_image_medium = value;
            }
        }
        
        public string banner_image_small
        {
            get
            {
                return this._banner_image_small;
            }
            set
            {
                this._banner_image_small = value;
            }
        }
        
        public string space_tag
        {
            get
            {
                return this._space_tag;
            }
            set
            {
                this._space_tag = value;
            }
        }
        
        public string space_manifest_url
        {
            get
            {
                return this._space_manifest_url;
            }
            set
            {
                this._space_manifest_url = value;
            }
        }
        
        public string instructions
        {
            get
            {
                return this._instructions;
            }
            set
            {
                this._instructions = value;
            }
        }
        
        public Skybox skybox
        {
            get
            {
                return this._skybox;
            }
            set
            {
                this._skybox = value;
            }
        }
        
        public System.Nullable<long> world_id
        {
            get
            {
                return this._world_id;
            }
            set
            {
                this._world_id = value;
            }
        }
        
        public int desktop_capacity
        {
            get
            {
                return this._desktop_capacity;
            }
            set
            {
                this._desktop_capacity = value;
            }
        }
        
        public int favorite_count
        {
            get
            {
                return this._favorite_count;
            }
            set
            {
                this._favorite_count = value;
            }
        }
        
        public bool favorited
        {
            get
            {
                return this._favorited;
            }
            set
            {
                this._favorited = value;
            }
        }
        
        public bool ugc_warning
        {
            get
            {
                return this._ugc_warning;
            }
            set
            {
                this._ugc_warning = value;
            }
        }
        
        public bool passphrase_required
        {
            get
            {
                return this._passphrase_required;
            }
            set
            {
                this._passphrase_required = value;
            }
        }
        
        public string enforcement_reason
        {
            get
            {
                return this._enforcement_reason;
            }
            set
            {
                this._enforcement_reason = value;
            }
        }
        
        /// <summary>
        /// String here is the System.String alias made available by the using directive at the top,
        /// so this property's type matches the IList&lt;string&gt; field exactly.
        /// </summary>
        public System.Collections.Generic.IList<String> tag_list
        {
            get
            {
                return this._tag_list;
            }
            set
            {
                this._tag_list = value;
            }
        }
    }
}
