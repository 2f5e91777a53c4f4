/*
 * Shared string constants for skill code: a separator line, a colon and a none marker for display,
 * then names for head, chest, hand, foot and three weapon points, with Top as a further point
 * name.
 */
using UnityEngine;

/// <summary>
/// 技能常量类
/// </summary>
public class SkillConsts
{
    public const string Line = "────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────";

    public const string Colon = ":";

    public const string None = "[None]";

    public const string Top = "Top";

    public const string Head = "Bip001 Head";

    public const string Chest = "Chest";

    public const string LeftHand = "Bip001 L Hand";

    public const string RightHand = "Bip001 R Hand";

    public const string LeftFoot = "Bip001 L Foot";

    public const string RightFoot = "Bip001 R Foot";

    public const string Weapon01 = "Weapon01";

    public const string Weapon02 = "Weapon02";

    public const string Weapon03 = "Weapon03";
}
