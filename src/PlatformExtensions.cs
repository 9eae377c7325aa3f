/*
 * Sorts a RuntimePlatform value into groups such as mobile, desktop, editor and player.
 */
using UnityEngine;

public static class PlatformExtensions
{
	public static bool IsMobilePlatform(this RuntimePlatform platform)
	{
		return platform.IsUWP() || platform.IsAndroid();
	}

	public static bool IsUWP(this RuntimePlatform platform)
	{
		// Always false, so IsMobilePlatform is true only for Android.
		return false;
	}

	public static bool IsAndroid(this RuntimePlatform platform)
	{
		return platform == RuntimePlatform.Android;
	}
	
	public static bool IsNotAndroid(this RuntimePlatform platform)
	{
		return !platform.IsAndroid();
	}
	
	public static bool IsWindows(this RuntimePlatform platform)
	{
		return platform == RuntimePlatform.WindowsPlayer || platform == RuntimePlatform.WindowsEditor;
	}

	public static bool IsMac(this RuntimePlatform platform)
	{
		return platform == RuntimePlatform.OSXPlayer || platform == RuntimePlatform.OSXEditor;
	}

	public static bool IsDesktop(this RuntimePlatform platform)
	{
		return platform.IsWindows() || platform.IsMac();
	}
	
	public static bool IsEditor(this RuntimePlatform platform)
	{
		return platform == RuntimePlatform.WindowsEditor || platform == RuntimePlatform.OSXEditor;
	}
	
	public static bool IsPlayer(this RuntimePlatform platform)
	{
		// True for every platform value other than the Windows and Mac editors.
		return !platform.IsEditor();
	}
}
