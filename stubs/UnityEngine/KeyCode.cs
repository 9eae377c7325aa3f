// Stand-in for UnityEngine's KeyCode, written from this project's calls: it holds the key codes
// this project's input layers and shortcuts name. Values are the engine's.
namespace UnityEngine
{
    public enum KeyCode
    {
        Return = 13,
        Space = 32,
        P = 112,
        RightShift = 303,
        LeftShift = 304,
        RightControl = 305,
        LeftControl = 306,
        RightAlt = 307,
        LeftAlt = 308,
        RightCommand = 309,
        LeftCommand = 310,
    }
}
