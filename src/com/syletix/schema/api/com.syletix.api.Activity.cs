/*
 * Plain data records for activities, artifacts, asset bundles and their scenes, audio clips, auth
 * entries, avatars and avatar customizations, each made of private fields behind public get/set
 * properties with no checks, conversions or constructors. Values arrive only by assignment. A new
 * instance therefore has null strings, lists and nullable numbers, false booleans and zero ints.
 * Records nest by reference: Artifacts and AudioClips pair an item list with a Pagination,
 * AssetBundleScene and Avatar hold lists of AssetBundle, and AvatarCustomization holds an Avatar.
 * Setters store the given reference itself, so a list or object assigned to two records is shared
 * by both.
 */
using System.Collections;
using System.Collections.Generic;
using Avro;
using Avro.Specific;
using UnityEngine;

// ReSharper disable once CheckNamespace
namespace com.syletix.schema.api
{
	/// <summary>
	/// Activity record whose strings, ids and timestamps are kept exactly as assigned; no relation
	/// between user_id and target_user_id, or between created_at and updated_at, is enforced.
	/// </summary>
	public class Activity {
	      private string _category;
	      private string _action;
	      private string _label;
	      private string _notes;
	      /// <summary>
	      /// Nullable, so an unset timestamp reads as null rather than 0; callers must test
	      /// HasValue before reading .Value, which throws InvalidOperationException on null.
	      /// </summary>
	      private long? _created_at;
	      private long? _updated_at;
	      /// <summary>
	      /// The ids are nullable too, so a record whose id was never set reads null, distinct from
	      /// an id of 0.
	      /// </summary>
	      private long? _id;
	      private long? _space_id;
	      private long? _user_id;
	      private long? _target_user_id;
	      public string category
	      {
		get { return this._category; }
		set { this._category = value; }
	      }
	      public string action
	      {
		get { return this._action; }
		set { this._action = value; }
	      }
	      public string label
	      {
		get { return this._label; }
		set { this._label = value; }
	      }
	      public string notes
	      {
		get { return this._notes; }
		set { this._notes = value; }
	      }
	      public long? created_at
	      {
		get { return this._created_at; }
		set { this._created_at = value; }
	      }
	      public long? updated_at
	      {
		get { return this._updated_at; }
		set { this._updated_at = value; }
	      }
	      public long? id
	      {
		get { return this._id; }
		set { this._id = value; }
	      }
	      public long? space_id
	      {
		get { return this._space_id; }
		set { this._space_id = value; }
	      }
	      public long? user_id
	      {
		get { return this._user_id; }
		set { this._user_id = value; }
	      }
	      public long? target_user_id
	      {
		get { return this._target_user_id; }
		set { this._target_user_id = value; }
	      }
	}
	
	/// <summary>
	/// Artifact record with six capability flags, three image strings and a nested Kit; only the
	/// Kit reference is stored here, and none of its members are read.
	/// </summary>
	public class Artifact {
	      private long? _id;
	      private long? _user_id;
	      /// <summary>
	      /// artifact_id is a separate field from id; both are nullable and neither is derived from
	      /// the other.
	      /// </summary>
	      private long? _artifact_id;
	      private string _name;
	      private string _artifact_type;
	      private string _prefab_name;
	      private string _description;
	      private string _asset_url;
	      /// <summary>
	      /// The capability flags are plain bool, not nullable, so a flag never set and one set to
	      /// false both read false.
	      /// </summary>
	      private  bool _spawnable;
	      private  bool _scalable;
	      private  bool _grabbable;
	      private  bool _summonable;
	      private  bool _colorable;
	      private  bool _network_synced;
	      private long? _created_at;
	      private long? _updated_at;
	      private string _image_original;
	      private string _image_medium;
	      private string _image_thumbnail;
	      /// <summary>
	      /// Null until assigned, so reading members of kit on a new Artifact without a null check
	      /// throws NullReferenceException.
	      /// </summary>
	      private Kit _kit;
	      public long? id
	      {
		get { return this._id; }
		set { this._id = value; }
	      }
	      public long? user_id
	      {
		get { return this._user_id; }
		set { this._user_id = value; }
	      }
	      public long? artifact_id
	      {
		get { return this._artifact_id; }
		set { this._artifact_id = value; }
	      }
	      public string name
	      {
		get { return this._name; }
		set { this._name = value; }
	      }
	      public string artifact_type
	      {
		get { return this._artifact_type; }
		set { this._artifact_type = value; }
	      }
	      public string prefab_name
	      {
		get { return this._prefab_name; }
		set { this._prefab_name = value; }
	      }
	      public string description
	      {
		get { return this._description; }
		set { this._description = value; }
	      }
	      public string asset_url
	      {
		get { return this._asset_url; }
		set { this._asset_url = value; }
	      }
	      public bool spawnable
	      {
		get { return this._spawnable; }
		set { this._spawnable = value; }
	      }
	      public bool scalable
	      {
		get { return this._scalable; }
		set { this._scalable = value; }
	      }
	      public bool grabbable
	      {
		get { return this._grabbable; }
		set { this._grabbable = value; }
	      }
	      public bool summonable
	      {
		get { return this._summonable; }
		set { this._summonable = value; }
	      }
	      public bool colorable
	      {
		get { return this._colorable; }
		set { this._colorable = value; }
	      }
	      public bool network_synced
	      {
		get { return this._network_synced; }
		set { this._network_synced = value; }
	      }
	      public long? created_at
	      {
		get { return this._created_at; }
		set { this._created_at = value; }
	      }
	      public long? updated_at
	      {
		get { return this._updated_at; }
		set { this._updated_at = value; }
	      }
	      public string image_original
	      {
		get { return this._image_original; }
		set { this._image_original = value; }
	      }
	      public string image_medium
	      {
		get { return this._image_medium; }
		set { this._image_medium = value; }
	      }
	      public string image_thumbnail
	      {
		get { return this._image_thumbnail; }
		set { this._image_thumbnail = value; }
	      }
	      public Kit kit
	      {
		get { return this._kit; }
		set { this._kit = value; }
	      }
	}
	
