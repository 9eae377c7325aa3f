/*
 * Shared palette of fixed colours as Color32 bytes, with red, green, blue and alpha each in 0–255.
 * Most entries are opaque with alpha 255, and several come as a base colour paired with a darker
 * one.
 */
using UnityEngine;

public static class DALVELIAColor
{
    public static readonly Color32 Turquoise = new Color32(51, 199, 204, 255);
    public static readonly Color32 TurquoiseDark = new Color32(41, 162, 166, 255);
    public static readonly Color32 Crimson = new Color32(220, 56, 82, 255);
    public static readonly Color32 CrimsonDark = new Color32(187, 26, 52, 255);
    public static readonly Color32 Green = new Color32(30, 214, 128, 255);
    public static readonly Color32 CommunityHelperGreen = new Color32(16, 197, 113, 255);
    public static readonly Color32 Pink = new Color32(217, 119, 127, 255);
    public static readonly Color32 Gold = new Color32(255, 199, 112, 255);
    public static readonly Color32 GoldDark = new Color32(222, 161, 65, 255);
    public static readonly Color32 White = new Color32(255, 255, 255, 255);
    public static readonly Color32 OffWhite = new Color32(247, 247, 247, 255);
    public static readonly Color32 LightGray = new Color32(209, 209, 209, 255);
    public static readonly Color32 Gray = new Color32(100, 100, 100, 255);
    public static readonly Color32 GrayMaterial = new Color32(48, 48, 48, 255);
    public static readonly Color32 GrayDark = new Color32(34, 34, 34, 255);
    public static readonly Color32 Midnight = new Color32(17, 17, 17, 255);
    /// <summary>
    /// The transparent entries repeat the RGB of White, OffWhite and Midnight with alpha 0, so
    /// interpolating from the opaque colour to its transparent twin changes only the alpha.
    /// </summary>
    public static readonly Color32 TransparentWhite = new Color32(255, 255, 255, 0);
    public static readonly Color32 TransparentOffWhite = new Color32(247, 247, 247, 0);
    public static readonly Color32 TransparentMidnight = new Color32(17, 17, 17, 0);
}
