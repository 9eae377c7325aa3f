/*
 * Argument classes for calls that arrive from the web view. Each one is tagged with
 * [WebViewArgument] so the code generator finds it by reflection and writes an
 * AndroidWebView_{Name}Factory class whose HydrateArgumentObject fills an instance from a
 * BindCallMessage. The generated code first resets every instance field and property to 0, false
 * or an empty string. It then walks up to ten name/value slots and assigns each value by exact,
 * case-sensitive member name. Unknown names are ignored, and a later slot overwrites an earlier
 * one with the same name. Only string, bool and numeric members are accepted; any other member
 * type makes generation throw. ActiveTextFieldInfo is the one class here with behaviour of its
 * own, giving value equality over all of its fields.
 */
using System;
using com.syletix.data.schema;
/// <summary>
/// Hidden is a bool, so the generated hydrator reads the slot's numeric value and sets it to true
/// only when that value is above zero. A value of 1 gives true, while 0 or -1 give false. The three
/// strings are copied from the slot's string value.
/// </summary>
[WebViewArgument]
public class OpenPopupOptions
{
	public string Url;
	public string Target;
	public string Icon;
	public bool Hidden;
}

[WebViewArgument]
public class PopupIdOptions
{
	public string Id;
}

[WebViewArgument]
public class QuitOptions
{
	public bool Logout;
}

[WebViewArgument]
public class ReauthenticateWithSignInKeyOptions
{
	public string SignInKey;
}

[WebViewArgument]
public class ReauthenticateWithAuthTokenOptions
{
	public string AuthToken;
}

[WebViewArgument]
public class KickUserOptions
{
	public string UserId;
}

[WebViewArgument]
public class MessageUserOptions
{
	public string UserId;
}

[WebViewArgument]
public class UnblockUserOptions
{
	public string UserId;
}


/// <summary>
/// The factory name is built by putting a prefix in front of the bare type name, so a leading
/// underscore turns into a double one. This type's factory is
/// AndroidWebView__TelemetryClientUiHomeHostExperienceOptionsFactory. The generated source also
/// names each type only by its simple Name, which is why these classes sit outside any namespace.
/// </summary>
[WebViewArgument]
public class _TelemetryClientUiHomeHostExperienceOptions
{
	public string Location;
}

[WebViewArgument]
public class _TelemetryClientUiHomeHostEventOptions
{
	public string Location;
}

[WebViewArgument]
public class _TelemetryClientUiHomeSelectExperienceOptions
{
	public string SpaceTemplate;
	public string Location;
}

[WebViewArgument]
public class _TelemetryClientUiHomeSeeMoreOptions
{
	public string Title;
}

[WebViewArgument]
public class _TelemetryClientUiHomeDetailOptions
{
	public string Space;
	public string Event;
	public string Experience;
}

[WebViewArgument]
public class _TelemetryClientUiHomeEnterViaDetailOptions
{
	public string Space;
	public string Event;
	public string Experience;
}

[WebViewArgument]
public class _TelemetryClientUiHomeEnterViaTileOptions
{
	public string Space;
	public string Event;
	public string Experience;
}

[WebViewArgument]
public class _TelemetryClientUiHomeFavoritesAddOptions
{
	public string Event;
}

[WebViewArgument]
public class _TelemetryClientUiHomeFavoritesRemoveOptions
{
	public string Event;
}

[WebViewArgument]
public class _TelemetryClientUiTauDownloadPromptDigitOptions
{
	public string Digit;
}

[WebViewArgument]
public class _TelemetryFriendsSendFriendRequestViaClientUiHereOptions
{
	public string FriendId;
}

[WebViewArgument]
public class _TelemetryFriendsSendFriendRequestViaFriendManagerOptions
{
	public string FriendId;
}

[WebViewArgument]
public class _TelemetryFriendsAcceptFriendRequestViaClientUiHereOptions
{
	public string FriendId;
}

[WebViewArgument]
public class _TelemetryFriendsAcceptFriendRequestViaFriendManagerOptions
{
	public string FriendId;
}

[WebViewArgument]
public class _TelemetryFriendsRejectFriendRequestViaClientUiHereOptions
{
	public string FriendId;
}

[WebViewArgument]
public class _TelemetryFriendsRejectFriendRequestViaFriendManagerOptions
{
	public string FriendId;
}

[WebViewArgument]
public class _TelemetryFriendsSendMessageOptions
{
	public string FriendId;
}

[WebViewArgument]
public class _TelemetryFriendsReceiveMessageOptions
{
	public string FriendId;
}

[WebViewArgument]
public class _TelemetryFriendsVisitFriendOptions
{
	public string FriendId;
}

[WebViewArgument]
public class _TelemetryFriendsNametagAutoOpenViaPendingFriendRequestOptions
{
	public string FriendId;
}