	/// <summary>
	/// Page of artifacts: the list and its Pagination are set separately, and nothing here compares
	/// the list's Count with anything in pagination.
	/// </summary>
	public class Artifacts {
	      /// <summary>
	      /// Typed as IList, so any implementation can be assigned, including an array, on which
	      /// Add throws NotSupportedException.
	      /// </summary>
	      private IList<Artifact> _artifacts;
	      private Pagination _pagination;
	      public IList<Artifact> artifacts
	      {
		get { return this._artifacts; }
		set { this._artifacts = value; }
	      }
	      public Pagination pagination
	      {
		get { return this._pagination; }
		set { this._pagination = value; }
	      }
	}
	
	/// <summary>
	/// Asset bundle record holding a url, platform and engine descriptors, owner and scene ids, a
	/// nested SpaceLayout and cache strings.
	/// </summary>
	public class AssetBundle {
	      private string _url;
	      private string _platform;
	      private string _game_engine;
	      /// <summary>
	      /// int, not nullable: an unset version reads 0 and cannot be told apart from an explicit
	      /// 0.
	      /// </summary>
	      private int _game_engine_version;
	      private string _description;
	      /// <summary>
	      /// aasm_state is a free string; any value is accepted and no set of allowed states is
	      /// enforced here.
	      /// </summary>
	      private string _aasm_state;
	      private long? _user_id;
	      private long? _scene_id;
	      private long? _asset_bundle_id;
	      private SpaceLayout _layout;
	      private long? _created_at;
	      private long? _updated_at;
	      /// <summary>
	      /// crc and client_cache_key are stored as given; nothing here computes them or compares
	      /// them with bundle contents.
	      /// </summary>
	      private string _crc;
	      private string _client_cache_key;
	      /// <summary>
	      /// asset_bundle_scene_id, scene_id and avatar_id are independent nullables, so a bundle
	      /// may carry any combination of them, including none.
	      /// </summary>
	      private long? _asset_bundle_scene_id;
	      private long? _avatar_id;
	      private string _name;
	      private string _stereo_render_mode;
	      public string url
	      {
		get { return this._url; }
		set { this._url = value; }
	      }
	      public string platform
	      {
		get { return this._platform; }
		set { this._platform = value; }
	      }
	      public string game_engine
	      {
		get { return this._game_engine; }
		set { this._game_engine = value; }
	      }
	      public int game_engine_version
	      {
		get { return this._game_engine_version; }
		set { this._game_engine_version = value; }
	      }
	      public string description
	      {
		get { return this._description; }
		set { this._description = value; }
	      }
	      public string aasm_state
	      {
		get { return this._aasm_state; }
		set { this._aasm_state = value; }
	      }
	      public long? user_id
	      {
		get { return this._user_id; }
		set { this._user_id = value; }
	      }
	      public long? scene_id
	      {
		get { return this._scene_id; }
		set { this._scene_id = value; }
	      }
	      public long? asset_bundle_id
	      {
		get { return this._asset_bundle_id; }
		set { this._asset_bundle_id = value; }
	      }
	      public SpaceLayout layout
	      {
		get { return this._layout; }
		set { this._layout = value; }
	      }
	      public long? created_at
	      {
		get { return this._created_at; }
		set { this._created_at = value; }
	      }
	      public long? updated_at
	      {
		get { return this._updated_at; }
		set { this._updated_at = value; }
	      }
	      public string crc
	      {
		get { return this._crc; }
		set { this._crc = value; }
	      }
	      public string client_cache_key
	      {
		get { return this._client_cache_key; }
		set { this._client_cache_key = value; }
	      }
	      public long? asset_bundle_scene_id
	      {
		get { return this._asset_bundle_scene_id; }
		set { this._asset_bundle_scene_id = value; }
	      }
	      public long? avatar_id
	      {
		get { return this._avatar_id; }
		set { this._avatar_id = value; }
	      }
	      public string name
	      {
		get { return this._name; }
		set { this._name = value; }
	      }
	      public string stereo_render_mode
	      {
		get { return this._stereo_render_mode; }
		set { this._stereo_render_mode = value; }
	      }
	}
	
