/*
 * Answers modifier-and-key questions by polling Unity's Input on each call, keeping no state of
 * its own. Pressed methods test keys held now, while Down and Up test the frame in which a key
 * changed state, so they return true only when called during that frame, typically from Update.
 * The combined checks require the modifiers to be held and then test the given key.
 */
using UnityEngine;

public class KeyboardShortcuts
{
	public static bool IsPrimaryReturnDown()
	{
		return Input.GetKeyDown(KeyCode.Return);
	}
	
	public static bool IsAltPressed()
	{
		return Input.GetKey(KeyCode.LeftAlt) ||
		       Input.GetKey(KeyCode.RightAlt);
	}
	
	public static bool IsShiftAltPressed()
	{
		return (Input.GetKey(KeyCode.RightShift) ||
		        Input.GetKey(KeyCode.LeftShift)) &&
		       IsAltPressed();
	}

	public static bool IsShiftAltDown(KeyCode keyCode)
	{
		return IsShiftAltPressed() &&
		       Input.GetKeyDown(keyCode);
	}

	public static bool IsShiftAltUp(KeyCode keyCode)
	{
		return IsShiftAltPressed() &&
		       Input.GetKeyUp(keyCode);
	}

	public static bool IsCommandAltPressed()
	{
		return IsCtrlOrCmdPressed() &&
		       IsAltPressed();
	}

	public static bool IsCtrlCmdDown(KeyCode keyCode)
	{
		return IsCtrlOrCmdPressed() &&
		       Input.GetKeyDown(keyCode);
	}

	/// <summary>
	/// Left or right Control and Command count the same, so one shortcut works on both Windows and
	/// Mac keyboards.
	/// </summary>
	public static bool IsCtrlOrCmdPressed()
	{
		return Input.GetKey(KeyCode.LeftCommand) ||
		       Input.GetKey(KeyCode.RightCommand) ||
		       Input.GetKey(KeyCode.LeftControl) ||
		       Input.GetKey(KeyCode.RightControl);
	}

	public static bool IsCommandAltPressed(KeyCode keyCode)
	{
		return IsCommandAltPressed() &&
		       Input.GetKey(keyCode);
	}

	public static bool IsCommandAltDown(KeyCode keyCode)
	{
		return IsCommandAltPressed() &&
		       Input.GetKeyDown(keyCode);
	}

	public static bool IsCommandAltUp(KeyCode keyCode)
	{
		return IsCommandAltPressed() &&
		       Input.GetKeyUp(keyCode);
	}
}
