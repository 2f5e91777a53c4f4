/// <summary>
/// Static integer settings per cache category, all 3 except WEAPON_SKIN at 1. They are public and
/// not readonly, so any code can change them at runtime.
/// </summary>
public class FightCacheType
{
    public static int MAIN_ROLE_MODEL = 3;
    public static int TEMP_MODEL = 3;

    public static int MAIN_ROLE_SKILL = 3;
    public static int TEMP_SKILL = 3;

    public static int MAIN_ROLE_EFFECT = 3;
    public static int TEMP_EFFECT = 3;

    public static int UI_MODEL = 3;
    public static int MAIN_ROLE_SKIN = 3;
    public static int TEMP_SKIN = 3;
    public static int WEAPON_SKIN = 1;
}