[WebViewArgument]
public class _TelemetryFriendsNametagAutoOpenViaSuggestionOptions
{
	public string FriendId;
}

[WebViewArgument]
public class _TelemetryFriendsNametagAutoCloseViaPendingFriendRequestOptions
{
	public string FriendId;
}

[WebViewArgument]
public class _TelemetryFriendsNametagAutoCloseViaSuggestionOptions
{
	public string FriendId;
}

[WebViewArgument]
public class _TelemetrySpacesLoadingOptions
{
	public string SpaceId;
}

[WebViewArgument]
public class _TelemetrySpacesLeavingOptions
{
	public string SpaceId;
}

[WebViewArgument]
public class _TelemetrySpacesLeftOptions
{
	public string SpaceId;
}

[WebViewArgument]
public class _TelemetrySpacesJoiningOptions
{
	public string SpaceId;
}

/// <summary>
/// LoadTime is a float, so the hydrator reads the slot's numeric value and casts it with (float).
/// SpaceId in the same object comes from a separate slot's string value.
/// </summary>
[WebViewArgument]
public class _TelemetrySpacesLoadedOptions
{
	public float LoadTime;
	public string SpaceId;
}

[WebViewArgument]
public class _TelemetrySpacesJoinedOptions
{
	public string JoinedSpace;
	public string JoinedEvent;
	public string SpaceId;
}

[WebViewArgument]
public class _TelemetryEventsCallHandraiseOptions
{
	public string UserIdCalled;
}


[WebViewArgument]
public class _TelemetryAvatarsSelectedOptions
{
	public string UserAvatarId;
}

[WebViewArgument]
public class _TelemetryEmojisUsedViaHotKeyOptions
{
	public string EmojiId;
}

[WebViewArgument]
public class _TelemetryEmojisUsedViaAppBarOptions
{
	public string EmojiId;
}

[WebViewArgument]
public class _TelemetryEmojisUsedViaCameraUiOptions
{
	public string EmojiId;
}

[WebViewArgument]
public class _TelemetryExperiencesHoloshotGameOverOptions
{
	public string WinningTeam;
}

[WebViewArgument]
public class _TelemetryExperiencesCreateOptions
{
	public string Experience;
}

[WebViewArgument]
public class _TelemetryUsersAuthenticatedOptions
{
	public string CurrentUser;
}

[WebViewArgument]
public class _TelemetryUsersKickOptions
{
	public string KickedUserId;
}

[WebViewArgument]
public class _TelemetryUsersKickedOptions
{
	public string KickedByUserId;
}

[WebViewArgument]
public class _TelemetryUsersForceMuteOptions
{
	public string MutedUserId;
}

[WebViewArgument]
public class _TelemetryUsersForceMutedOptions
{
	public string MutedByUserId;
}

[WebViewArgument]
public class _TelemetryUsersForcedToHomeOptions
{
	public string ForcedToHomeByUserId;
}

[WebViewArgument]
public class _TelemetryUsersLocallyMuteOptions
{
	public string MutedUserId;
}

[WebViewArgument]
public class _TelemetryUsersLocallyUnmuteOptions
{
	public string UnmutedUserId;
}

[WebViewArgument]
public class _TelemetryStartupCoordinatedLaunchOptions
{
	public string CoordinatedLaunchType;
	public string ExternalId;
	public string ExternalUsername;
}

[WebViewArgument]
public class _TelemetryStartupOculusDeeplinkOptions
{
	public string ZalratorUrl;
}

[WebViewArgument]
public class _TelemetryFtueSaveAvatarOptions
{
	public string AvatarSid;
}

[WebViewArgument]
public class _TelemetryFtueTriggerLiveEventsOptions
{
	public string Version;
}

[WebViewArgument]
public class _TelemetryFtueTriggerPlayGamesOptions
{
	public string Version;
}

[WebViewArgument]
public class _TelemetryFtueTriggerMeetPeopleOptions
{
	public string Version;
}

[WebViewArgument]
public partial class _TelemetryTutorialsFtueStage00BeginOptions
{
}

[WebViewArgument]
public partial class _TelemetryTutorialsFtueStage00EndOptions
{
}

[WebViewArgument]
public partial class _TelemetryTutorialsFtueStage10BeginOptions
{
}

[WebViewArgument]
public partial class _TelemetryTutorialsFtueStage10EndOptions
{
}

[WebViewArgument]
public partial class _TelemetryTutorialsFtueStage20BeginOptions
{
}

[WebViewArgument]
public class _TelemetryTutorialsFtueStage20EndOptions
{
	public string Platform;
	public string Version;
}

[WebViewArgument]
public class _TelemetryTutorialsFtueCompleteOptions
{
	public string Platform;
	public string Version;
}

