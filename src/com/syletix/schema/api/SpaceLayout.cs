/*
 * Groups the contents of a layout as a plain mutable object: lists of links, teleporters,
 * displays, enclosures, spawn points, resource spawners and objects, labels and artifacts, plus a
 * personal display, two flags, a list of domain strings and an input scheme string. Each property
 * stores or returns its private field unchanged, so every list is null until assigned and is kept
 * as the caller's instance rather than copied. The using directive supplies the String alias used
 * for beamable_domains.
 */
using System;

namespace com.syletix.schema.api {
    
    /// <summary>
    /// An empty list and a null list are distinct states here, and callers reading any of the
    /// collections must handle both.
    /// </summary>
    public class SpaceLayout
    {
        
        private System.Collections.Generic.IList<LayoutLink> _links;
        
        private System.Collections.Generic.IList<LayoutTeleporter> _teleporters;
        
        /// <summary>
        /// displays and enclosures share the element type LayoutEnclosure but are separate lists;
        /// an item placed in one is not seen in the other.
        /// </summary>
        private System.Collections.Generic.IList<LayoutEnclosure> _displays;
        
        private System.Collections.Generic.IList<LayoutEnclosure> _enclosures;
        
        /// <summary>
        /// Null until set; order and duplicates are kept exactly as the caller supplied them.
        /// </summary>
        private System.Collections.Generic.IList<LayoutSpawnPoint> _spawn_points;
        
        private System.Collections.Generic.IList<LayoutResourceSpawner> _resource_spawners;
        
        private System.Collections.Generic.IList<LayoutResourceObject> _resource_objects;
        
        /// <summary>
        /// A single object rather than a list; null until set.
        /// </summary>
        private LayoutPersonalDisplay _personal_display;
        
        /// <summary>
        /// Plain bool defaulting to false; setting it changes no individual component's
        /// admin_locked value, since this class only stores the flag.
        /// </summary>
        private bool _admin_lock_all;
        
        /// <summary>
        /// String is the System.String alias from the using directive, so this is the same type as
        /// IList&lt;string&gt;; entries are stored without trimming or duplicate removal.
        /// </summary>
        private System.Collections.Generic.IList<String> _beamable_domains;
        
        private System.Collections.Generic.IList<LayoutLabel> _labels;
        
        /// <summary>
        /// Defaults to false when never set, which reads the same as an explicit false.
        /// </summary>
        private bool _dynamic_lights;
        
        /// <summary>
        /// Free text; nothing here restricts it to known schemes.
        /// </summary>
        private string _input_control_scheme;
        
        /// <summary>
        /// Null until assigned and kept as the given list instance, so later edits through that
        /// reference show here.
        /// </summary>
        private System.Collections.Generic.IList<LayoutArtifact> _artifacts;
        
        public System.Collections.Generic.IList<LayoutLink> links
        {
            get
            {
                return this._links;
            }
            set
            {
                this._links = value;
            }
        }
        
        public System.Collections.Generic.IList<LayoutTeleporter> teleporters
        {
            get
            {
                return this._teleporters;
            }
            set
            {
                this._teleporters = value;
            }
        }
        
        public System.Collections.Generic.IList<LayoutEnclosure> displays
        {
            get
            {
                return this._displays;
            }
            set
            {
                this._displays = value;
            }
        }
        
        public System.Collections.Generic.IList<LayoutEnclosure> enclosures
        {
            get
            {
                return this._enclosures;
            }
            set
            {
                this._enclosures = value;
            }
        }
        
        public System.Collections.Generic.IList<LayoutSpawnPoint> spawn_points
        {
            get
            {
                return this._spawn_points;
            }
            set
            {
                this._spawn_points = value;
            }
        }
        
        public System.Collections.Generic.IList<LayoutResourceSpawner> resource_spawners
        {
            get
            {
                return this._resource_spawners;
            }
            set
            {
                this._resource_spawners = value;
            }
        }
        
        public System.Collections.Generic.IList<LayoutResourceObject> resource_objects
        {
            get
            {
                return this._resource_objects;
            }
            set
            {
                this._resource_objects = value;
            }
        }
        
        public LayoutPersonalDisplay personal_display
        {
            get
            {
                return this._personal_display;
            }
            set
            {
                this._personal_display = value;
            }
        }
        
        public bool admin_lock_all
        {
            get
            {
                return this._admin_lock_all;
            }
            set
            {
                this._admin_lock_all = value;
            }
        }
        
        public System.Collections.Generic.IList<String> beamable_domains
        {
            get
            {
                return this._beamable_domains;
            }
            set
            {
                this._beamable_domains = value;
            }
        }
        
        public System.Collections.Generic.IList<LayoutLabel> labels
        {
            get
            {
                return this._labels;
            }
            set
            {
                this._labels = value;
            }
        }
        

        public bool dynamic_lights
        {
            get
            {
                return this._dynamic_lights;
            }
            set
            {
                this._dynamic_lights = value;
            }
        }
        
        public string input_control_scheme
        {
            get
            {
                return this._input_control_scheme;
            }
            set
            {
                this._input_control_scheme = value;
            }
        }
        
        public System.Collections.Generic.IList<LayoutArtifact> artifacts
        {
            get
            {
                return this._artifacts;
            }
            set
            {
                this._artifacts = value;
            }
        }
    }
}
