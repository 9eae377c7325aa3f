/*
 * Layout and transform records built on this namespace's own Vector3 and Quaternion classes, not
 * Unity's structs; they meet Unity types only through Fill and ToVector3. Because these are
 * classes, every position, rotation and scale is a reference, so constructors allocate separate
 * instances with zero vectors, unit scale and identity rotation. Vector3, Quaternion and Transform
 * come from Pools through Obtain and go back through Release. Transform.Obtain also pulls its
 * three component records from the pools, and Transform.Release returns them before itself.
 */
using System.Collections;
using System.Collections.Generic;
using Avro;
using Avro.Specific;
using UnityEngine;
using Debug = UnityEngine.Debug;

// ReSharper disable once CheckNamespace
namespace com.syletix.schema.api
{
	/// <summary>
	/// Placement of an enclosure in a layout plus its display settings; browser_extensions stays
	/// null until set.
	/// </summary>
	public class LayoutEnclosure {
	      private string _initial_url;
	      private bool _admin_locked;
	      private string _display_type;
	      private Vector3 _position;
	      private Vector3 _rotation;
	      private Vector3 _scale;
	      private Vector3 _dimensions;
	      private Vector3 _resolution;
	      private BrowserExtension _browser_extensions;
	      /// <summary>
	      /// Each vector gets its own new instance, so enclosures never share one by default. Scale
	      /// starts at 1,1,1 so an untouched enclosure is unscaled, while dimensions and resolution
	      /// start at zero.
	      /// </summary>
	      public LayoutEnclosure() {
		position = new Vector3{x = 0f, y = 0f, z = 0f};
		rotation = new Vector3{x = 0f, y = 0f, z = 0f};
		scale = new Vector3{x = 1f, y = 1f, z = 1f};
		dimensions = new Vector3{x = 0f, y = 0f, z = 0f};
		resolution = new Vector3{x = 0f, y = 0f, z = 0f};
	      }
	      public string initial_url
	      {
		get { return this._initial_url; }
		set { this._initial_url = value; }
	      }
	      public bool admin_locked
	      {
		get { return this._admin_locked; }
		set { this._admin_locked = value; }
	      }
	      public string display_type
	      {
		get { return this._display_type; }
		set { this._display_type = value; }
	      }
	      /// <summary>
	      /// Returns the stored reference, so layout.position.x = 2f changes this enclosure in
	      /// place, and assigning one Vector3 to two enclosures makes later edits show in both.
	      /// </summary>
	      public Vector3 position
	      {
		get { return this._position; }
		set { this._position = value; }
	      }
	      public Vector3 rotation
	      {
		get { return this._rotation; }
		set { this._rotation = value; }
	      }
	      public Vector3 scale
	      {
		get { return this._scale; }
		set { this._scale = value; }
	      }
	      public Vector3 dimensions
	      {
		get { return this._dimensions; }
		set { this._dimensions = value; }
	      }
	      public Vector3 resolution
	      {
		get { return this._resolution; }
		set { this._resolution = value; }
	      }
	      public BrowserExtension browser_extensions
	      {
		get { return this._browser_extensions; }
		set { this._browser_extensions = value; }
	      }
	}
	
	public class LayoutLink {
	      private string _name;
	      private string _uri;
	      private Vector3 _position;
	      private Vector3 _rotation;
	      private Vector3 _scale;
	      /// <summary>
	      /// Same defaults as LayoutEnclosure: zero position and rotation, unit scale, each a
	      /// separate object.
	      /// </summary>
	      public LayoutLink() {
		position = new Vector3{x = 0f, y = 0f, z = 0f};
		rotation = new Vector3{x = 0f, y = 0f, z = 0f};
		scale = new Vector3{x = 1f, y = 1f, z = 1f};
	      }
	      public string name
	      {
		get { return this._name; }
		set { this._name = value; }
	      }
	      public string uri
	      {
		get { return this._uri; }
		set { this._uri = value; }
	      }
	      public Vector3 position
	      {
		get { return this._position; }
		set { this._position = value; }
	      }
	      public Vector3 rotation
	      {
		get { return this._rotation; }
		set { this._rotation = value; }
	      }
	      public Vector3 scale
	      {
		get { return this._scale; }
		set { this._scale = value; }
	      }
	}
	