[WebViewArgument]
public class _TelemetryTutorialsFtueGoal00Options
{
	public string Platform;
	public string Version;
	public string GoalType;
}

[WebViewArgument]
public partial class _TelemetryTutorialsFtueGoal10Options
{
}

[WebViewArgument]
public partial class _TelemetryTutorialsFtueGoal20Options
{
}

[WebViewArgument]
public class _TelemetryTutorialsFtueV1SectionBeginOptions
{
	public string SectionName;
	public string Flow;
}

[WebViewArgument]
public class _TelemetryTutorialsFtueV1VideoWatchTimeOptions
{
	public string WatchTimeSeconds;
}

[WebViewArgument]
public class _TelemetryNpsViewedOptions
{
	public string UserId;

	/// <summary>
	/// Epoc and DelayMins are ints, so each is filled with an (int) cast of its slot's numeric
	/// value. It is not parsed from text.
	/// </summary>
	public int Epoc;

	public int DelayMins;
}

[WebViewArgument]
public class _TelemetryNpsDeclinedOptions
{
	public string UserId;

	public int Epoc;

	public int DelayMins;
}

[WebViewArgument]
public class _TelemetryNpsSubmittedOptions
{
	public string UserId;

	public int Epoc;

	public int DelayMins;

	public int Score;
}

[WebViewArgument]
public class _TelemetryUserInputSelectControlSchemeOptions
{
	public string Scheme;
}

[WebViewArgument]
public class _TelemetryUserInputSelectTeleportModeOptions
{
	public string Mode;
}

[WebViewArgument]
public class _TelemetrySignUpYouPanelLocalValidationFailureOptions
{
	public string Field;
	public string Reason;
	public bool ForceShow;
}

/// <summary>
/// NumUsers is declared as a string, so the hydrator copies the slot's string value rather than its
/// numeric value. A count must therefore be sent as text.
/// </summary>
[WebViewArgument]
public class _TelemetryPartyPortalsLaunchPortalOptions
{
	public string NumUsers;
	public string ActivityName;
}

[WebViewArgument]
public class _TelemetryHostSwitchingPassHostOptions
{
	public string OldHostId;
	public string NewHostId;
}

/// <summary>
/// The generated case labels copy member names verbatim. The sender must use lowercase "x" and "y"
/// here, because "X" would match no case and be ignored, leaving the default 0.
/// </summary>
[WebViewArgument]
public class MouseEventOptions
{
	public int x;
	public int y;
}

[WebViewArgument]
public class KeyEventOptions
{
	public int keyCode;
}

[WebViewArgument]
public class SetMediaPlayerInfoOptions
{
	public string mediaPlayerInfoJson;
}

[WebViewArgument]
public class SetContentScrollPointOptions
{
	public int x;
	public int y;
}

[WebViewArgument]
public class RunAdminCommandOptions
{
	public string Command;
}

[WebViewArgument]
public class SetConfigBasedUserAgentOptions
{
	public bool Enabled;
}

[WebViewArgument]
public class SetHighPerfModeOptions
{
	public bool Enabled;
}

/// <summary>
/// Axes and Buttons are plain strings, so any list of axis or button values has to arrive already
/// serialized in a single string slot. Index is cast from a numeric slot.
/// </summary>
[WebViewArgument]
public class BlockGamepadType
{
	public int Index;
	public string Axes;
	public string Buttons;
}

[WebViewArgument]
public class DisplayRectOptions
{
	public int x;
	public int y;
	public int width;
	public int height;
}

[WebViewArgument]
public class FollowZalratorLinkOptions
{
	public string href;
}

[WebViewArgument]
public class GetYouTubeRelatedLinksOptions
{
	public string VideoId;
}

[WebViewArgument]
public class JSTypeString
{
	public string String0;
}

[WebViewArgument]
public class JSTypeBeamModel
{
	public string Url;
}

[WebViewArgument]
public class JSTypeLoadObj
{
	public string Url;
}

[WebViewArgument]
public class JSTypeAddNativeComponent
{
	public string Type;
	public int MeshId;
}

[WebViewArgument]
public class JSTypeRemoveNativeComponent
{
	public string Type;
	public int MeshId;
}

[WebViewArgument]
public class JSTypeUpdateNativeComponent
{
	public int MeshId;
	public string ComponentName;
	public string Attributes;
}

/// <summary>
/// Every member here is a string or an int, which keeps the type inside the set the generator
/// accepts. Structured data such as Arguments travels as one string.
/// </summary>
[WebViewArgument]
public class JSTypeCallNativeComponent
{
	public int MeshId;
	public string ComponentName;
	public string FunctionName;
	public string Arguments;
}

