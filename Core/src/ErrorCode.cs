/*
 * Defines named integer result codes, with zero meaning success. Values 1 to 5 are generic. Values
 * 100 to 141 cover login, roles, items, scenes, currency, VIP, teams and cooldowns, and 142 to 146
 * cover PvP cases. The class holds only constants, so code compares a received integer against
 * these names.
 */
using UnityEngine;

/// <summary>
/// 错误码
/// </summary>
public class ErrorCode
{
    /// <summary>
    /// Zero is the only success value; every other constant here marks a failure.
    /// </summary>
    public const int Success = 0;
    public const int Error1 = 1;
    public const int Error2 = 2;
    public const int Error3 = 3;
    public const int Error4 = 4;
    public const int Error5 = 5;

    /// <summary>
    /// Game-specific codes start at 100 and run without gaps to 146, so a code is its neighbour
    /// plus one, for example Login_full is 101 and Accounts_is_null is 102.
    /// </summary>
    public const int Move_error = 100;
    public const int Login_full = 101;
    public const int Accounts_is_null = 102;
    public const int Accounts_has_Chinese = 103;
    public const int Login_again = 104;
    public const int Had_role = 105;
    public const int Role_online = 106;
    public const int Others_accounts = 107;
    public const int No_role = 108;
    public const int No_elemental = 109;
    public const int No_item = 110;
    public const int No_monster = 111;
    public const int No_scene = 112;
    public const int Role_dieth = 113;

    /// <summary>
    /// Codes for permissions, levels, skills, times, data, currency, bags, VIP, cards, teams and
    /// other game rules continue directly from No_scene, starting at 114.
    /// </summary>
    public const int No_permitted = 114;
    public const int No_lv = 115;
    public const int No_skill = 116;
    public const int No_times = 117;
    public const int No_data = 118;
    public const int Level_max = 119;
    public const int Spirit_not_enough = 120;
    public const int Chest_error = 121;
    public const int Bag_full = 122;
    public const int Badge_error = 123;
    public const int Yuanbao_max = 124;
    public const int Vip_gift_buyed = 125;
    public const int Vip_not_enough = 126;
    public const int Yuanbao_not_enough = 127;
    public const int Card_not_open = 128;
    public const int Card_received = 129;
    public const int Had_enter_team = 130;
    public const int No_team = 131;
    public const int Invite_expire = 132;
    public const int Team_enough = 133;
    public const int Team_people_error = 134;
    public const int Fashion_had = 135;
    public const int Fight_on = 136;
    public const int Not_open = 137;
    public const int Cd = 138;
    public const int No_access = 139;
    public const int No_money = 140;
    public const int People_max = 141;

    /// <summary>
    /// PvP codes continue directly after People_max (141), from 142 to 146.
    /// </summary>
    public const int Pvp_in_dup = 142;
    public const int Pvp_other_in_dup = 143;
    public const int Pvp_again = 144;
    public const int Pvp_downline = 145;
    public const int Pvp_invite_expire = 146;
}