	public class LayoutSpawnPoint {
	      private Vector3 _position;
	      private Vector3 _rotation;
	      /// <summary>
	      /// A spawn point has no scale; position and rotation both start at zero.
	      /// </summary>
	      public LayoutSpawnPoint() {
		position = new Vector3{x = 0f, y = 0f, z = 0f};
		rotation = new Vector3{x = 0f, y = 0f, z = 0f};
	      }
	      public Vector3 position
	      {
		get { return this._position; }
		set { this._position = value; }
	      }
	      public Vector3 rotation
	      {
		get { return this._rotation; }
		set { this._rotation = value; }
	      }
	}
	
	public class LayoutTeleporter {
	      private string _target_space_sid;
	      private string _location;
	      private bool _invisible;
	      private Vector3 _position;
	      private Vector3 _rotation;
	      private Vector3 _scale;
	      /// <summary>
	      /// Teleporter defaults match LayoutLink; invisible starts false, and target_space_sid and
	      /// location start null.
	      /// </summary>
	      public LayoutTeleporter() {
		position = new Vector3{x = 0f, y = 0f, z = 0f};
		rotation = new Vector3{x = 0f, y = 0f, z = 0f};
		scale = new Vector3{x = 1f, y = 1f, z = 1f};
	      }
	      public string target_space_sid
	      {
		get { return this._target_space_sid; }
		set { this._target_space_sid = value; }
	      }
	      public string location
	      {
		get { return this._location; }
		set { this._location = value; }
	      }
	      public bool invisible
	      {
		get { return this._invisible; }
		set { this._invisible = value; }
	      }
	      public Vector3 position
	      {
		get { return this._position; }
		set { this._position = value; }
	      }
	      public Vector3 rotation
	      {
		get { return this._rotation; }
		set { this._rotation = value; }
	      }
	      public Vector3 scale
	      {
		get { return this._scale; }
		set { this._scale = value; }
	      }
	}
	
	public class Quaternion : IReleasableAvroRecord {
	      private float _x;
	      private float _y;
	      private float _z;
	      private float _w;
	      /// <summary>
	      /// w = 1 with x, y and z at 0 is the identity rotation, so a new Quaternion applies no
	      /// rotation instead of being the all-zero quaternion.
	      /// </summary>
	      public Quaternion() {
		x = 0f;
		y = 0f;
		z = 0f;
		w = 1f;
	      }
	      
	      /// <summary>
	      /// Returns an instance from Pools.ObtainObject; Obtain sets no values itself, so call
	      /// Fill or set all four components before reading.
	      /// </summary>
	      public static Quaternion Obtain()
	      {
				return Pools.ObtainObject<Quaternion>();
	      }
	
	      public void Release()
	      {
				Pools.ReleaseObject(this);
	      }
	      
	      /// <summary>
	      /// Copies the four components as they are, with no normalization; for example, Unity's
	      /// identity (0,0,0,1) yields x=0, y=0, z=0, w=1.
	      /// </summary>
	      public void Fill(UnityEngine.Quaternion v)
	      {
		      this.x = v.x;
		      this.y = v.y;
		      this.z = v.z;
		      this.w = v.w;
	      }
	      public float x
	      {
		get { return this._x; }
		set { this._x = value; }
	      }
	      public float y
	      {
		get { return this._y; }
		set { this._y = value; }
	      }
	      public float z
	      {
		get { return this._z; }
		set { this._z = value; }
	      }
	      public float w
	      {
		get { return this._w; }
		set { this._w = value; }
	      }
	}
	
	/// <summary>
	/// local_scale and scale are single floats, so scaling is uniform; both start at 1, positions
	/// and rotations start at zero, and the apps and experiments lists start null.
	/// </summary>
	public class SelectorConfig {
	      private string _title;
	      private Vector3 _local_position;
	      private Vector3 _local_rotation;
	      private float _local_scale;
	      private Vector3 _position;
	      private Vector3 _rotation;
	      private float _scale;
	      private string _apps_title;
	      private string _experiments_title;
	      private IList<SelectorOption> _apps;
	      private IList<SelectorOption> _experiments;
	      public SelectorConfig() {
		local_position = new Vector3{x = 0f, y = 0f, z = 0f};
		local_rotation = new Vector3{x = 0f, y = 0f, z = 0f};
		local_scale = 1f;
		position = new Vector3{x = 0f, y = 0f, z = 0f};
		rotation = new Vector3{x = 0f, y = 0f, z = 0f};
		scale = 1f;
	      }
	      public string title
	      {
		get { return this._title; }
		set { this._title = value; }
	      }
	      public Vector3 local_position
	      {
		get { return this._local_position; }
		set { this._local_position = value; }
	      }
	      public Vector3 local_rotation
	      {
		get { return this._local_rotation; }
		set { this._local_rotation = value; }
	      }
	      public float local_scale
	      {
		get { return this._local_scale; }
		set { this._local_scale = value; }
	      }
	      public Vector3 position
	      {
		get { return this._position; }
		set { this._position = value; }
	      }
	      public Vector3 rotation
	      {
		get { return this._rotation; }
		set { this._rotation = value; }
	      }
	      public float scale
	      {
		get { return this._scale; }
		set { this._scale = value; }
	      }
	      public string apps_title
	      {
		get { return this._apps_title; }
		set { this._apps_title = value; }
	      }
	      public string experiments_title
	      {
		get { return this._experiments_title; }
		set { this._experiments_title = value; }
	      }
	      public IList<SelectorOption> apps
	      {
		get { return this._apps; }
		set { this._apps = value; }
	      }
	      public IList<SelectorOption> experiments
	      {
		get { return this._experiments; }
		set { this._experiments = value; }
	      }
	}
	
