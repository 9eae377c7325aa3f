/*
 * Declares 79 record classes that have no fields and no constructors. Each implements
 * IReleasableAvroRecord and has the same two members, so the only thing that sets one instance
 * apart from another is its runtime type. An instance is created through the class's static
 * Obtain, which passes the class's own type to Pools.ObtainObject and returns the result
 * unchanged. Use ends with the instance method Release, which passes that same object to
 * Pools.ReleaseObject. No class refers to another, and nothing holds state, so the classes share
 * only these two Pools calls and carry no data beyond which class was chosen.
 */
using Avro;
using Avro.Specific;

namespace com.syletix.schema.events.actions
{
	/// <summary>
	/// UiLogoButtonAction opens the run of classes whose names start with Ui. Like every class
	/// below, it declares no fields and no constructor, so the compiler-supplied parameterless
	/// constructor is its only one. Inside this file, Obtain's call to Pools.ObtainObject is the
	/// only code that produces an instance.
	/// </summary>
	public class UiLogoButtonAction : IReleasableAvroRecord
	{
		/// <summary>
		/// Obtain is static and takes no input. For example, UiLogoButtonAction.Obtain() calls
		/// Pools.ObtainObject&lt;UiLogoButtonAction&gt;() and returns that value as it is, with no
		/// check and no setup. Every Obtain below is the same single statement and names its own
		/// enclosing class as the type argument, so a copied block has to change both the class
		/// header and this argument.
		/// </summary>
		public static UiLogoButtonAction Obtain() { return Pools.ObtainObject<UiLogoButtonAction>(); }
		/// <summary>
		/// Release takes no arguments and passes this, the instance it is called on, to
		/// Pools.ReleaseObject. It does nothing else. The class has no fields, so there is nothing
		/// to clear first. A field added later would keep its value through Release, because
		/// nothing here resets it.
		/// </summary>
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// UiMainMenuCloseAction repeats the UiLogoButtonAction pattern exactly. The two classes share
	/// no base class beyond the interface, so code that tells them apart can only do so by type.
	/// </summary>
	public class UiMainMenuCloseAction : IReleasableAvroRecord
	{
		public static UiMainMenuCloseAction Obtain() { return Pools.ObtainObject<UiMainMenuCloseAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class UiEmojiMenuAction : IReleasableAvroRecord
	{
		public static UiEmojiMenuAction Obtain() { return Pools.ObtainObject<UiEmojiMenuAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class UiCompleteAccountAction : IReleasableAvroRecord
	{
		public static UiCompleteAccountAction Obtain() { return Pools.ObtainObject<UiCompleteAccountAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// The TurnOn and TurnOff space bubble classes carry no boolean. Whether the bubble was
	/// switched on or off is expressed only by which of the two classes' Obtain the caller invokes.
	/// </summary>
	public class UiPersonalSpaceBubbleTurnOnSpaceBubbleAction : IReleasableAvroRecord
	{
		public static UiPersonalSpaceBubbleTurnOnSpaceBubbleAction Obtain() { return Pools.ObtainObject<UiPersonalSpaceBubbleTurnOnSpaceBubbleAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class UiPersonalSpaceBubbleTurnOffSpaceBubbleAction : IReleasableAvroRecord
	{
		public static UiPersonalSpaceBubbleTurnOffSpaceBubbleAction Obtain() { return Pools.ObtainObject<UiPersonalSpaceBubbleTurnOffSpaceBubbleAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// The SignUpYouPanel run of 26 classes starts here and ends with
	/// SignUpYouPanelEditPasswordAction. Each class has the same Obtain and Release pair, and none
	/// holds any entered value such as a name or email, so these records record only that something
	/// of that kind happened.
	/// </summary>
	public class SignUpYouPanelPageLoadedAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelPageLoadedAction Obtain() { return Pools.ObtainObject<SignUpYouPanelPageLoadedAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelFormSubmitRegisterAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelFormSubmitRegisterAction Obtain() { return Pools.ObtainObject<SignUpYouPanelFormSubmitRegisterAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// SubmitValidationOk, LocalValidationFailure and SubmitValidationError are three unrelated
	/// types with no shared field for a result. A caller that needs to report an outcome picks one
	/// of the three classes rather than setting a value.
	/// </summary>
	public class SignUpYouPanelSubmitValidationOkAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelSubmitValidationOkAction Obtain() { return Pools.ObtainObject<SignUpYouPanelSubmitValidationOkAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelLocalValidationFailureAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelLocalValidationFailureAction Obtain() { return Pools.ObtainObject<SignUpYouPanelLocalValidationFailureAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelSubmitValidationErrorAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelSubmitValidationErrorAction Obtain() { return Pools.ObtainObject<SignUpYouPanelSubmitValidationErrorAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelFormSubmitNotNowAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelFormSubmitNotNowAction Obtain() { return Pools.ObtainObject<SignUpYouPanelFormSubmitNotNowAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelSkipSignUpAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelSkipSignUpAction Obtain() { return Pools.ObtainObject<SignUpYouPanelSkipSignUpAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// Each of the four FieldFocus classes names one form field in its type name. No class stores
	/// which field it refers to, so there is no way to build a focus record for a field without a
	/// class of its own.
	/// </summary>
	public class SignUpYouPanelFieldFocusFirstNameAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelFieldFocusFirstNameAction Obtain() { return Pools.ObtainObject<SignUpYouPanelFieldFocusFirstNameAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelFieldFocusUsernameAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelFieldFocusUsernameAction Obtain() { return Pools.ObtainObject<SignUpYouPanelFieldFocusUsernameAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelFieldFocusEmailAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelFieldFocusEmailAction Obtain() { return Pools.ObtainObject<SignUpYouPanelFieldFocusEmailAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelFieldFocusPasswordAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelFieldFocusPasswordAction Obtain() { return Pools.ObtainObject<SignUpYouPanelFieldFocusPasswordAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelKeyboardUpAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelKeyboardUpAction Obtain() { return Pools.ObtainObject<SignUpYouPanelKeyboardUpAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelAvatarPageLoadAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelAvatarPageLoadAction Obtain() { return Pools.ObtainObject<SignUpYouPanelAvatarPageLoadAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelLoadBackIntoSpaceAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelLoadBackIntoSpaceAction Obtain() { return Pools.ObtainObject<SignUpYouPanelLoadBackIntoSpaceAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// The six ValidationFailure classes from here to EmailTaken each stand for one failure reason
	/// by type alone. Since they carry no fields, a record cannot hold two reasons at once. A
	/// caller reporting several failures would obtain one instance per reason.
	/// </summary>
	public class SignUpYouPanelValidationFailureFirstNameBlankAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelValidationFailureFirstNameBlankAction Obtain() { return Pools.ObtainObject<SignUpYouPanelValidationFailureFirstNameBlankAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelValidationFailureUsernameTakenAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelValidationFailureUsernameTakenAction Obtain() { return Pools.ObtainObject<SignUpYouPanelValidationFailureUsernameTakenAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelValidationFailureEmailInvalidAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelValidationFailureEmailInvalidAction Obtain() { return Pools.ObtainObject<SignUpYouPanelValidationFailureEmailInvalidAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelValidationFailurePasswordBlankAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelValidationFailurePasswordBlankAction Obtain() { return Pools.ObtainObject<SignUpYouPanelValidationFailurePasswordBlankAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelValidationFailurePasswordTooShortAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelValidationFailurePasswordTooShortAction Obtain() { return Pools.ObtainObject<SignUpYouPanelValidationFailurePasswordTooShortAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelValidationFailureEmailTakenAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelValidationFailureEmailTakenAction Obtain() { return Pools.ObtainObject<SignUpYouPanelValidationFailureEmailTakenAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// OptIn and OptOut are separate classes rather than one class with a flag. A caller chooses
	/// between them by which Obtain it calls, and each instance is returned through its own class's
	/// Release.
	/// </summary>
	public class SignUpYouPanelEmailOptInAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelEmailOptInAction Obtain() { return Pools.ObtainObject<SignUpYouPanelEmailOptInAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelEmailOptOutAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelEmailOptOutAction Obtain() { return Pools.ObtainObject<SignUpYouPanelEmailOptOutAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// The four Edit classes mirror the four FieldFocus classes field for field. Like them, they
	/// hold neither the old nor the new text of the field.
	/// </summary>
	public class SignUpYouPanelEditFirstNameAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelEditFirstNameAction Obtain() { return Pools.ObtainObject<SignUpYouPanelEditFirstNameAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelEditUsernameAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelEditUsernameAction Obtain() { return Pools.ObtainObject<SignUpYouPanelEditUsernameAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelEditEmailAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelEditEmailAction Obtain() { return Pools.ObtainObject<SignUpYouPanelEditEmailAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SignUpYouPanelEditPasswordAction : IReleasableAvroRecord
	{
		public static SignUpYouPanelEditPasswordAction Obtain() { return Pools.ObtainObject<SignUpYouPanelEditPasswordAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// The TutorialFtueStage classes come in Begin and End pairs for Stage00, Stage10 and Stage20.
	/// The digits exist only in the type names, not as values, so nothing here orders the stages or
	/// links a Begin to its End. Any pairing or sequence exists only in calling code.
	/// </summary>
	public class TutorialFtueStage00BeginAction : IReleasableAvroRecord
	{
		public static TutorialFtueStage00BeginAction Obtain() { return Pools.ObtainObject<TutorialFtueStage00BeginAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TutorialFtueStage00EndAction : IReleasableAvroRecord
	{
		public static TutorialFtueStage00EndAction Obtain() { return Pools.ObtainObject<TutorialFtueStage00EndAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TutorialFtueStage10BeginAction : IReleasableAvroRecord
	{
		public static TutorialFtueStage10BeginAction Obtain() { return Pools.ObtainObject<TutorialFtueStage10BeginAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TutorialFtueStage10EndAction : IReleasableAvroRecord
	{
		public static TutorialFtueStage10EndAction Obtain() { return Pools.ObtainObject<TutorialFtueStage10EndAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TutorialFtueStage20BeginAction : IReleasableAvroRecord
	{
		public static TutorialFtueStage20BeginAction Obtain() { return Pools.ObtainObject<TutorialFtueStage20BeginAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TutorialFtueStage20EndAction : IReleasableAvroRecord
	{
		public static TutorialFtueStage20EndAction Obtain() { return Pools.ObtainObject<TutorialFtueStage20EndAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// Goal00, Goal10, Goal20 and TutorialFtueCompleteAction follow the same empty pattern. As with
	/// the stages, the numbers in the names carry no numeric value the code could read or compare.
	/// </summary>
	public class TutorialFtueGoal00Action : IReleasableAvroRecord
	{
		public static TutorialFtueGoal00Action Obtain() { return Pools.ObtainObject<TutorialFtueGoal00Action>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TutorialFtueGoal10Action : IReleasableAvroRecord
	{
		public static TutorialFtueGoal10Action Obtain() { return Pools.ObtainObject<TutorialFtueGoal10Action>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TutorialFtueGoal20Action : IReleasableAvroRecord
	{
		public static TutorialFtueGoal20Action Obtain() { return Pools.ObtainObject<TutorialFtueGoal20Action>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TutorialFtueCompleteAction : IReleasableAvroRecord
	{
		public static TutorialFtueCompleteAction Obtain() { return Pools.ObtainObject<TutorialFtueCompleteAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// The TutorialFtueV1 classes are distinct types from the TutorialFtue classes above and share
	/// no base class with them beyond the interface. Code that matches on type must list both sets
	/// to handle both.
	/// </summary>
	public class TutorialFtueV1SectionBeginAction : IReleasableAvroRecord
	{
		public static TutorialFtueV1SectionBeginAction Obtain() { return Pools.ObtainObject<TutorialFtueV1SectionBeginAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TutorialFtueV1SkipAction : IReleasableAvroRecord
	{
		public static TutorialFtueV1SkipAction Obtain() { return Pools.ObtainObject<TutorialFtueV1SkipAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TutorialFtueV1ReplayAction : IReleasableAvroRecord
	{
		public static TutorialFtueV1ReplayAction Obtain() { return Pools.ObtainObject<TutorialFtueV1ReplayAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// GoToLobbyDialogShown, GoToLobbyButtonPress and StayHereButtonPress are three separate types.
	/// A dialog shown and either of its two answers therefore appear as separate records, not one
	/// record with a choice field.
	/// </summary>
	public class TutorialFtueV1GoToLobbyDialogShownAction : IReleasableAvroRecord
	{
		public static TutorialFtueV1GoToLobbyDialogShownAction Obtain() { return Pools.ObtainObject<TutorialFtueV1GoToLobbyDialogShownAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TutorialFtueV1GoToLobbyButtonPressAction : IReleasableAvroRecord
	{
		public static TutorialFtueV1GoToLobbyButtonPressAction Obtain() { return Pools.ObtainObject<TutorialFtueV1GoToLobbyButtonPressAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TutorialFtueV1StayHereButtonPressAction : IReleasableAvroRecord
	{
		public static TutorialFtueV1StayHereButtonPressAction Obtain() { return Pools.ObtainObject<TutorialFtueV1StayHereButtonPressAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// TutorialFtueV1VideoWatchTimeAction has no field, so an instance holds no duration or time
	/// value. Only the fact that this type was obtained is recorded.
	/// </summary>
	public class TutorialFtueV1VideoWatchTimeAction : IReleasableAvroRecord
	{
		public static TutorialFtueV1VideoWatchTimeAction Obtain() { return Pools.ObtainObject<TutorialFtueV1VideoWatchTimeAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// The Space classes cover joining, joined, leaving, left, loading and loaded, as well as two
	/// reset types. Their order of declaration is not a lifecycle order, and nothing in this file
	/// requires a Joining record before a Joined one.
	/// </summary>
	public class SpaceLeavingAction : IReleasableAvroRecord
	{
		public static SpaceLeavingAction Obtain() { return Pools.ObtainObject<SpaceLeavingAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SpaceJoinedAction : IReleasableAvroRecord
	{
		public static SpaceJoinedAction Obtain() { return Pools.ObtainObject<SpaceJoinedAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SpaceLeftAction : IReleasableAvroRecord
	{
		public static SpaceLeftAction Obtain() { return Pools.ObtainObject<SpaceLeftAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SpaceLoadingAction : IReleasableAvroRecord
	{
		public static SpaceLoadingAction Obtain() { return Pools.ObtainObject<SpaceLoadingAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SpaceLoadedAction : IReleasableAvroRecord
	{
		public static SpaceLoadedAction Obtain() { return Pools.ObtainObject<SpaceLoadedAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// SpaceResetSpaceAction and SpaceResetLayoutAction are separate types with identical bodies.
	/// They can only be told apart by their runtime type.
	/// </summary>
	public class SpaceResetSpaceAction : IReleasableAvroRecord
	{
		public static SpaceResetSpaceAction Obtain() { return Pools.ObtainObject<SpaceResetSpaceAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SpaceJoiningAction : IReleasableAvroRecord
	{
		public static SpaceJoiningAction Obtain() { return Pools.ObtainObject<SpaceJoiningAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class SpaceResetLayoutAction : IReleasableAvroRecord
	{
		public static SpaceResetLayoutAction Obtain() { return Pools.ObtainObject<SpaceResetLayoutAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// UiTeleportLocomotionAction sits apart from the other Ui classes but has the same two
	/// members. Where a class is declared in this file has no effect on how Obtain or Release
	/// behave.
	/// </summary>
	public class UiTeleportLocomotionAction : IReleasableAvroRecord
	{
		public static UiTeleportLocomotionAction Obtain() { return Pools.ObtainObject<UiTeleportLocomotionAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// UserAuthenticatedAction holds no user identity or token, because the class has no fields. It
	/// records only that its Obtain was called.
	/// </summary>
	public class UserAuthenticatedAction : IReleasableAvroRecord
	{
		public static UserAuthenticatedAction Obtain() { return Pools.ObtainObject<UserAuthenticatedAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// The Termsofservice classes keep that spelling in their type names. Any code or schema that
	/// refers to them must use it exactly. Shown, Accepted, BrowserOpen and BrowserClose each
	/// follow the same Obtain and Release pattern.
	/// </summary>
	public class TermsofserviceShownAction : IReleasableAvroRecord
	{
		public static TermsofserviceShownAction Obtain() { return Pools.ObtainObject<TermsofserviceShownAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TermsofserviceAcceptedAction : IReleasableAvroRecord
	{
		public static TermsofserviceAcceptedAction Obtain() { return Pools.ObtainObject<TermsofserviceAcceptedAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TermsofserviceBrowserOpenAction : IReleasableAvroRecord
	{
		public static TermsofserviceBrowserOpenAction Obtain() { return Pools.ObtainObject<TermsofserviceBrowserOpenAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class TermsofserviceBrowserCloseAction : IReleasableAvroRecord
	{
		public static TermsofserviceBrowserCloseAction Obtain() { return Pools.ObtainObject<TermsofserviceBrowserCloseAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// NpDeclinedAction, NpSubmittedAction and NpViewedAction carry no submitted content, so a
	/// submission record holds no answer. Each is only a typed marker handed out and taken back
	/// through Pools.
	/// </summary>
	public class NpDeclinedAction : IReleasableAvroRecord
	{
		public static NpDeclinedAction Obtain() { return Pools.ObtainObject<NpDeclinedAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class NpSubmittedAction : IReleasableAvroRecord
	{
		public static NpSubmittedAction Obtain() { return Pools.ObtainObject<NpSubmittedAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class NpViewedAction : IReleasableAvroRecord
	{
		public static NpViewedAction Obtain() { return Pools.ObtainObject<NpViewedAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// The PartyPortal classes from CreatePortal to PortalManualDestruction hold no portal
	/// identifier. Two records of the same class for different portals are indistinguishable once
	/// obtained.
	/// </summary>
	public class PartyPortalCreatePortalAction : IReleasableAvroRecord
	{
		public static PartyPortalCreatePortalAction Obtain() { return Pools.ObtainObject<PartyPortalCreatePortalAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class PartyPortalLaunchPortalAction : IReleasableAvroRecord
	{
		public static PartyPortalLaunchPortalAction Obtain() { return Pools.ObtainObject<PartyPortalLaunchPortalAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class PartyPortalQueuePortalAction : IReleasableAvroRecord
	{
		public static PartyPortalQueuePortalAction Obtain() { return Pools.ObtainObject<PartyPortalQueuePortalAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// QueuePortal and UnqueuePortal are opposite types with no shared state. Nothing here checks
	/// that an Unqueue record follows a matching Queue record.
	/// </summary>
	public class PartyPortalUnqueuePortalAction : IReleasableAvroRecord
	{
		public static PartyPortalUnqueuePortalAction Obtain() { return Pools.ObtainObject<PartyPortalUnqueuePortalAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class PartyPortalPortalCreatorReplaceAction : IReleasableAvroRecord
	{
		public static PartyPortalPortalCreatorReplaceAction Obtain() { return Pools.ObtainObject<PartyPortalPortalCreatorReplaceAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class PartyPortalPortalExpireAction : IReleasableAvroRecord
	{
		public static PartyPortalPortalExpireAction Obtain() { return Pools.ObtainObject<PartyPortalPortalExpireAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// PartyPortalTooManyPortalsNotifiedAction stores no count or limit. Any threshold behind it
	/// lives outside these classes.
	/// </summary>
	public class PartyPortalTooManyPortalsNotifiedAction : IReleasableAvroRecord
	{
		public static PartyPortalTooManyPortalsNotifiedAction Obtain() { return Pools.ObtainObject<PartyPortalTooManyPortalsNotifiedAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class PartyPortalPortalManualDestructionAction : IReleasableAvroRecord
	{
		public static PartyPortalPortalManualDestructionAction Obtain() { return Pools.ObtainObject<PartyPortalPortalManualDestructionAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// StartupOculusDeeplinkAction holds no link or launch argument, and neither does
	/// StartupCoordinatedLaunchAction below it. Each records only which startup path its type
	/// names.
	/// </summary>
	public class StartupOculusDeeplinkAction : IReleasableAvroRecord
	{
		public static StartupOculusDeeplinkAction Obtain() { return Pools.ObtainObject<StartupOculusDeeplinkAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class StartupCoordinatedLaunchAction : IReleasableAvroRecord
	{
		public static StartupCoordinatedLaunchAction Obtain() { return Pools.ObtainObject<StartupCoordinatedLaunchAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// UserBlockAction has no field for the user being blocked. UserForceAllToHomeAction likewise
	/// names no target, so both are typed markers only.
	/// </summary>
	public class UserBlockAction : IReleasableAvroRecord
	{
		public static UserBlockAction Obtain() { return Pools.ObtainObject<UserBlockAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	public class UserForceAllToHomeAction : IReleasableAvroRecord
	{
		public static UserForceAllToHomeAction Obtain() { return Pools.ObtainObject<UserForceAllToHomeAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
	/// <summary>
	/// SystemShutdownAction is the last of the 79 classes and matches the rest exactly. A new class
	/// is added by repeating this block with the new name in both the class header and the Obtain
	/// type argument.
	/// </summary>
	public class SystemShutdownAction : IReleasableAvroRecord
	{
		public static SystemShutdownAction Obtain() { return Pools.ObtainObject<SystemShutdownAction>(); }
		public void Release() { Pools.ReleaseObject(this); }
	}
}