	/// <summary>
	/// Groups AssetBundle records under one scene; the list is null on a new instance, so check it
	/// before iterating.
	/// </summary>
	public class AssetBundleScene {
	      private long? _asset_bundle_scene_id;
	      private long? _user_id;
	      private string _aasm_state;
	      private string _name;
	      private long? _created_at;
	      private long? _updated_at;
	      /// <summary>
	      /// Since references are stored as given, the same AssetBundle objects can sit in this
	      /// list and in an Avatar's asset_bundles at once, and edits to one show in both.
	      /// </summary>
	      private IList<AssetBundle> _asset_bundles;
	      public long? asset_bundle_scene_id
	      {
		get { return this._asset_bundle_scene_id; }
		set { this._asset_bundle_scene_id = value; }
	      }
	      public long? user_id
	      {
		get { return this._user_id; }
		set { this._user_id = value; }
	      }
	      public string aasm_state
	      {
		get { return this._aasm_state; }
		set { this._aasm_state = value; }
	      }
	      public string name
	      {
		get { return this._name; }
		set { this._name = value; }
	      }
	      public long? created_at
	      {
		get { return this._created_at; }
		set { this._created_at = value; }
	      }
	      public long? updated_at
	      {
		get { return this._updated_at; }
		set { this._updated_at = value; }
	      }
	      public IList<AssetBundle> asset_bundles
	      {
		get { return this._asset_bundles; }
		set { this._asset_bundles = value; }
	      }
	}
	
	/// <summary>
	/// Wrapper holding only a list of scenes, with no Pagination, unlike Artifacts and AudioClips.
	/// </summary>
	public class AssetBundleScenes {
	      private IList<AssetBundleScene> _asset_bundle_scenes;
	      public IList<AssetBundleScene> asset_bundle_scenes
	      {
		get { return this._asset_bundle_scenes; }
		set { this._asset_bundle_scenes = value; }
	      }
	}
	
	/// <summary>
	/// The list property here is named bundles, not asset_bundles as in AssetBundleScene and
	/// Avatar, so code written for one shape cannot reuse the other's member name.
	/// </summary>
	public class AssetBundles {
	      private IList<AssetBundle> _bundles;
	      public IList<AssetBundle> bundles
	      {
		get { return this._bundles; }
		set { this._bundles = value; }
	      }
	}
	
	/// <summary>
	/// Audio clip record; audio_url and the three image strings are separate values, and clip_type
	/// is a free string.
	/// </summary>
	public class AudioClip {
	      private long? _id;
	      private string _name;
	      private long? _created_at;
	      private long? _updated_at;
	      private string _image_original;
	      private string _image_medium;
	      private string _image_thumbnail;
	      private string _audio_url;
	      private string _clip_type;
	      /// <summary>
	      /// Plain bool, so a clip never marked as featured reads false.
	      /// </summary>
	      private  bool _is_featured;
	      public long? id
	      {
		get { return this._id; }
		set { this._id = value; }
	      }
	      public string name
	      {
		get { return this._name; }
		set { this._name = value; }
	      }
	      public long? created_at
	      {
		get { return this._created_at; }
		set { this._created_at = value; }
	      }
	      public long? updated_at
	      {
		get { return this._updated_at; }
		set { this._updated_at = value; }
	      }
	      public string image_original
	      {
		get { return this._image_original; }
		set { this._image_original = value; }
	      }
	      public string image_medium
	      {
		get { return this._image_medium; }
		set { this._image_medium = value; }
	      }
	      public string image_thumbnail
	      {
		get { return this._image_thumbnail; }
		set { this._image_thumbnail = value; }
	      }
	      public string audio_url
	      {
		get { return this._audio_url; }
		set { this._audio_url = value; }
	      }
	      public string clip_type
	      {
		get { return this._clip_type; }
		set { this._clip_type = value; }
	      }
	      public bool is_featured
	      {
		get { return this._is_featured; }
		set { this._is_featured = value; }
	      }
	}
	
