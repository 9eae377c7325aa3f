/*
 * Event action records that carry no data: each class here has only a static Obtain that takes an
 * instance from Pools and a Release that hands it back to Pools.ReleaseObject. With no fields, the
 * class type alone identifies the action. Callers pair each Obtain with one Release.
 */
using Avro;
using Avro.Specific;
using com.syletix.schema.api;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Debug = UnityEngine.Debug;

namespace com.syletix.schema.events.actions
{
	public class UserForceMuteAction : IReleasableAvroRecord
	{
		/// <summary>
		/// Returns a pooled instance; since the class has no fields, there is nothing to fill or
		/// reset before use.
		/// </summary>
		public static UserForceMuteAction Obtain()
		{
			return Pools.ObtainObject<UserForceMuteAction>();
		}

		/// <summary>
		/// Hands this instance to Pools.ReleaseObject; every class below follows the same Obtain
		/// and Release pattern with its own type.
		/// </summary>
		public void Release()
		{
			Pools.ReleaseObject(this);
		}
	}
	public class UserForceMuteAllAction : IReleasableAvroRecord
	{
		public static UserForceMuteAllAction Obtain()
		{
			return Pools.ObtainObject<UserForceMuteAllAction>();
		}

		public void Release()
		{
			Pools.ReleaseObject(this);
		}
	}
	public class UserForceMutedAction : IReleasableAvroRecord
	{
		public static UserForceMutedAction Obtain()
		{
			return Pools.ObtainObject<UserForceMutedAction>();
		}

		public void Release()
		{
			Pools.ReleaseObject(this);
		}
	}
	public class UserForcedToHomeAction : IReleasableAvroRecord
	{
		public static UserForcedToHomeAction Obtain()
		{
			return Pools.ObtainObject<UserForcedToHomeAction>();
		}

		public void Release()
		{
			Pools.ReleaseObject(this);
		}
	}
	public class UserInputSelectControlSchemeAction : IReleasableAvroRecord
	{
		public static UserInputSelectControlSchemeAction Obtain()
		{
			return Pools.ObtainObject<UserInputSelectControlSchemeAction>();
		}

		public void Release()
		{
			Pools.ReleaseObject(this);
		}
	}
	public class UserInputSelectTeleportModeAction : IReleasableAvroRecord
	{
		public static UserInputSelectTeleportModeAction Obtain()
		{
			return Pools.ObtainObject<UserInputSelectTeleportModeAction>();
		}

		public void Release()
		{
			Pools.ReleaseObject(this);
		}
	}
	/// <summary>
	/// UserKickAction and UserKickedAction are distinct types, so code that dispatches on type
	/// treats them as separate actions.
	/// </summary>
	public class UserKickAction : IReleasableAvroRecord
	{
		public static UserKickAction Obtain()
		{
			return Pools.ObtainObject<UserKickAction>();
		}

		public void Release()
		{
			Pools.ReleaseObject(this);
		}
	}
	public class UserKickedAction : IReleasableAvroRecord
	{
		public static UserKickedAction Obtain()
		{
			return Pools.ObtainObject<UserKickedAction>();
		}

		public void Release()
		{
			Pools.ReleaseObject(this);
		}
	}
	public class UserLocallyMuteAction : IReleasableAvroRecord
	{
		public static UserLocallyMuteAction Obtain()
		{
			return Pools.ObtainObject<UserLocallyMuteAction>();
		}

		public void Release()
		{
			Pools.ReleaseObject(this);
		}
	}
	public class UserLocallyUnmuteAction : IReleasableAvroRecord
	{
		public static UserLocallyUnmuteAction Obtain()
		{
			return Pools.ObtainObject<UserLocallyUnmuteAction>();
		}

		public void Release()
		{
			Pools.ReleaseObject(this);
		}
	}
	public class UserUnblockAction : IReleasableAvroRecord
	{
		public static UserUnblockAction Obtain()
		{
			return Pools.ObtainObject<UserUnblockAction>();
		}

		public void Release()
		{
			Pools.ReleaseObject(this);
		}
	}
	/// <summary>
	/// Like the others, this action holds no failure details, only its type.
	/// </summary>
	public class VersionCheckVersionCheckFailedAction : IReleasableAvroRecord
	{
		public static VersionCheckVersionCheckFailedAction Obtain()
		{
			return Pools.ObtainObject<VersionCheckVersionCheckFailedAction>();
		}

		public void Release()
		{
			Pools.ReleaseObject(this);
		}
	}
}