	public class Transform : IReleasableAvroRecord {
	      private Vector3 _position;
	      private Quaternion _rotation;
	      private Vector3 _scale;
	      
	      /// <summary>
	      /// Takes the Transform and then three component records from the pools and assigns them,
	      /// so Fill can run straight after; position and scale get separate Vector3 instances.
	      /// </summary>
	      public static Transform Obtain()
	      {
		      Transform transform = Pools.ObtainObject<Transform>();
		      transform.position = Pools.ObtainObject<Vector3>();
		      transform.rotation = Pools.ObtainObject<Quaternion>();
		      transform.scale = Pools.ObtainObject<Vector3>();
		      return transform;
	      }
	
	      /// <summary>
	      /// Components go back first and are set to null, so the pooled Transform keeps no
	      /// references to the released records. The null checks let Release run on a Transform
	      /// whose components are already cleared. Fill on such a Transform throws
	      /// NullReferenceException until components are reassigned, as Obtain does.
	      /// </summary>
	      public void Release()
	      {
		      if (this.position != null)
		      {
			      Pools.ReleaseObject(this.position);
			      this.position = null;
		      }

				if (this.rotation != null)
				{
					Pools.ReleaseObject(this.rotation);
					this.rotation = null;
				}

				if (this.scale != null)
				{
					Pools.ReleaseObject(this.scale);
					this.scale = null;
				}
			Pools.ReleaseObject(this);
	      }
	      
	      /// <summary>
	      /// Position and rotation come from the Unity Transform's world-space values, scale from
	      /// localScale; all three components must be non-null, as Obtain leaves them.
	      /// </summary>
	      public void Fill(UnityEngine.Transform transform)
	      {
		      this.position.Fill(transform.position);
		      this.rotation.Fill(transform.rotation);
		      this.scale.Fill(transform.localScale);
	      }
	      
	      public Vector3 position
	      {
		get { return this._position; }
		set { this._position = value; }
	      }
	      public Quaternion rotation
	      {
		get { return this._rotation; }
		set { this._rotation = value; }
	      }
	      public Vector3 scale
	      {
		get { return this._scale; }
		set { this._scale = value; }
	      }
	}
	
	/// <summary>
	/// Reference-type record of three floats; with no constructor, a new instance starts at 0,0,0.
	/// </summary>
	public class Vector3 : IReleasableAvroRecord {
	      private float _x;
	      private float _y;
	      private float _z;
	      
	      public static Vector3 Obtain()
	      {
				return Pools.ObtainObject<Vector3>();
	      }
	
	      public void Release()
	      {
				Pools.ReleaseObject(this);
	      }
	      
	      /// <summary>
	      /// Copies x, y and z from Unity's struct into this record; ToVector3 builds a new Unity
	      /// struct back, so Fill with (1,2,3) followed by ToVector3() returns (1,2,3).
	      /// </summary>
	      public void Fill(UnityEngine.Vector3 v)
	      {
		      this.x = v.x;
		      this.y = v.y;
		      this.z = v.z;
	      }

        public UnityEngine.Vector3 ToVector3()
        {
            return new UnityEngine.Vector3(x, y, z);
        }

		public float x
	      {
		get { return this._x; }
		set { this._x = value; }
	      }
	      public float y
	      {
		get { return this._y; }
		set { this._y = value; }
	      }
	      public float z
	      {
		get { return this._z; }
		set { this._z = value; }
	      }
	}
}
