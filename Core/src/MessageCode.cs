/// <summary>
/// Maps message names to integer codes as public constants, and nothing here runs or keeps state.
/// Values cluster by feature name into numeric blocks, but the declaration order is not numeric
/// order. Each value in the class is distinct. Being const fields, the numbers are copied into the
/// code that uses them at compile time, so a change takes effect there only after that code is
/// rebuilt.
/// </summary>
public class MessageCode
{
	/// <summary>
	/// 98 and 99 are the only two-digit codes, and together with 100 to 108 they start the lowest
	/// block.
	/// </summary>
	public const int Login_Again = 98;
	public const int Gm = 99;
	public const int Reconnection = 100;
	/// <summary>
	/// Holds 101, the same number as AppConfig.Login_Login; the two are separate constants, so
	/// changing one leaves the other at 101.
	/// </summary>
	public const int Login = 101;
	public const int Keepalive = 102;
	public const int Login_Role = 103;
	public const int Get_role_info = 104;
	public const int Create_Role = 105;
	public const int Del_Role = 106;
	public const int Container_refresh = 107;
	public const int Scene_move = 108;
	/// <summary>
	/// Codes 1080 to 1089 each append one digit to Scene_move's 108, so all ten share the leading
	/// digits 108.
	/// </summary>
	public const int Check_Skill_Move = 1080;
	public const int Move_broad = 1081;
	public const int Update_position = 1082;
	public const int Update_monster_target = 1083;
	public const int AI_Action_Synchronize = 1084;
	/// <summary>
	/// 10850 and 10851 are the only five-digit codes; each appends a digit to
	/// Role_useSkill_fighting's 1085, with one declared just before it and one just after.
	/// </summary>
	public const int UseSkill_Front = 10850;
	public const int Role_useSkill_fighting = 1085;
	public const int Trigger_Buff = 10851;
	public const int Add_Buff = 1086;
	public const int Remove_Buff = 1087;
	public const int Add_skills = 1088;
	public const int Remove_Skills = 1089;
	/// <summary>
	/// The same nesting repeats: Role_property_update is 109 and the next seven codes are 1091 to
	/// 1097, while 1090 is not assigned.
	/// </summary>
	public const int Role_property_update = 109;
	public const int EnterEyeshotMsg = 1091;
	public const int LeaveEyeshotMsg = 1092;
	public const int UpdateRoleBanshengEle = 1093;
	public const int Update_Enmity = 1094;
	public const int Find_Near_Monster = 1095;
	public const int Update_Effect_SkillLv = 1096;
	public const int Sprite_state_send = 1097;
	/// <summary>
	/// 1101 to 1109 share the leading digits 110 with Duplicate_Result, which is declared much
	/// further down.
	/// </summary>
	public const int EnterSceneOK = 1101;
	public const int OnEnterScene = 1102;
	public const int Click_FunctionNpc = 1103;
	public const int UpdateSpriteCamp = 1104;
	public const int Change_Auto = 1105;
	public const int Push_Change_Auto = 1106;
	public const int Get_Role_Simple_Info = 1107;
	public const int Click_FuncMoveNpc = 1108;
	public const int Call_Monster = 1109;
	/// <summary>
	/// 1120 stands apart from the 1101 to 1109 run, and nothing between 1110 and 1119 is assigned.
	/// </summary>
	public const int Icon_open_close = 1120;
	/// <summary>
	/// Declaration order drops back here from 1120 to 500, so finding a free number means checking
	/// the whole class, not just the neighboring lines.
	/// </summary>
	public const int Send_info_error = 500;
	public const int Main_Function = 501;
	public const int Main_Function_Push = 502;
	public const int Function_Push_Remove = 503;
	public const int Send_info_msg = 504;
	public const int Send_msg = 505;
	/// <summary>
	/// 999 and 1000 to 1011 form one run that is broken in the source by 110 to 112 and resumed at
	/// 1012; 1016 is the one gap in 1012 to 1038.
	/// </summary>
	public const int Item_use_effect = 999;
	public const int Push_Item_Add = 1000;
	public const int Get_bag = 1001;
	public const int Get_equipslot = 1002;
	public const int Equip_take_on = 1003;
	public const int Equip_take_off = 1004;
	public const int Depot_operation = 1005;
	public const int Bag_arrange = 1006;
	public const int Bag_goodsSplit = 1007;
	public const int Goods_sell = 1008;
	public const int Equip_qianghua = 1009;
	public const int Equip_upstar = 1010;
	public const int Equip_xilian = 1011;
	/// <summary>
	/// 110, 111 and 112 continue the three-digit block after 109, even though they sit here between
	/// 1011 and 1012.
	/// </summary>
	public const int Duplicate_Result = 110;
	public const int Drop_push = 111;
	public const int Money_Refresh = 112;
	public const int Role_skill_upLevel = 1012;
	public const int Role_select_skill = 1013;
	public const int Role_reset_skills = 1014;
	public const int Role_skill_open = 1015;
	public const int Role_Replace_Skill = 1017;
	public const int Role_Elemental_train = 1018;
	public const int Train_save = 1019;
	public const int Equip_open_hole = 1020;
	public const int EquipHole_set_stone = 1021;
	public const int EquipHole_remove = 1022;
	public const int Bag_goods_resolve = 1023;
	public const int Select_Group_skill_elemental = 1024;
	public const int Ap = 1025;
	public const int Change_PkModel = 1026;
	public const int Create_Monster = 1027;
	public const int Fast_capacity = 1028;
	public const int Success_capacity_info = 1029;
	public const int All_title = 1030;
	public const int Change_title = 1031;
	public const int Get_title = 1032;
	public const int Lost_title = 1033;
	public const int Synthesis = 1034;
	public const int Add_times = 1035;
	public const int Add_times_info = 1036;
	public const int Skill_Change = 1037;
	public const int Forge = 1038;
	/// <summary>
	/// 1200 and 1500 to 1503 are isolated values between the 1038 run and the 2000 block.
	/// </summary>
	public const int Role_Awaken = 1200;
	public const int Update_exp = 1500;
	public const int RoleSysTemSet = 1501;
	public const int Off_Line_Exp = 1502;
	public const int Off_Line_Exp_Get = 1503;
	/// <summary>
	/// 2000 to 2018 is a gap-free run of nineteen codes, and every one has Ele or ele in its name.
	/// </summary>
	public const int Get_Elementals = 2000;
	public const int Get_elemental_info = 2001;
	public const int Elemental_upStar = 2002;
	public const int Elemental_upRank = 2003;
	public const int Elemental_studySkill = 2004;
	public const int Role_Up_Elemental_Skill = 2005;
	public const int Elemental_Forget_Skill = 2006;
	public const int Elemental_add_fighting = 2007;
	public const int Elemental_cancel_fighting = 2008;
	public const int ZhaoHuanEleDeadCd = 2009;
	public const int Elemental_skill_pool_add = 2010;
	public const int Elemental_add_exp = 2011;
	public const int Elemental_create_add = 2012;
	public const int Elemental_Inherit = 2013;
	public const int Elemental_Talend_Start = 2014;
	public const int Elemental_Talend_Up = 2015;
	public const int Ele_Tujian_upExp = 2016;
	public const int Ele_Tujian_Fetter_Uplevel = 2017;
	public const int Ele_Tujian_Open = 2018;
	/// <summary>
	/// The 3000 block is divided mostly into tens per feature prefix (3010 to 3017, 3020 to 3028,
	/// 3030 to 3040, 3050 to 3051, 3060 to 3064, 3070 and so on up to 3150), with 3001 alone at the
	/// start.
	/// </summary>
	public const int Personal_Boss_Look_Rank = 3001;
	public const int Small_Secret_Place_Open = 3010;
	public const int Small_Secret_Place_Ele_Group_Open = 3011;
	public const int Small_Secret_Place_change_Ele_Group = 3012;
	public const int Small_Secret_Place_Stop_Battle = 3013;
	public const int Small_Secret_Place_Get_Reward = 3014;
	public const int Small_Secret_Place_Push_Battle_Info = 3015;
	public const int Small_Secret_Place_Perpare_Battle = 3016;
	public const int Small_Secret_Place_Reward = 3017;
	/// <summary>
	/// 3021 and 3024 are not assigned inside the 3020 to 3028 run.
	/// </summary>
	public const int Spirit_Fam_Open = 3020;
	public const int Spirit_Fam_Look_Checkpoint = 3022;
	public const int Spirit_Fam_reward = 3023;
	public const int Spirit_Fam_Battle_Auto = 3025;
	public const int Spirit_Fam_Buy_Times = 3026;
	public const int Spirit_Fam_Target_Updata = 3027;
	public const int Spirit_Fam_Score_req = 3028;
	/// <summary>
	/// 3031 is skipped, and the entries from Arena_open to Buy_battle_num fill 3030 to 3040.
	/// </summary>
	public const int Arena_open = 3030;
	public const int Worship = 3032;
	public const int Refresh_object4 = 3033;
	public const int Arena_sign = 3034;
	public const int Arena_rank = 3035;
	public const int Battle_history = 3036;
	public const int Get_score = 3037;
	public const int Get_role_info_in_rank = 3038;
	public const int Top_reward = 3039;
	public const int Buy_battle_num = 3040;
	/// <summary>
	/// Holytotem takes 3050 to 3051 and Tower_info takes 3070, with Big_secret_place at 3060 to
	/// 3064 between them.
	/// </summary>
	public const int Holytotem_open = 3050;
	public const int Holytotem_auto_battle = 3051;
	public const int Big_secret_place_battle_info = 3060;
	public const int Big_secret_place_go_to_next_map = 3061;
	public const int Big_secret_place_info = 3062;
	public const int Big_secret_place_build_boss = 3063;
	public const int Big_secret_place_get_reward = 3064;
	public const int Tower_info = 3070;
	/// <summary>
	/// 3100 to 3111 is gap-free: twelve codes, all prefixed Zodiac.
	/// </summary>
	public const int Zodiac_open = 3100;
	public const int Zodiac_forward = 3101;
	public const int Zodiac_buy_buff = 3102;
	public const int Zodiac_open_normal_box = 3103;
	public const int Zodiac_open_rank = 3104;
	public const int Zodiac_open_score_reward = 3105;
	public const int Zodiac_get_reward = 3106;
	public const int Zodiac_buff = 3107;
	public const int Zodiac_quickly_sure = 3108;
	public const int Zodiac_quickly_hide_box = 3109;
	public const int Zodiac_open_hide_box = 3110;
	public const int Zodiac_quickly_end = 3111;
	/// <summary>
	/// Treasure codes take 3121 to 3122, and 3112 to 3120 are not assigned.
	/// </summary>
	public const int Treasure_reward = 3121;
	public const int Treasure_Team_CD = 3122;
	/// <summary>
	/// War_arena codes split into 3131 to 3136 and 3140 to 3142, leaving 3137 to 3139 unassigned;
	/// War_King_Fight_Info follows at 3150.
	/// </summary>
	public const int War_arena_get_in = 3131;
	public const int War_arena_get_out = 3132;
	public const int War_arena_battle_info = 3133;
	public const int War_arena_kill_info = 3134;
	public const int War_arena_other_info = 3135;
	public const int War_arena_match_success = 3136;
	public const int War_arena_get_flag_info = 3140;
	public const int War_arena_get_flag_update = 3141;
	public const int War_arena_get_falg_kill_info = 3142;
	public const int War_King_Fight_Info = 3150;
	/// <summary>
	/// Team codes use 4101 to 4138, but 4119, 4124 to 4126, 4130 and 4131 are not assigned, so the
	/// run is not contiguous.
	/// </summary>
	public const int Team_Create = 4101;
	public const int Team_Update = 4102;
	public const int Team_Invite = 4103;
	public const int Team_Get_Invites = 4104;
	public const int Team_Handle_Invite = 4105;
	public const int Team_Get_Teams = 4106;
	public const int Team_Apply = 4107;
	public const int Team_Get_Applys = 4108;
	public const int Team_Handle_Apply = 4109;
	public const int Team_Leave = 4110;
	public const int Team_Force_Leave = 4111;
	public const int Team_Change_Leader = 4112;
	public const int Team_Invite_Leader = 4113;
	public const int Team_Handle_Leader_Apply = 4114;
	public const int Team_Push_Del = 4115;
	public const int Team_Push_Add = 4116;
	public const int Team_Push_Change_Leader = 4117;
	public const int Team_Push_Invite_Leader = 4118;
	public const int Team_Push_Invite = 4120;
	public const int Team_Push_Update = 4121;
	public const int Team_Get_TeamInfo = 4122;
	public const int Team_Push_Apply = 4123;
	/// <summary>
	/// The three Follow codes take 4127 to 4129, right after the 4124 to 4126 gap.
	/// </summary>
	public const int Team_Leader_Follow = 4127;
	public const int Team_Member_Follow = 4128;
	public const int Team_Push_Follow = 4129;
	public const int Team_Get_Pos = 4132;
	public const int Team_Boss_Push_Score = 4133;
	public const int Team_Get_Hp = 4134;
	public const int Team_Like = 4135;
	public const int Team_Add_Robot = 4136;
	public const int Team_Push_Status = 4137;
	public const int Team_Push_Follow_Change = 4138;
	/// <summary>
	/// Team_Hall codes use 4201 to 4216 plus 4220. Team_Boss_Info and Team_Tower_Of_BattleGod_Info
	/// sit inside this range without Hall in their names, and 4217 to 4219 are not assigned.
	/// </summary>
	public const int Team_Hall_Create = 4201;
	public const int Team_Hall_Invite = 4202;
	public const int Team_Hall_Handle_Invite = 4203;
	public const int Team_Hall_Get_Teams = 4204;
	public const int Team_Hall_Leave = 4205;
	public const int Team_Hall_Force_Leave = 4206;
	public const int Team_Hall_Push_Del = 4207;
	public const int Team_Hall_Push_Add = 4208;
	public const int Team_Hall_Push_Change_Leader = 4209;
	public const int Team_Hall_Push_Invite = 4210;
	public const int Team_Boss_Info = 4211;
	public const int Team_Hall_Quick = 4212;
	public const int Team_Hall_Apply = 4213;
	public const int Team_Hall_Get_TeamInfo = 4214;
	public const int Team_Tower_Of_BattleGod_Info = 4215;
	public const int Team_Hall_Match = 4216;
	public const int Team_Hall_Big_Secret_Place_change_object_id = 4220;
	/// <summary>
	/// 5000 to 5010 is a gap-free run of eleven codes, each with friend or Friend in its name.
	/// </summary>
	public const int Get_friend_list = 5000;
	public const int Add_TempFriend = 5001;
	public const int Agree_AddFriend = 5002;
	public const int Find_add_friend = 5003;
	public const int Find_friend_by_idName = 5004;
	public const int Add_black_friend = 5005;
	public const int Delete_friend = 5006;
	public const int Give_friend_tili = 5007;
	public const int Draw_friend_tili = 5008;
	public const int Send_role_friend_info = 5009;
	public const int Refuse_addTemp_friend = 5010;
	/// <summary>
	/// Mail codes fill 5100 to 5104.
	/// </summary>
	public const int Mail_Get = 5100;
	public const int Mail_Items_Get = 5101;
	public const int Mail_Delete = 5102;
	public const int Mail_Look = 5103;
	public const int Push_Can_Read_Mail_Num = 5104;
	/// <summary>
	/// Sign codes fill 5200 to 5204 without gaps.
	/// </summary>
	public const int Sign_open = 5200;
	public const int Sign = 5201;
	public const int Sign_find = 5202;
	public const int Sign_find_double = 5203;
	public const int Sign_get_total_reward = 5204;
	/// <summary>
	/// Draw codes come in two pairs, 5300 to 5301 and 5310 to 5311, and each pair has an Open code.
	/// </summary>
	public const int Draw_Open = 5300;
	public const int Do_Draw = 5301;
	public const int Draw_seven_Open = 5310;
	public const int Draw_seven = 5311;
	/// <summary>
	/// 5400 to 5426 is spread over three tens: Rank alone at 5400, the two Renown codes at 5410 to
	/// 5411, and 5420 to 5426 for the rest.
	/// </summary>
	public const int Rank = 5400;
	public const int Renown_open = 5410;
	public const int Renown_get_reward = 5411;
	public const int Welfare_open = 5420;
	public const int Welfare_level_get_reward = 5421;
	public const int Dia_to_gold = 5422;
	public const int Get_welfare_ap = 5423;
	public const int Get_Cdk = 5424;
	public const int Get_online_reward = 5425;
	public const int New_online_time = 5426;
	/// <summary>
	/// Handbook codes are 5500, 5501 and 5503 to 5505; 5502 is not assigned.
	/// </summary>
	public const int Handbook_daily_open = 5500;
	public const int Handbook_achievement_open = 5501;
	public const int Handbook_reward = 5503;
	public const int Push_handbook_info = 5504;
	public const int Handbook_info = 5505;
	/// <summary>
	/// 5520 to 5521 and 5531 to 5532 are two separate pairs in the same 5500 block.
	/// </summary>
	public const int Reward_Back_info = 5520;
	public const int Get_Reward_Back = 5521;
	public const int Red_Bag_Info = 5531;
	public const int Red_Bag_Push = 5532;
	/// <summary>
	/// 6001 to 6005, 6050 to 6054 and 6060 to 6061 make three separate runs in the 6000 block.
	/// </summary>
	public const int VIP_Charge = 6001;
	public const int VIP_Buy_Gift = 6002;
	public const int Charge_Get_Card = 6003;
	public const int Charge_First_Info = 6004;
	public const int Charge_First_Reward = 6005;
	public const int Charge_activity = 6050;
	public const int Get_charge_reward = 6051;
	public const int Charge_activity_icon = 6052;
	public const int Flash_sale_info = 6053;
	public const int Flash_sale_buy = 6054;
	public const int Fund = 6060;
	public const int Get_fund_reward = 6061;
	/// <summary>
	/// Mission codes 6101 to 6114 form one gap-free run of fourteen.
	/// </summary>
	public const int Mission_Get_List = 6101;
	public const int Mission_Accept = 6102;
	public const int Mission_Cancel = 6103;
	public const int Mission_Reward = 6104;
	public const int Mission_Push = 6105;
	public const int Mission_Finish_NPC = 6106;
	public const int Mission_Touch = 6107;
	public const int Mission_Finish = 6108;
	public const int Mission_Wanted_Info = 6109;
	public const int Mission_Tran = 6110;
	public const int Mission_Wanted_Reward = 6111;
	public const int Mission_Wanted_Refresh = 6112;
	public const int Mission_Wanted_Finish = 6113;
	public const int Mission_Wanted_Reward_Today = 6114;
	/// <summary>
	/// Fashion codes fill 6201 to 6205.
	/// </summary>
	public const int Fashion_Take_On = 6201;
	public const int Fashion_Buy = 6202;
	public const int Fashion_Take_Off = 6203;
	public const int Fashion_Update = 6204;
	public const int Fashion_Get_All = 6205;
	/// <summary>
	/// Shop codes use 6301 to 6304, with Equip_exchange_draw on its own at 6320.
	/// </summary>
	public const int Shop_Get_List = 6301;
	public const int Shop_Buy = 6302;
	public const int Shop_Push = 6303;
	public const int Shop_Refresh = 6304;
	public const int Equip_exchange_draw = 6320;
	/// <summary>
	/// World_Boss_Push_Score at 6405 stands apart from the 6410 to 6414 run below it; Buy_Times at
	/// 6414 lacks the World_Boss prefix but shares that run.
	/// </summary>
	public const int World_Boss_Push_Score = 6405;
	public const int World_Boss_Index_Info = 6410;
	public const int World_Boss_Reward = 6411;
	public const int World_Boss_Rank = 6412;
	public const int World_Boss_Reward_Info = 6413;
	public const int Buy_Times = 6414;
	/// <summary>
	/// Reborn codes run 6501 to 6508; Reborn_Login_Again at 6507 is a different number from
	/// Login_Again (98).
	/// </summary>
	public const int Reborn_Push = 6501;
	public const int Reborn_Handle = 6502;
	public const int Reborn_Do = 6503;
	public const int Reborn_Help = 6504;
	public const int Reborn_Push_Help = 6505;
	public const int Reborn_Push_Other = 6506;
	public const int Reborn_Login_Again = 6507;
	public const int Reborn_Push_Give_Up = 6508;
	/// <summary>
	/// 6601 to 6606 covers Duplicate_Action through FightAction, while Duplicate_Result is 110,
	/// outside this run.
	/// </summary>
	public const int Duplicate_Action = 6601;
	public const int Duplicate_Enter = 6602;
	public const int Duplicate_Quit = 6603;
	public const int Duplicate_Having_Time = 6604;
	public const int Duplicate_Touch_Action = 6605;
	public const int FightAction = 6606;
	/// <summary>
	/// Guild codes span 6701 to 6779 but leave 6709, 6718, 6723, 6725 to 6728, 6730, 6742, 6748,
	/// 6750, 6751 and 6754 unassigned.
	/// </summary>
	public const int Guild_Create = 6701;
	public const int Guild_Get_List = 6702;
	public const int Guild_Search = 6703;
	public const int Guild_Invite = 6704;
	public const int Guild_Quick_Join = 6705;
	public const int Guild_Invite_Cancel = 6706;
	public const int Guild_Get_Invite_List = 6707;
	public const int Guild_Handle_Invite = 6708;
	public const int Guild_Get_Member_List = 6710;
	public const int Guild_Get_Info = 6711;
	public const int Guild_Del = 6712;
	public const int Guild_Quit = 6713;
	public const int Guild_Update_Logo = 6714;
	public const int Guild_Update_Name = 6715;
	public const int Guild_Update_Notice = 6716;
	public const int Guild_Send_Mail_All = 6717;
	public const int Guild_Be_Quit = 6719;
	public const int Guild_Appoint = 6720;
	public const int Guild_Donate = 6721;
	public const int Guild_Set_Condition = 6722;
	public const int Guild_Up_Level = 6724;
	public const int Guild_Shop_Buy = 6729;
	public const int Guild_Tech_Up_Lv = 6731;
	public const int Guild_Push_Log = 6732;
	public const int Guild_Get_Logs = 6733;
	public const int Guild_Get_Rank = 6734;
	public const int Guild_Get_Detail = 6735;
	public const int Guild_Delate = 6736;
	public const int Guild_Ele_Up = 6737;
	public const int Guild_Ele_Unclock = 6738;
	public const int Guild_Ele_Get_Info = 6739;
	public const int Guild_Ele_Speed_Up = 6740;
	public const int Guild_Ele_Flag = 6741;
	public const int Guild_Build_Info = 6743;
	public const int Guild_Get_Missions = 6744;
	public const int Guild_Mission_Action = 6745;
	public const int Guild_Mission_Reward = 6746;
	public const int Guild_All_Refuse_Apply = 6747;
	public const int Guild_Get_Skill_Info = 6749;
	public const int Guild_Ele_All_Info = 6752;
	public const int Guild_Mission_Unlock = 6753;
	/// <summary>
	/// From 6755 to 6779 the Guild codes run without gaps, mixing Guild_Battle, Guild_Dup and
	/// Guild_Hope names.
	/// </summary>
	public const int Guild_Battle_Join = 6755;
	public const int Guild_Battle_Index_Info = 6756;
	public const int Guild_Battle_Info = 6757;
	public const int Guild_Battle_Army = 6758;
	public const int Guild_Battle_Apply = 6759;
	public const int Guild_Battle_Handle_Army = 6760;
	public const int Guild_Battle_Push_Cancel = 6761;
	public const int Guild_Battle_Push_Apply = 6762;
	public const int Guild_Battle_Fight_Info = 6763;
	public const int Guild_Battle_kill_info = 6764;
	public const int Guild_Battle_Reward = 6765;
	public const int Guild_Battle_Success = 6766;
	public const int Guild_Up = 6767;
	public const int Guild_Battle_Update = 6768;
	public const int Guild_Dup_Info = 6769;
	public const int Guild_Dup_Rank = 6770;
	public const int Guild_Dup_Next = 6771;
	public const int Guild_Dup_Push_Score = 6772;
	public const int Guild_Hope = 6773;
	public const int Guild_Get_Hopes = 6774;
	public const int Guild_Hope_Send = 6775;
	public const int Guild_Hope_Record = 6776;
	public const int Guild_Battle_King_Fight_Info = 6777;
	public const int Guild_Battle_King_kill_info = 6778;
	public const int Guild_Battle_King_Score_Update = 6779;
	/// <summary>
	/// Guide_Get_Record is the only code between 6780 and 6900, and its prefix is Guide, not Guild.
	/// </summary>
	public const int Guide_Get_Record = 6801;
	/// <summary>
	/// Chat codes fill 6901 to 6905.
	/// </summary>
	public const int Chat_Receive = 6901;
	public const int Chat_Send = 6902;
	public const int Chat_Get_Info = 6903;
	public const int Chat_Get_Not_Red = 6904;
	public const int Chat_Get_World = 6905;
	/// <summary>
	/// Pvp codes fill 7001 to 7004.
	/// </summary>
	public const int Pvp_Invite = 7001;
	public const int Pvp_Action = 7002;
	public const int Pvp_Push_Invite = 7003;
	public const int Pvp_Push_Refuse = 7004;
	/// <summary>
	/// King codes fill 7101 to 7108; the names beginning War_King and Guild_Battle_King use 3150
	/// and 6777 to 6779 instead.
	/// </summary>
	public const int King_Get_Info = 7101;
	public const int King_Get_Rank = 7102;
	public const int King_Match = 7103;
	public const int King_Cancel_Match = 7104;
	public const int King_Army_Rank_Reward = 7105;
	public const int King_Push_Enter = 7106;
	public const int King_Handle_Enter = 7107;
	public const int King_Push_Other_Action = 7108;
	/// <summary>
	/// The 8000 block is sparse: 8001 to 8002, 8101, 8200 to 8201, 8250 to 8253 and 8301 to 8303.
	/// </summary>
	public const int Activity_Push_Status = 8001;
	public const int Activity_Panel_Open = 8002;
	public const int Devil_Leader_Award = 8101;
	public const int Ele_gift_info = 8200;
	public const int Ele_gift_reward = 8201;
	public const int Field_boss_info = 8250;
	public const int Field_boss_hurt_info = 8251;
	public const int Field_boss_final_reward_info = 8252;
	public const int Field_boss_go_to_boss = 8253;
	public const int Activity_Rank_Info = 8301;
	public const int Activity_Rank_Reward = 8302;
	/// <summary>
	/// 8303 is the highest four-digit code; only 10850 and 10851 are larger.
	/// </summary>
	public const int Activity_Rank_List = 8303;
}
