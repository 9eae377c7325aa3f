/*
 * Holds a room's name, a server host string, two port numbers and a status string as a plain
 * mutable object with no checks.
 */
namespace com.syletix.schema.api {
    
    public class Room
    {
        
        private string _room_name;
        
        /// <summary>
        /// Stored as given; nothing here resolves it or checks its format.
        /// </summary>
        private string _room_game_server_host;
        
        /// <summary>
        /// Both ports are plain ints that default to 0 and accept any value, including negatives or
        /// values above 65535, so code that opens a connection must check them first.
        /// </summary>
        private int _room_game_server_master_port;
        
        private int _room_game_server_game_port;
        
        /// <summary>
        /// Free text; no set of allowed statuses is enforced.
        /// </summary>
        private string _status;
        
        public string room_name
        {
            get
            {
                return this._room_name;
            }
            set
            {
                this._room_name = value;
            }
        }
        
        public string room_game_server_host
        {
            get
            {
                return this._room_game_server_host;
            }
            set
            {
                this._room_game_server_host = value;
            }
        }
        
        public int room_game_server_master_port
        {
            get
            {
                return this._room_game_server_master_port;
            }
            set
            {
                this._room_game_server_master_port = value;
            }
        }
        
        public int room_game_server_game_port
        {
            get
            {
                return this._room_game_server_game_port;
            }
            set
            {
                this._room_game_server_game_port = value;
            }
        }
        
        public string status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
    }
}
