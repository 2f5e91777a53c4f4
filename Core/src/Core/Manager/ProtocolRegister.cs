/*
 * Builds two static lookup tables that tie integer message IDs to protobuf message classes in the
 * PBMessage namespace. One table holds a ready-made request object per ID, and the other holds the
 * response class as a Type. InitRequest and InitResponse fill the tables, and GetRequestDic and
 * GetResponseDic hand them out, so the Init methods must run before the tables are read or callers
 * see empty dictionaries. Both tables are static and shared by every caller for the life of the
 * process. They are keyed independently, so one number can appear in either table, in both or in
 * neither.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Core.Manager
{
    /// <summary>
    /// Holds no instance state. Every member is static, so the class works as a process-wide
    /// registry, and creating an instance of it gives access to nothing more.
    /// </summary>
    public class ProtocolRegister 
    {
        /// <summary>
        /// Maps a request ID to one pre-built request object. The value type is Object, so a caller
        /// must cast to the concrete PBMessage class before using its fields. The field initializer
        /// creates the dictionary empty when the type is first used, and it stays empty until
        /// InitRequest runs. Only one object is stored per ID, so every caller that reads the same
        /// ID gets the very same instance. Changes made to it through one lookup are visible
        /// through the next.
        /// </summary>
        private static Dictionary<int, Object> requestDic = new Dictionary<int, Object>();
        /// <summary>
        /// Maps a response ID to the Type of its message class rather than to an instance, so
        /// nothing is constructed here. Any object for a message of this kind has to be made by the
        /// code that reads this table. Like requestDic, it starts empty and is filled only by
        /// InitResponse.
        /// </summary>
        private static Dictionary<int, Type> responseDic = new Dictionary<int, Type>();

        /// <summary>
        /// 注册请求
        /// </summary>
        public static void InitRequest()
        {
			// Entries are written with the indexer, not Add, so a repeated key never throws: the
			// later assignment replaces the earlier value. The same holds when InitRequest is
			// called again. That call swaps every stored request for a fresh object and leaves
			// references already held by callers detached from the table. The order of lines does
			// not affect lookups, because a Dictionary is searched by key, not by position.
			requestDic[99] = new PBMessage.gm_request();
			// An ID here need not have a partner in responseDic. Neither 99 nor 100 has a response
			// entry, so looking up 100 in the response table with the indexer throws
			// KeyNotFoundException, while TryGetValue returns false.
			requestDic[100] = new PBMessage.Reconnection_request();
			requestDic[101] = new PBMessage.Login_request();
			requestDic[103] = new PBMessage.login_Role_request();
			requestDic[104] = new PBMessage.Get_role_info_request();
			requestDic[105] = new PBMessage.create_Role_request();
			requestDic[106] = new PBMessage.del_Role_request();
			requestDic[108] = new PBMessage.Scene_move_request();
			// 1080 is request-only, and its nearest response neighbour, 1081, has no request.
			// Nothing in this class checks that a request and a response under nearby numbers
			// belong together.
			requestDic[1080] = new PBMessage.Check_Skill_Move_request();
			requestDic[1082] = new PBMessage.Update_position_request();
			requestDic[1083] = new PBMessage.Update_monster_target_request();
			requestDic[1084] = new PBMessage.AI_Action_Synchronize_request();
			// 10850 sits between 1084 and 1085 in the listing, but it is a separate five-digit key
			// and does not collide with 1085. Reading key 1085 returns the
			// Role_useSkill_fighting_request object, not this one.
			requestDic[10850] = new PBMessage.UseSkill_Front_request();
			requestDic[1085] = new PBMessage.Role_useSkill_fighting_request();
			// 10851 is also a key distinct from 1085 and has no entry in responseDic, so no
			// response type is registered for it in this class.
			requestDic[10851] = new PBMessage.Trigger_Buff_request();
			requestDic[1102] = new PBMessage.OnEnterScene_request();
			requestDic[1103] = new PBMessage.Click_FunctionNpc_request();
			requestDic[1104] = new PBMessage.UpdateSpriteCamp_request();
			requestDic[1105] = new PBMessage.Change_Auto_request();
			requestDic[1107] = new PBMessage.Get_Role_Simple_Info_request();
			requestDic[1108] = new PBMessage.Click_FuncMoveNpc_request();
			requestDic[1109] = new PBMessage.Call_Monster_request();
			// 999 is listed after the 11xx keys. The position has no effect, because requestDic is
			// found by key, and the enumeration order of a Dictionary is not something to rely on.
			requestDic[999] = new PBMessage.Item_use_effect_request();
			// 1001 is present in both tables: requestDic[1001] yields a Get_bag_request object and
			// responseDic[1001] yields typeof(Get_bag_response), so one number reaches both the
			// outgoing object and the incoming type.
			requestDic[1001] = new PBMessage.Get_bag_request();
			requestDic[1003] = new PBMessage.Equip_take_on_request();
			requestDic[1004] = new PBMessage.Equip_take_off_request();
			requestDic[1005] = new PBMessage.Depot_operation_request();
			requestDic[1006] = new PBMessage.Bag_arrange_request();
			requestDic[1007] = new PBMessage.bag_goodsSplit_request();
			requestDic[1008] = new PBMessage.Goods_sell_request();
			requestDic[1009] = new PBMessage.Equip_qianghua_request();
			requestDic[1010] = new PBMessage.Equip_upstar_request();
			requestDic[1011] = new PBMessage.Equip_xilian_request();
			requestDic[1012] = new PBMessage.Role_skill_upLevel_request();
			requestDic[1013] = new PBMessage.Role_select_skill_request();
			requestDic[1017] = new PBMessage.Role_Replace_Skill_request();
			requestDic[1018] = new PBMessage.Role_Elemental_train_request();
			requestDic[1019] = new PBMessage.Train_save_request();
			requestDic[1020] = new PBMessage.Equip_open_hole_request();
			requestDic[1021] = new PBMessage.EquipHole_set_stone_request();
			requestDic[1022] = new PBMessage.EquipHole_remove_request();
			requestDic[1023] = new PBMessage.Bag_goods_resolve_request();
			requestDic[1024] = new PBMessage.Select_Group_skill_elemental_request();
			requestDic[1025] = new PBMessage.Ap_request();
			requestDic[1026] = new PBMessage.Change_PkModel_request();
			requestDic[1027] = new PBMessage.Create_Monster_request();
			requestDic[1028] = new PBMessage.Fast_capacity_request();
			requestDic[1031] = new PBMessage.change_title_request();
			requestDic[1034] = new PBMessage.synthesis_request();
			requestDic[1038] = new PBMessage.Forge_request();
			requestDic[1501] = new PBMessage.RoleSysTemSet_request();
			requestDic[1503] = new PBMessage.Off_Line_Exp_Get_request();
			requestDic[2001] = new PBMessage.Get_elemental_info_request();
			requestDic[2002] = new PBMessage.Elemental_upStar_request();
			requestDic[2003] = new PBMessage.Elemental_upRank_request();
			requestDic[2004] = new PBMessage.Elemental_studySkill_request();
			requestDic[2005] = new PBMessage.Role_Up_Elemental_Skill_request();
			requestDic[2006] = new PBMessage.Elemental_Forget_Skill_request();
			requestDic[2007] = new PBMessage.Elemental_add_fighting_request();
			requestDic[2008] = new PBMessage.Elemental_cancel_fighting_request();
			requestDic[2010] = new PBMessage.Elemental_skill_pool_add_request();
			requestDic[2011] = new PBMessage.Elemental_add_exp_request();
			requestDic[2012] = new PBMessage.Elemental_create_add_request();
			requestDic[2013] = new PBMessage.Elemental_Inherit_request();
			requestDic[2014] = new PBMessage.Elemental_Talend_Start_request();
			requestDic[2015] = new PBMessage.Elemental_Talend_Up_request();
			requestDic[2017] = new PBMessage.Ele_Tujian_Fetter_Uplevel_request();
			requestDic[3001] = new PBMessage.Personal_Boss_Look_Rank_request();
			requestDic[3022] = new PBMessage.Spirit_Fam_Look_Checkpoint_request();
			requestDic[3023] = new PBMessage.Spirit_Fam_reward_request();
			requestDic[3025] = new PBMessage.Spirit_Fam_Battle_Auto_request();
			requestDic[3026] = new PBMessage.Spirit_Fam_Buy_Times_request();
			requestDic[3032] = new PBMessage.worship_request();
			requestDic[3034] = new PBMessage.arena_sign_request();
			requestDic[3037] = new PBMessage.get_score_request();
			requestDic[3038] = new PBMessage.get_role_info_in_rank_request();
			requestDic[3039] = new PBMessage.top_reward_request();
			requestDic[3102] = new PBMessage.Zodiac_buy_buff_request();
			requestDic[3106] = new PBMessage.Zodiac_get_reward_request();
			requestDic[3110] = new PBMessage.Zodiac_open_hide_box_request();
			requestDic[3131] = new PBMessage.War_arena_get_in_request();
			requestDic[3132] = new PBMessage.War_arena_get_out_request();
			// Team IDs in the 41xx range are split unevenly between the tables. 4102 and 4103 are
			// request-only, while 4101 and 4104 appear only in responseDic.
			requestDic[4102] = new PBMessage.Team_Update_request();
			requestDic[4103] = new PBMessage.Team_Invite_request();
			requestDic[4105] = new PBMessage.Team_Handle_Invite_request();
			requestDic[4107] = new PBMessage.Team_Apply_request();
			requestDic[4109] = new PBMessage.Team_Handle_Apply_request();
			requestDic[4111] = new PBMessage.Team_Force_Leave_request();
			requestDic[4112] = new PBMessage.Team_Change_Leader_request();
			requestDic[4114] = new PBMessage.Team_Handle_Leader_Apply_request();
			requestDic[4127] = new PBMessage.Team_Leader_Follow_request();
			requestDic[4128] = new PBMessage.Team_Member_Follow_request();
			requestDic[4135] = new PBMessage.Team_Like_request();
			requestDic[4136] = new PBMessage.Team_Add_Robot_request();
			requestDic[4201] = new PBMessage.Team_Hall_Create_request();
			requestDic[4202] = new PBMessage.Team_Hall_Invite_request();
			requestDic[4203] = new PBMessage.Team_Hall_Handle_Invite_request();
			requestDic[4204] = new PBMessage.Team_Hall_Get_Teams_request();
			requestDic[4206] = new PBMessage.Team_Hall_Force_Leave_request();
			requestDic[4212] = new PBMessage.Team_Hall_Quick_request();
			requestDic[4213] = new PBMessage.Team_Hall_Apply_request();
			requestDic[4216] = new PBMessage.Team_Hall_Match_request();
			requestDic[4220] = new PBMessage.Team_Hall_Big_Secret_Place_change_object_id_request();
			// 5000 and 5004 have entries in both tables. 5001, 5002, 5005 to 5008 and 5010 are
			// request-only, and 5003 and 5009 are response-only.
			requestDic[5000] = new PBMessage.Get_friend_list_request();
			requestDic[5001] = new PBMessage.Add_TempFriend_request();
			requestDic[5002] = new PBMessage.Agree_AddFriend_request();
			requestDic[5004] = new PBMessage.Find_friend_by_idName_request();
			requestDic[5005] = new PBMessage.Add_black_friend_request();
			requestDic[5006] = new PBMessage.Delete_friend_request();
			requestDic[5007] = new PBMessage.Give_friend_tili_request();
			requestDic[5008] = new PBMessage.Draw_friend_tili_request();
			requestDic[5010] = new PBMessage.Refuse_addTemp_friend_request();
			requestDic[5101] = new PBMessage.Mail_Items_Get_request();
			requestDic[5103] = new PBMessage.Mail_Look_request();
			requestDic[5203] = new PBMessage.Sign_find_double_request();
			requestDic[5301] = new PBMessage.Do_Draw_request();
			requestDic[5311] = new PBMessage.Draw_seven_request();
			requestDic[5400] = new PBMessage.Rank_request();
			requestDic[5421] = new PBMessage.Welfare_level_get_reward_request();
			requestDic[5422] = new PBMessage.Dia_to_gold_request();
			requestDic[5424] = new PBMessage.Get_Cdk_request();
			requestDic[5425] = new PBMessage.Get_online_reward_request();
			requestDic[5503] = new PBMessage.Handbook_reward_request();
			requestDic[5521] = new PBMessage.Get_Reward_Back_request();
			requestDic[5531] = new PBMessage.Red_Bag_Info_request();
			requestDic[6002] = new PBMessage.VIP_Buy_Gift_request();
			requestDic[6050] = new PBMessage.Charge_activity_request();
			requestDic[6051] = new PBMessage.get_charge_reward_request();
			requestDic[6054] = new PBMessage.Flash_sale_buy_request();
			requestDic[6061] = new PBMessage.get_fund_reward_request();
			// 6102 to 6104, 6106 to 6108, 6110 and 6113 are request-only. Among these mission IDs,
			// 6111 is the one registered in both tables, with a request and a response of matching
			// name.
			requestDic[6102] = new PBMessage.Mission_Accept_request();
			requestDic[6103] = new PBMessage.Mission_Cancel_request();
			requestDic[6104] = new PBMessage.Mission_Reward_request();
			requestDic[6106] = new PBMessage.Mission_Finish_NPC_request();
			requestDic[6107] = new PBMessage.Mission_Touch_request();
			requestDic[6108] = new PBMessage.Mission_Finish_request();
			requestDic[6110] = new PBMessage.Mission_Tran_request();
			requestDic[6111] = new PBMessage.Mission_Wanted_Reward_request();
			requestDic[6113] = new PBMessage.Mission_Wanted_Finish_request();
			requestDic[6201] = new PBMessage.Fashion_Take_On_request();
			requestDic[6202] = new PBMessage.Fashion_Buy_request();
			requestDic[6203] = new PBMessage.Fashion_Take_Off_request();
			requestDic[6301] = new PBMessage.Shop_Get_List_request();
			requestDic[6302] = new PBMessage.Shop_Buy_request();
			requestDic[6304] = new PBMessage.Shop_Refresh_request();
			requestDic[6320] = new PBMessage.Equip_exchange_draw_request();
			requestDic[6410] = new PBMessage.World_Boss_Index_Info_request();
			requestDic[6411] = new PBMessage.World_Boss_Reward_request();
			requestDic[6412] = new PBMessage.World_Boss_Rank_request();
			requestDic[6413] = new PBMessage.World_Boss_Reward_Info_request();
			requestDic[6414] = new PBMessage.Buy_Times_request();
			requestDic[6502] = new PBMessage.Reborn_Handle_request();
			requestDic[6504] = new PBMessage.Reborn_Help_request();
			// The value stored under each key is whatever object the parameterless constructor
			// builds at this moment. No field is set here, so each request object starts in the
			// state its class gives it until a caller fills it in.
			requestDic[6601] = new PBMessage.Duplicate_Action_request();
			requestDic[6602] = new PBMessage.Duplicate_Enter_request();
			requestDic[6605] = new PBMessage.Duplicate_Touch_Action_request();
			requestDic[6701] = new PBMessage.Guild_Create_request();
			requestDic[6702] = new PBMessage.Guild_Get_List_request();
			requestDic[6703] = new PBMessage.Guild_Search_request();
			requestDic[6704] = new PBMessage.Guild_Invite_request();
			requestDic[6706] = new PBMessage.Guild_Invite_Cancel_request();
			requestDic[6708] = new PBMessage.Guild_Handle_Invite_request();
			requestDic[6714] = new PBMessage.Guild_Update_Logo_request();
			requestDic[6715] = new PBMessage.Guild_Update_Name_request();
			requestDic[6716] = new PBMessage.Guild_Update_Notice_request();
			requestDic[6717] = new PBMessage.Guild_Send_Mail_All_request();
			requestDic[6719] = new PBMessage.Guild_Be_Quit_request();
			requestDic[6720] = new PBMessage.Guild_Appoint_request();
			requestDic[6721] = new PBMessage.Guild_Donate_request();
			requestDic[6722] = new PBMessage.Guild_Set_Condition_request();
			requestDic[6724] = new PBMessage.Guild_Up_Level_request();
			requestDic[6729] = new PBMessage.Guild_Shop_Buy_request();
			requestDic[6731] = new PBMessage.Guild_Tech_Up_Lv_request();
			requestDic[6734] = new PBMessage.Guild_Get_Rank_request();
			requestDic[6735] = new PBMessage.Guild_Get_Detail_request();
			requestDic[6737] = new PBMessage.Guild_Ele_Up_request();
			requestDic[6738] = new PBMessage.Guild_Ele_Unclock_request();
			requestDic[6739] = new PBMessage.Guild_Ele_Get_Info_request();
			requestDic[6740] = new PBMessage.Guild_Ele_Speed_Up_request();
			requestDic[6741] = new PBMessage.Guild_Ele_Flag_request();
			requestDic[6745] = new PBMessage.Guild_Mission_Action_request();
			requestDic[6753] = new PBMessage.Guild_Mission_Unlock_request();
			// 6757 has both a request and a response, while 6759 and 6760 are request-only.
			// Response-only IDs such as 6756 and 6758 sit right next to them in responseDic.
			requestDic[6757] = new PBMessage.Guild_Battle_Info_request();
			requestDic[6759] = new PBMessage.Guild_Battle_Apply_request();
			requestDic[6760] = new PBMessage.Guild_Battle_Handle_Army_request();
			requestDic[6770] = new PBMessage.Guild_Dup_Rank_request();
			requestDic[6773] = new PBMessage.Guild_Hope_request();
			requestDic[6775] = new PBMessage.Guild_Hope_Send_request();
			requestDic[6776] = new PBMessage.Guild_Hope_Record_request();
			requestDic[6801] = new PBMessage.Guide_Get_Record_request();
			requestDic[6901] = new PBMessage.Chat_Receive_request();
			requestDic[6903] = new PBMessage.Chat_Get_Info_request();
			requestDic[7001] = new PBMessage.Pvp_Invite_request();
			requestDic[7002] = new PBMessage.Pvp_Action_request();
			// 7102 appears in both tables, 7105 and 7107 are request-only, and 7101, 7106 and 7108
			// exist only as responses.
			requestDic[7102] = new PBMessage.King_Get_Rank_request();
			requestDic[7105] = new PBMessage.King_Army_Rank_Reward_request();
			requestDic[7107] = new PBMessage.King_Handle_Enter_request();
			requestDic[8002] = new PBMessage.Activity_Panel_Open_request();
			requestDic[8101] = new PBMessage.Devil_Leader_Award_request();
			requestDic[8201] = new PBMessage.Ele_gift_reward_request();
			requestDic[8253] = new PBMessage.Field_boss_go_to_boss_request();
			requestDic[8301] = new PBMessage.Activity_Rank_Info_request();
			// This is the last request registration. An ID not written in this method, such as
			// 8303, is absent from requestDic after InitRequest finishes.
			requestDic[8302] = new PBMessage.Activity_Rank_Reward_request();
        }

        /// <summary>
        /// 注册回应
        /// </summary>
        public static void InitResponse()
        {
			// Each entry stores a Type obtained with typeof, so unlike InitRequest, filling this
			// table constructs no message objects. The indexer overwrites on a repeated key here
			// too, so running InitResponse twice leaves exactly the same contents.
			responseDic[101] = typeof(PBMessage.Login_response);
			// 102 appears only here, and no request is registered under it. The tables are not
			// one-to-one, so callers cannot assume that a response ID is also a request ID.
			responseDic[102] = typeof(PBMessage.keepalive_response);
			responseDic[103] = typeof(PBMessage.login_Role_response);
			responseDic[104] = typeof(PBMessage.Get_role_info_response);
			responseDic[105] = typeof(PBMessage.create_Role_response);
			responseDic[106] = typeof(PBMessage.del_Role_response);
			responseDic[107] = typeof(PBMessage.Container_refresh_response);
			// 1081 is a response-only key placed between 107 and 1082. The keys 1082 to 1085
			// appear in both tables, but the ranges do not pair up strictly: 1080 is in requestDic
			// but not here.
			responseDic[1081] = typeof(PBMessage.Move_broad_response);
			responseDic[1082] = typeof(PBMessage.Update_position_response);
			responseDic[1083] = typeof(PBMessage.Update_monster_target_response);
			responseDic[1084] = typeof(PBMessage.AI_Action_Synchronize_response);
			responseDic[1085] = typeof(PBMessage.Role_useSkill_fighting_response);
			responseDic[1086] = typeof(PBMessage.Add_Buff_response);
			responseDic[1087] = typeof(PBMessage.Remove_Buff_response);
			responseDic[1088] = typeof(PBMessage.Add_skills_response);
			responseDic[1089] = typeof(PBMessage.Remove_Skills_response);
			// 109 is written among four-digit keys but is a three-digit ID of its own. It is
			// unrelated to 1091 or 1092, which are separate keys below.
			responseDic[109] = typeof(PBMessage.Role_property_update_response);
			responseDic[1091] = typeof(PBMessage.EnterEyeshotMsg_response);
			responseDic[1092] = typeof(PBMessage.LeaveEyeshotMsg_response);
			responseDic[1093] = typeof(PBMessage.UpdateRoleBanshengEle_response);
			responseDic[1094] = typeof(PBMessage.Update_Enmity_response);
			responseDic[1095] = typeof(PBMessage.Find_Near_Monster_response);
			responseDic[1096] = typeof(PBMessage.Update_Effect_SkillLv_response);
			responseDic[1097] = typeof(PBMessage.Sprite_state_send_response);
			responseDic[1101] = typeof(PBMessage.EnterSceneOK_response);
			responseDic[1102] = typeof(PBMessage.OnEnterScene_response);
			responseDic[1104] = typeof(PBMessage.UpdateSpriteCamp_response);
			responseDic[1106] = typeof(PBMessage.Push_Change_Auto_response);
			responseDic[1107] = typeof(PBMessage.Get_Role_Simple_Info_response);
			responseDic[1120] = typeof(PBMessage.Icon_open_close_response);
			// 500 to 504 are registered only as responses, and none of them has an entry in
			// requestDic.
			responseDic[500] = typeof(PBMessage.Send_info_error_response);
			responseDic[501] = typeof(PBMessage.Main_Function_response);
			responseDic[502] = typeof(PBMessage.Main_Function_Push_response);
			responseDic[503] = typeof(PBMessage.Function_Push_Remove_response);
			responseDic[504] = typeof(PBMessage.Send_info_msg_response);
			responseDic[1000] = typeof(PBMessage.Push_Item_Add_Response);
			responseDic[1001] = typeof(PBMessage.Get_bag_response);
			responseDic[1002] = typeof(PBMessage.Get_equipslot_response);
			// 1009 to 1011 are present in both tables with matching names: requestDic[1010] holds
			// an Equip_upstar_request object and responseDic[1010] holds
			// typeof(Equip_upstar_response).
			responseDic[1009] = typeof(PBMessage.Equip_qianghua_response);
			responseDic[1010] = typeof(PBMessage.Equip_upstar_response);
			responseDic[1011] = typeof(PBMessage.Equip_xilian_response);
			responseDic[110] = typeof(PBMessage.Duplicate_Result_response);
			responseDic[111] = typeof(PBMessage.Drop_push_response);
			responseDic[112] = typeof(PBMessage.Money_Refresh_response);
			responseDic[1015] = typeof(PBMessage.Role_skill_open_response);
			responseDic[1018] = typeof(PBMessage.Role_Elemental_train_response);
			responseDic[1023] = typeof(PBMessage.Bag_goods_resolve_response);
			responseDic[1025] = typeof(PBMessage.Ap_response);
			responseDic[1026] = typeof(PBMessage.Change_PkModel_response);
			responseDic[1029] = typeof(PBMessage.Success_capacity_info_response);
			responseDic[1030] = typeof(PBMessage.all_title_response);
			responseDic[1033] = typeof(PBMessage.Lost_title_response);
			responseDic[1035] = typeof(PBMessage.Add_times_response);
			responseDic[1036] = typeof(PBMessage.Add_times_info_response);
			responseDic[1037] = typeof(PBMessage.Skill_Change_response);
			responseDic[1038] = typeof(PBMessage.Forge_response);
			// 1500 and 1502 are response-only, while 1501 and 1503 exist only in requestDic, so
			// neighbouring numbers in this range alternate between the two tables.
			responseDic[1500] = typeof(PBMessage.Update_exp_response);
			responseDic[1502] = typeof(PBMessage.Off_Line_Exp_response);
			responseDic[2000] = typeof(PBMessage.Get_Elementals_response);
			responseDic[2001] = typeof(PBMessage.Get_elemental_info_response);
			responseDic[2009] = typeof(PBMessage.ZhaoHuanEleDeadCd_response);
			responseDic[2011] = typeof(PBMessage.Elemental_add_exp_response);
			responseDic[2012] = typeof(PBMessage.Elemental_create_add_response);
			responseDic[2016] = typeof(PBMessage.Ele_Tujian_upExp_response);
			responseDic[2017] = typeof(PBMessage.Ele_Tujian_Fetter_Uplevel_response);
			responseDic[2018] = typeof(PBMessage.Ele_Tujian_Open_response);
			responseDic[3001] = typeof(PBMessage.Personal_Boss_Look_Rank_response);
			responseDic[3020] = typeof(PBMessage.Spirit_Fam_Open_response);
			responseDic[3022] = typeof(PBMessage.Spirit_Fam_Look_Checkpoint_response);
			responseDic[3023] = typeof(PBMessage.Spirit_Fam_reward_response);
			responseDic[3025] = typeof(PBMessage.Spirit_Fam_Battle_Auto_response);
			responseDic[3027] = typeof(PBMessage.Spirit_Fam_Target_Updata_response);
			responseDic[3030] = typeof(PBMessage.arena_open_response);
			// The typeof expressions must name existing types or the file does not compile, so
			// every key in this table is bound to a real class at build time, whatever its
			// spelling.
			responseDic[3033] = typeof(PBMessage.refresh_object4_response);
			responseDic[3035] = typeof(PBMessage.arena_rank_response);
			responseDic[3036] = typeof(PBMessage.battle_history_response);
			responseDic[3038] = typeof(PBMessage.get_role_info_in_rank_response);
			responseDic[3050] = typeof(PBMessage.Holytotem_open_response);
			responseDic[3051] = typeof(PBMessage.Holytotem_auto_battle_response);
			responseDic[3060] = typeof(PBMessage.Big_secret_place_battle_info_response);
			responseDic[3061] = typeof(PBMessage.Big_secret_place_go_to_next_map_response);
			responseDic[3062] = typeof(PBMessage.Big_secret_place_info_response);
			responseDic[3070] = typeof(PBMessage.tower_info_response);
			responseDic[3100] = typeof(PBMessage.Zodiac_open_response);
			responseDic[3103] = typeof(PBMessage.Zodiac_open_normal_box_response);
			responseDic[3104] = typeof(PBMessage.Zodiac_open_rank_response);
			responseDic[3105] = typeof(PBMessage.Zodiac_open_score_reward_response);
			responseDic[3107] = typeof(PBMessage.Zodiac_buff_response);
			responseDic[3108] = typeof(PBMessage.Zodiac_quickly_sure_response);
			responseDic[3109] = typeof(PBMessage.Zodiac_quickly_hide_box_response);
			responseDic[3110] = typeof(PBMessage.Zodiac_open_hide_box_response);
			responseDic[3121] = typeof(PBMessage.Treasure_reward_response);
			responseDic[3122] = typeof(PBMessage.Treasure_Team_CD_response);
			responseDic[3133] = typeof(PBMessage.War_arena_battle_info_response);
			responseDic[3134] = typeof(PBMessage.War_arena_kill_info_response);
			responseDic[3135] = typeof(PBMessage.War_arena_other_info_response);
			responseDic[3140] = typeof(PBMessage.War_arena_get_flag_info_response);
			responseDic[3141] = typeof(PBMessage.War_arena_get_flag_update_response);
			responseDic[3142] = typeof(PBMessage.War_arena_get_falg_kill_info_response);
			responseDic[3150] = typeof(PBMessage.War_King_Fight_Info_response);
			responseDic[4101] = typeof(PBMessage.Team_Create_response);
			responseDic[4104] = typeof(PBMessage.Team_Get_Invites_response);
			responseDic[4105] = typeof(PBMessage.Team_Handle_Invite_response);
			responseDic[4106] = typeof(PBMessage.Team_Get_Teams_response);
			responseDic[4108] = typeof(PBMessage.Team_Get_Applys_response);
			responseDic[4115] = typeof(PBMessage.Team_Push_Del_response);
			responseDic[4116] = typeof(PBMessage.Team_Push_Add_response);
			responseDic[4117] = typeof(PBMessage.Team_Push_Change_Leader_response);
			responseDic[4118] = typeof(PBMessage.Team_Push_Invite_Leader_response);
			responseDic[4120] = typeof(PBMessage.Team_Push_Invite_response);
			responseDic[4121] = typeof(PBMessage.Team_Push_Update_response);
			responseDic[4122] = typeof(PBMessage.Team_Get_TeamInfo_response);
			responseDic[4123] = typeof(PBMessage.Team_Push_Apply_response);
			responseDic[4132] = typeof(PBMessage.Team_Get_Pos_response);
			responseDic[4133] = typeof(PBMessage.Team_Boss_Push_Score_response);
			responseDic[4134] = typeof(PBMessage.Team_Get_Hp_response);
			responseDic[4137] = typeof(PBMessage.Team_Push_Status_response);
			responseDic[4138] = typeof(PBMessage.Team_Push_Follow_Change_response);
			// 4201, 4203, 4204, 4212, 4213, 4216 and 4220 appear in both tables. 4202 and 4206 are
			// request-only, and 4207 to 4211, 4214 and 4215 are response-only.
			responseDic[4201] = typeof(PBMessage.Team_Hall_Create_response);
			responseDic[4203] = typeof(PBMessage.Team_Hall_Handle_Invite_response);
			responseDic[4204] = typeof(PBMessage.Team_Hall_Get_Teams_response);
			responseDic[4207] = typeof(PBMessage.Team_Hall_Push_Del_response);
			responseDic[4208] = typeof(PBMessage.Team_Hall_Push_Add_response);
			responseDic[4209] = typeof(PBMessage.Team_Hall_Push_Change_Leader_response);
			responseDic[4210] = typeof(PBMessage.Team_Hall_Push_Invite_response);
			responseDic[4211] = typeof(PBMessage.Team_Boss_Info_response);
			responseDic[4212] = typeof(PBMessage.Team_Hall_Quick_response);
			responseDic[4213] = typeof(PBMessage.Team_Hall_Apply_response);
			responseDic[4214] = typeof(PBMessage.Team_Hall_Get_TeamInfo_response);
			responseDic[4215] = typeof(PBMessage.Team_Tower_Of_BattleGod_Info_response);
			responseDic[4216] = typeof(PBMessage.Team_Hall_Match_response);
			responseDic[4220] = typeof(PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response);
			responseDic[5000] = typeof(PBMessage.Get_friend_list_response);
			responseDic[5003] = typeof(PBMessage.Find_add_friend_response);
			responseDic[5004] = typeof(PBMessage.Find_friend_by_idName_response);
			responseDic[5009] = typeof(PBMessage.Send_role_friend_info_response);
			responseDic[5100] = typeof(PBMessage.Mail_Get_response);
			responseDic[5101] = typeof(PBMessage.Mail_Items_Get_response);
			responseDic[5102] = typeof(PBMessage.Mail_Delete_response);
			responseDic[5200] = typeof(PBMessage.Sign_open_response);
			responseDic[5201] = typeof(PBMessage.Sign_response);
			responseDic[5202] = typeof(PBMessage.Sign_find_response);
			responseDic[5203] = typeof(PBMessage.Sign_find_double_response);
			responseDic[5204] = typeof(PBMessage.Sign_get_total_reward_response);
			responseDic[5300] = typeof(PBMessage.Draw_Open_response);
			// Do_draw_response is registered under 5301, the same key whose request is
			// Do_Draw_request. The two class names differ in case; the shared number, not the
			// name, is what associates them.
			responseDic[5301] = typeof(PBMessage.Do_draw_response);
			responseDic[5310] = typeof(PBMessage.Draw_seven_Open_response);
			responseDic[5311] = typeof(PBMessage.Draw_seven_response);
			responseDic[5400] = typeof(PBMessage.Rank_response);
			responseDic[5420] = typeof(PBMessage.Welfare_open_response);
			responseDic[5422] = typeof(PBMessage.Dia_to_gold_response);
			responseDic[5424] = typeof(PBMessage.Get_Cdk_response);
			responseDic[5426] = typeof(PBMessage.New_online_time_response);
			responseDic[5500] = typeof(PBMessage.Handbook_daily_open_response);
			responseDic[5501] = typeof(PBMessage.Handbook_achievement_open_response);
			responseDic[5503] = typeof(PBMessage.Handbook_reward_response);
			responseDic[5505] = typeof(PBMessage.Handbook_info_response);
			responseDic[5520] = typeof(PBMessage.Reward_Back_info_response);
			responseDic[5531] = typeof(PBMessage.Red_Bag_Info_response);
			responseDic[5532] = typeof(PBMessage.Red_Bag_Push_response);
			responseDic[6001] = typeof(PBMessage.VIP_Charge_response);
			responseDic[6003] = typeof(PBMessage.Charge_Get_Card_response);
			responseDic[6004] = typeof(PBMessage.Charge_First_Info_response);
			responseDic[6050] = typeof(PBMessage.Charge_activity_response);
			responseDic[6052] = typeof(PBMessage.Charge_activity_icon_response);
			responseDic[6053] = typeof(PBMessage.Flash_sale_info_response);
			responseDic[6054] = typeof(PBMessage.Flash_sale_buy_response);
			responseDic[6060] = typeof(PBMessage.fund_response);
			responseDic[6101] = typeof(PBMessage.Mission_Get_List_response);
			responseDic[6105] = typeof(PBMessage.Mission_Push_response);
			responseDic[6109] = typeof(PBMessage.Mission_Wanted_Info_response);
			responseDic[6111] = typeof(PBMessage.Mission_Wanted_Reward_response);
			responseDic[6114] = typeof(PBMessage.Mission_Wanted_Reward_Today_response);
			responseDic[6204] = typeof(PBMessage.Fashion_Update_response);
			responseDic[6205] = typeof(PBMessage.Fashion_Get_All_response);
			responseDic[6301] = typeof(PBMessage.Shop_Get_List_response);
			responseDic[6303] = typeof(PBMessage.Shop_Push_response);
			responseDic[6304] = typeof(PBMessage.Shop_Refresh_response);
			responseDic[6320] = typeof(PBMessage.Equip_exchange_draw_response);
			responseDic[6405] = typeof(PBMessage.World_Boss_Push_Score_response);
			responseDic[6410] = typeof(PBMessage.World_Boss_Index_Info_response);
			responseDic[6412] = typeof(PBMessage.World_Boss_Rank_response);
			responseDic[6413] = typeof(PBMessage.World_Boss_Reward_Info_response);
			responseDic[6501] = typeof(PBMessage.Reborn_Push_response);
			responseDic[6503] = typeof(PBMessage.Reborn_Do_response);
			responseDic[6506] = typeof(PBMessage.Reborn_Push_Other_response);
			responseDic[6508] = typeof(PBMessage.Reborn_Push_Give_Up_response);
			responseDic[6604] = typeof(PBMessage.Duplicate_Having_Time_response);
			// 6606 stands alone on the response side. requestDic has 6601, 6602 and 6605 nearby,
			// but none of them is registered here, so looking up 6601 in this table finds nothing.
			responseDic[6606] = typeof(PBMessage.FightAction_response);
			responseDic[6702] = typeof(PBMessage.Guild_Get_List_response);
			responseDic[6703] = typeof(PBMessage.Guild_Search_response);
			responseDic[6705] = typeof(PBMessage.Guild_Quick_Join_response);
			responseDic[6707] = typeof(PBMessage.Guild_Get_Invite_List_response);
			responseDic[6710] = typeof(PBMessage.Guild_Get_Member_List_response);
			responseDic[6711] = typeof(PBMessage.Guild_Get_Info_response);
			responseDic[6732] = typeof(PBMessage.Guild_Push_Log_response);
			responseDic[6733] = typeof(PBMessage.Guild_Get_Logs_response);
			responseDic[6734] = typeof(PBMessage.Guild_Get_Rank_response);
			responseDic[6735] = typeof(PBMessage.Guild_Get_Detail_response);
			responseDic[6739] = typeof(PBMessage.Guild_Ele_Get_Info_response);
			responseDic[6740] = typeof(PBMessage.Guild_Ele_Speed_Up_response);
			responseDic[6743] = typeof(PBMessage.Guild_Build_Info_response);
			responseDic[6744] = typeof(PBMessage.Guild_Get_Missions_response);
			responseDic[6749] = typeof(PBMessage.Guild_Get_Skill_Info_response);
			responseDic[6752] = typeof(PBMessage.Guild_Ele_All_Info_response);
			responseDic[6756] = typeof(PBMessage.Guild_Battle_Index_Info_response);
			responseDic[6757] = typeof(PBMessage.Guild_Battle_Info_response);
			responseDic[6758] = typeof(PBMessage.Guild_Battle_Army_response);
			responseDic[6761] = typeof(PBMessage.Guild_Battle_Push_Cancel_response);
			responseDic[6762] = typeof(PBMessage.Guild_Battle_Push_Apply_response);
			responseDic[6763] = typeof(PBMessage.Guild_Battle_Fight_Info_response);
			responseDic[6764] = typeof(PBMessage.Guild_Battle_kill_info_response);
			responseDic[6765] = typeof(PBMessage.Guild_Battle_Reward_response);
			responseDic[6769] = typeof(PBMessage.Guild_Dup_Info_response);
			responseDic[6770] = typeof(PBMessage.Guild_Dup_Rank_response);
			responseDic[6772] = typeof(PBMessage.Guild_Dup_Push_Score_response);
			responseDic[6774] = typeof(PBMessage.Guild_Get_Hopes_response);
			responseDic[6776] = typeof(PBMessage.Guild_Hope_Record_response);
			responseDic[6777] = typeof(PBMessage.Guild_Battle_King_Fight_Info_response);
			responseDic[6778] = typeof(PBMessage.Guild_Battle_King_kill_info_response);
			responseDic[6779] = typeof(PBMessage.Guild_Battle_King_Score_Update_response);
			// 6902 is response-only while 6901 is request-only, and 6903 is the one chat ID
			// registered on both sides.
			responseDic[6902] = typeof(PBMessage.Chat_Send_response);
			responseDic[6903] = typeof(PBMessage.Chat_Get_Info_response);
			responseDic[6904] = typeof(PBMessage.Chat_Get_Not_Red_response);
			responseDic[6905] = typeof(PBMessage.Chat_Get_World_response);
			responseDic[7003] = typeof(PBMessage.Pvp_Push_Invite_response);
			responseDic[7004] = typeof(PBMessage.Pvp_Push_Refuse_response);
			responseDic[7101] = typeof(PBMessage.King_Get_Info_response);
			responseDic[7102] = typeof(PBMessage.King_Get_Rank_response);
			responseDic[7106] = typeof(PBMessage.King_Push_Enter_response);
			responseDic[7108] = typeof(PBMessage.King_Push_Other_Action_response);
			responseDic[8001] = typeof(PBMessage.Activity_Push_Status_response);
			responseDic[8002] = typeof(PBMessage.Activity_Panel_Open_response);
			responseDic[8101] = typeof(PBMessage.Devil_Leader_Award_response);
			responseDic[8200] = typeof(PBMessage.Ele_gift_info_response);
			responseDic[8250] = typeof(PBMessage.Field_boss_info_response);
			responseDic[8251] = typeof(PBMessage.Field_boss_hurt_info_response);
			responseDic[8252] = typeof(PBMessage.Field_boss_final_reward_info_response);
			responseDic[8301] = typeof(PBMessage.Activity_Rank_Info_response);
			// 8303 is the last registration and exists only here. After InitResponse returns, any
			// ID not written in this method, including 99 and 108, is missing from responseDic.
			responseDic[8303] = typeof(PBMessage.Activity_Rank_List_response);
        }

        /// <summary>
        /// 获取请求
        /// </summary>
        public static Dictionary<int, Object> GetRequestDic()
        {
            // Returns the stored dictionary itself, not a copy, because Dictionary is a reference
            // type. Adding, removing or replacing entries through the returned object changes the
            // registry for every other caller. If called before InitRequest, it returns the empty
            // dictionary, and a later InitRequest fills that same instance, so a reference taken
            // early still sees the entries.
            return requestDic;
        }

        /// <summary>
        /// 获取返回
        /// </summary>
        public static Dictionary<int, Type> GetResponseDic()
        {
            // Like GetRequestDic, this hands out the live dictionary. For an ID such as 1085, the
            // indexer gives typeof(Role_useSkill_fighting_response). For an ID with no entry, such
            // as 100, the indexer throws KeyNotFoundException, while TryGetValue returns false and
            // leaves its out value null.
            return responseDic;
        }
    }
}
