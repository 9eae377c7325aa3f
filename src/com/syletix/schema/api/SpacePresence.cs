/*
 * Holds a space id and two counts as a plain mutable object; the counts default to 0, and nothing
 * checks that friends does not exceed users or that either is non-negative.
 */
namespace com.syletix.schema.api {
    
    public class SpacePresence
    {
        
        /// <summary>
        /// Null until set, so an unknown space differs from an id of 0.
        /// </summary>
        private System.Nullable<long> _space_id;
        
        private int _users;
        
        private int _friends;
        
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
        
        public int users
        {
            get
            {
                return this._users;
            }
            set
            {
                this._users = value;
            }
        }
        
        public int friends
        {
            get
            {
                return this._friends;
            }
            set
            {
                this._friends = value;
            }
        }
    }
}