	/// <summary>
	/// Page of audio clips with its Pagination, the same shape as Artifacts.
	/// </summary>
	public class AudioClips {
	      private IList<AudioClip> _audio_clips;
	      private Pagination _pagination;
	      public IList<AudioClip> audio_clips
	      {
		get { return this._audio_clips; }
		set { this._audio_clips = value; }
	      }
	      public Pagination pagination
	      {
		get { return this._pagination; }
		set { this._pagination = value; }
	      }
	}
	
	/// <summary>
	/// Auth record for one provider and uid, holding a token string and expiry data.
	/// </summary>
	public class Auth {
	        private long? _auth_id;
	        private string _uid;
	        private string _provider;
	        private string _token;
	        /// <summary>
	        /// expires is a non-nullable bool that defaults to false, while expires_at may be null;
	        /// the two are set independently, so readers must decide which one governs when they
	        /// disagree.
	        /// </summary>
	        private  bool _expires;
	        private long? _expires_at;
	        private long? _created_at;
	        private long? _updated_at;
	        public long? auth_id
	        {
		  get { return this._auth_id; }
		  set { this._auth_id = value; }
	        }
	        public string uid
	        {
		  get { return this._uid; }
		  set { this._uid = value; }
	        }
	        public string provider
	        {
		  get { return this._provider; }
		  set { this._provider = value; }
	        }
	        public string token
	        {
		  get { return this._token; }
		  set { this._token = value; }
	        }
	        public bool expires
	        {
		  get { return this._expires; }
		  set { this._expires = value; }
	        }
	        public long? expires_at
	        {
		  get { return this._expires_at; }
		  set { this._expires_at = value; }
	        }
	        public long? created_at
	        {
		  get { return this._created_at; }
		  set { this._created_at = value; }
	        }
	        public long? updated_at
	        {
		  get { return this._updated_at; }
		  set { this._updated_at = value; }
	        }
	}
	
