// Stands in for NGUI: NGUIMath, its maths helpers.
using UnityEngine;

public static class NGUIMath
{
    // 0xRRGGBBAA to a colour.
    public static Color IntToColor(int val)
    {
        float inv = 1f / 255f;
        return new Color(inv * ((val >> 24) & 0xFF), inv * ((val >> 16) & 0xFF), inv * ((val >> 8) & 0xFF), inv * (val & 0xFF));
    }
}
