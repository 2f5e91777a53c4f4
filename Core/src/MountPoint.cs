/// <summary>
/// Named mount points, valued in order from Root (0) to Attack (12).
/// </summary>
public enum MountPoint
{
    Root,
    Head,
    Chest,
    Top,
    Left_hand,
    Right_hand,
    Left_foot,
    Right_foot,
    Weapon01,
    Weapon02,
    Weapon03,
    Camera,
    Attack,
}