	/// <summary>
	/// Avatar record with identifier strings, six texture string lists, three untyped color lists,
	/// ids, a list of AssetBundle and a customization_options string.
	/// </summary>
	public class Avatar {
	      private string _avatar_sid;
	      private string _embodiment_asset_identifier;
	      /// <summary>
	      /// Three male and three female texture lists are separate fields; the 1, 2 and 3 belong
	      /// to the field names and are not positions in a single list.
	      /// </summary>
	      private IList<string> _rubenoid_male_texture_1;
	      private IList<string> _rubenoid_male_texture_2;
	      private IList<string> _rubenoid_male_texture_3;
	      private IList<string> _rubenoid_female_texture_1;
	      private IList<string> _rubenoid_female_texture_2;
	      private IList<string> _rubenoid_female_texture_3;
	      /// <summary>
	      /// Element type is object, so entries are stored unchecked and each reader must test or
	      /// cast them; a wrong cast throws InvalidCastException.
	      /// </summary>
	      private IList<object> _robothead_highlight_color;
	      private IList<object> _primary_color;
	      private IList<object> _highlight_color;
	      /// <summary>
	      /// Avatar has both id and avatar_id, both nullable and not linked by any code here.
	      /// </summary>
	      private long? _id;
	      private long? _avatar_id;
	      private string _name;
	      private long? _created_at;
	      private long? _updated_at;
	      private IList<AssetBundle> _asset_bundles;
	      /// <summary>
	      /// customization_options is a single string; any structure inside it is not parsed here.
	      /// </summary>
	      private string _customization_options;
	      private  bool _is_featured;
	      /// <summary>
	      /// avatar_type is a free string with no allowed set enforced.
	      /// </summary>
	      private string _avatar_type;
	      public string avatar_sid
	      {
		get { return this._avatar_sid; }
		set { this._avatar_sid = value; }
	      }
	      public string embodiment_asset_identifier
	      {
		get { return this._embodiment_asset_identifier; }
		set { this._embodiment_asset_identifier = value; }
	      }
	      public IList<string> rubenoid_male_texture_1
	      {
		get { return this._rubenoid_male_texture_1; }
		set { this._rubenoid_male_texture_1 = value; }
	      }
	      public IList<string> rubenoid_male_texture_2
	      {
		get { return this._rubenoid_male_texture_2; }
		set { this._rubenoid_male_texture_2 = value; }
	      }
	      public IList<string> rubenoid_male_texture_3
	      {
		get { return this._rubenoid_male_texture_3; }
		set { this._rubenoid_male_texture_3 = value; }
	      }
	      public IList<string> rubenoid_female_texture_1
	      {
		get { return this._rubenoid_female_texture_1; }
		set { this._rubenoid_female_texture_1 = value; }
	      }
	      public IList<string> rubenoid_female_texture_2
	      {
		get { return this._rubenoid_female_texture_2; }
		set { this._rubenoid_female_texture_2 = value; }
	      }
	      public IList<string> rubenoid_female_texture_3
	      {
		get { return this._rubenoid_female_texture_3; }
		set { this._rubenoid_female_texture_3 = value; }
	      }
	      public IList<object> robothead_highlight_color
	      {
		get { return this._robothead_highlight_color; }
		set { this._robothead_highlight_color = value; }
	      }
	      public IList<object> primary_color
	      {
		get { return this._primary_color; }
		set { this._primary_color = value; }
	      }
	      public IList<object> highlight_color
	      {
		get { return this._highlight_color; }
		set { this._highlight_color = value; }
	      }
	      public long? id
	      {
		get { return this._id; }
		set { this._id = value; }
	      }
	      public long? avatar_id
	      {
		get { return this._avatar_id; }
		set { this._avatar_id = value; }
	      }
	      public string name
	      {
		get { return this._name; }
		set { this._name = value; }
	      }
	      public long? created_at
	      {
		get { return this._created_at; }
		set { this._created_at = value; }
	      }
	      public long? updated_at
	      {
		get { return this._updated_at; }
		set { this._updated_at = value; }
	      }
	      public IList<AssetBundle> asset_bundles
	      {
		get { return this._asset_bundles; }
		set { this._asset_bundles = value; }
	      }
	      public string customization_options
	      {
		get { return this._customization_options; }
		set { this._customization_options = value; }
	      }
	      public bool is_featured
	      {
		get { return this._is_featured; }
		set { this._is_featured = value; }
	      }
	      public string avatar_type
	      {
		get { return this._avatar_type; }
		set { this._avatar_type = value; }
	      }
	}
	
	/// <summary>
	/// Customization record that carries both a nested Avatar and its own avatar_sid string. The
	/// two are set independently, so avatar_sid need not equal avatar.avatar_sid unless the code
	/// that fills them keeps them the same.
	/// </summary>
	public class AvatarCustomization {
	      private long? _id;
	      private long? _user_id;
	      private long? _avatar_customization_id;
	      private string _name;
	      /// <summary>
	      /// customization and customization_fields are separate strings, both stored unparsed.
	      /// </summary>
	      private string _customization;
	      private long? _created_at;
	      private long? _updated_at;
	      private Avatar _avatar;
	      private string _avatar_sid;
	      private string _customization_fields;
	      public long? id
	      {
		get { return this._id; }
		set { this._id = value; }
	      }
	      public long? user_id
	      {
		get { return this._user_id; }
		set { this._user_id = value; }
	      }
	      public long? avatar_customization_id
	      {
		get { return this._avatar_customization_id; }
		set { this._avatar_customization_id = value; }
	      }
	      public string name
	      {
		get { return this._name; }
		set { this._name = value; }
	      }
	      public string customization
	      {
		get { return this._customization; }
		set { this._customization = value; }
	      }
	      public long? created_at
	      {
		get { return this._created_at; }
		set { this._created_at = value; }
	      }
	      public long? updated_at
	      {
		get { return this._updated_at; }
		set { this._updated_at = value; }
	      }
	      public Avatar avatar
	      {
		get { return this._avatar; }
		set { this._avatar = value; }
	      }
	      public string avatar_sid
	      {
		get { return this._avatar_sid; }
		set { this._avatar_sid = value; }
	      }
	      public string customization_fields
	      {
		get { return this._customization_fields; }
		set { this._customization_fields = value; }
	      }
	}
}