/// <summary>
/// This class has eleven instance fields, but one message carries only ten name/value slots. One
/// hydration call can therefore set at most ten of them, and any field left unnamed keeps its
/// empty-string or false default.
/// </summary>
[WebViewArgument]
public class ActiveTextFieldInfo
{
	public bool hasActiveTextField;

	public string activeTextFieldName;

	public string activeTextFieldId;

	public string activeTextFieldValue;

	public string activeTextFieldLabel;

	public string activeTextFieldInvalid;

	public string activeTextFieldInvalidReason;

	public string activeTextFieldAutocapitalize;

	public string activeTextFieldDescription;

	public string nextFormNavType;

	public string formInvalid;

	/// <summary>
	/// Every string field of Empty is null. A hydrated instance whose message named no fields has
	/// empty strings instead, and string.Equals treats null and "" as different, so such an
	/// instance does not equal Empty.
	/// </summary>
	public static readonly ActiveTextFieldInfo Empty = new ActiveTextFieldInfo();

	/// <summary>
	/// Compares all eleven fields, with hasActiveTextField checked first. Strings go through the
	/// static string.Equals, which is ordinal and counts two nulls as equal. The first mismatch
	/// short-circuits to false, and only when the first ten fields match does the result depend on
	/// formInvalid.
	/// </summary>
	protected bool Equals(ActiveTextFieldInfo other)
	{
		if (hasActiveTextField == other.hasActiveTextField && string.Equals(activeTextFieldName, other.activeTextFieldName) && string.Equals(activeTextFieldId, other.activeTextFieldId) && string.Equals(activeTextFieldValue, other.activeTextFieldValue) && string.Equals(activeTextFieldLabel, other.activeTextFieldLabel) && string.Equals(activeTextFieldInvalid, other.activeTextFieldInvalid) && string.Equals(activeTextFieldInvalidReason, other.activeTextFieldInvalidReason) && string.Equals(activeTextFieldAutocapitalize, other.activeTextFieldAutocapitalize) && string.Equals(activeTextFieldDescription, other.activeTextFieldDescription) && string.Equals(nextFormNavType, other.nextFormNavType))
		{
			return string.Equals(formInvalid, other.formInvalid);
		}
		return false;
	}

	/// <summary>
	/// A null argument gives false. The == test is reference identity because the class overloads
	/// no operator. The exact GetType comparison means an instance of a derived type never equals a
	/// base instance, even with identical fields.
	/// </summary>
	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}
		if (this == obj)
		{
			return true;
		}
		if (obj.GetType() != GetType())
		{
			return false;
		}
		return Equals((ActiveTextFieldInfo)obj);
	}

	/// <summary>
	/// Starts from the bool's hash, then for each string field multiplies the running value by 397
	/// and XORs in that field's hash, using 0 for null. With two fields this is (h0 * 397) ^ h1.
	/// Equal instances under Equals have equal fields and so produce the same value.
	/// </summary>
	public override int GetHashCode()
	{
		return (((((((((((((((((((hasActiveTextField.GetHashCode() * 397) ^ ((activeTextFieldName != null) ? activeTextFieldName.GetHashCode() : 0)) * 397) ^ ((activeTextFieldId != null) ? activeTextFieldId.GetHashCode() : 0)) * 397) ^ ((activeTextFieldValue != null) ? activeTextFieldValue.GetHashCode() : 0)) * 397) ^ ((activeTextFieldLabel != null) ? activeTextFieldLabel.GetHashCode() : 0)) * 397) ^ ((activeTextFieldInvalid != null) ? activeTextFieldInvalid.GetHashCode() : 0)) * 397) ^ ((activeTextFieldInvalidReason != null) ? activeTextFieldInvalidReason.GetHashCode() : 0)) * 397) ^ ((activeTextFieldAutocapitalize != null) ? activeTextFieldAutocapitalize.GetHashCode() : 0)) * 397) ^ ((activeTextFieldDescription != null) ? activeTextFieldDescription.GetHashCode() : 0)) * 397) ^ ((nextFormNavType != null) ? nextFormNavType.GetHashCode() : 0)) * 397) ^ ((formInvalid != null) ? formInvalid.GetHashCode() : 0);
	}
}

/// <summary>
/// ArgsJson holds the event's arguments as a single string, since the hydrator cannot fill nested
/// objects.
/// </summary>
[WebViewArgument]
public class FiredEventArgs
{
	public string EventName;
	public string ArgsJson;
}

/// <summary>
/// These are properties, not fields. The generator collects them through GetProperties, decides
/// whether each is static from its first accessor, and resets CallbackId to 0 and ReturnValue to ""
/// before applying slots.
/// </summary>
[WebViewArgument]
public class EnqueuedCallbackArgs
{
	public int CallbackId
	{
		get;
		set;
	}

	public string ReturnValue
	{
		get;
		set;
	}
}
