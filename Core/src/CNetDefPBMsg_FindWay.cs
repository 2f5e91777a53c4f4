/// <summary>
/// Message id for updating a monster's target, with the value 1083.
/// </summary>
public enum CNetDefPBMsg_FindWay
{
    MSG_UPDATE_MONSTER_TARGET = 1083,
}
