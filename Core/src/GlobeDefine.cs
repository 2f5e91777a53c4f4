/// <summary>
/// Shared game-wide limits, plus nested enums for scene kind, role relation, movement state and one
/// PK mode constant.
/// </summary>
public static class GlobeDefine
{
    //屏幕上同时显示的怪物最大数
    public const int ShowMonsterMax = 20;
    //同时飘字的最大数
    public const int nMaxJumpNum = 30;

    /// <summary>
    /// Members take implicit values from 0 in declared order, so inserting one shifts the value of
    /// every later member.
    /// </summary>
    public enum CopySort
    {
        None,
        CopyScene,
        StoryScen,
        SuburbScene,
        Solo,
        Arena,
        TeamArena,
        WorldBoss,
        TeamBoss,
        GuildFight,
        GuildDungeon,
        GuildRobBanner,
        GuildCatchKing,
        RobBanner,
        CatchKing,
        KingCombat,
        AresTower,
        BigSecret,
        TreasureMap,
        TreasureMaps,
        SpriteFairy,
        SpiritVersus,
        NewGuildLevel,
        Unknown,
    }

    public enum Role_Relation
    {
        FRIEND,
        ENEMY,
        NEUTRAL,
    }

    public enum Entity_Moving_State
    {
        STOP,
        RUN,
    }

    public static class Pk_mode
    {
        public const int Pk_Killer = 3;
    }

    public static void InitUIName()
    {
    }
}
