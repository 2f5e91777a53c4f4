/*
 * Keeps two lookup tables that map message types from the PBMessage namespace to translator
 * objects: one table holds response translators (ResponseTranslate) and the other holds request
 * translators (RequestTranslate). The constructor fills both tables, and each assignment creates a
 * new translator that is kept for as long as the generator lives. GetResTranslator returns the
 * stored response translator as it is. GetReqTranslator calls Clear on the stored request
 * translator before returning it, because every lookup for that type returns the same object. Both
 * methods return null for a type that was never registered, so callers must handle a missing
 * translator.
 */
using System;
using System.Collections.Generic;
using PBMessage;



/// <summary>
/// Derives from the generic Singleton base and passes itself as the type argument. The constructor
/// is still public, so code can also call new PbTranslatorGenerator() directly, and each such call
/// builds its own full set of translator objects.
/// </summary>
public class PbTranslatorGenerator : Singleton<PbTranslatorGenerator>
{
	/// <summary>
	/// Response table keyed by the exact runtime Type of a response message. Dictionary uses Type
	/// equality, so a lookup with a subclass or any other type finds nothing, even when a related
	/// type is registered. Only the constructor writes to it, and GetResTranslator only reads it.
	/// </summary>
	private Dictionary<Type, ResponseTranslate> resTranslateDic = new Dictionary<Type, ResponseTranslate>();
	/// <summary>
	/// Request table with the same shape and the same exact-Type key rule as the response table.
	/// Its values are long-lived and shared, so GetReqTranslator resets a value with Clear each
	/// time it hands it out instead of creating a new one.
	/// </summary>
	private Dictionary<Type, RequestTranslate> reqTranslateDic = new Dictionary<Type, RequestTranslate>();

    /// <summary>
    /// All registrations run here in one pass, so every translator object exists once construction
    /// finishes. Adding a message type means adding one line to the matching table. A message type
    /// left out here makes both getters return null for it rather than throw.
    /// </summary>
    public PbTranslatorGenerator()
	{
		// Entries use the dictionary indexer rather than Add. If a type were listed twice, the
		// later assignment would silently replace the earlier translator instead of throwing
		// ArgumentException. Each value is the translator class named after its key type with
		// Translate appended, and that pairing must hold because lookups hand the value out only
		// for that key.
		resTranslateDic[typeof(PBMessage.Login_response)] = new Login_responseTranslate();
		// The response table has a keepalive entry, but the request table has no keepalive key, so
		// GetReqTranslator returns null for a keepalive request type.
		resTranslateDic[typeof(PBMessage.keepalive_response)] = new keepalive_responseTranslate();
		// Role-related responses. Login, login_Role, Get_role_info, create_Role and del_Role also
		// have request entries further down, and those use separate request translator classes.
		// Each side of an exchange is looked up in its own table.
		resTranslateDic[typeof(PBMessage.login_Role_response)] = new login_Role_responseTranslate();
		resTranslateDic[typeof(PBMessage.Get_role_info_response)] = new Get_role_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.create_Role_response)] = new create_Role_responseTranslate();
		resTranslateDic[typeof(PBMessage.del_Role_response)] = new del_Role_responseTranslate();
		// Movement and position responses. Update_position and Update_monster_target also appear
		// in the request table, while Move_broad appears only here. A type that sits on only one
		// side returns null from the other getter.
		resTranslateDic[typeof(PBMessage.Container_refresh_response)] = new Container_refresh_responseTranslate();
		resTranslateDic[typeof(PBMessage.Move_broad_response)] = new Move_broad_responseTranslate();
		resTranslateDic[typeof(PBMessage.Update_position_response)] = new Update_position_responseTranslate();
		resTranslateDic[typeof(PBMessage.Update_monster_target_response)] = new Update_monster_target_responseTranslate();
		// AI_Action_Synchronize and Role_useSkill_fighting are registered in both tables. The
		// response entries here and the request entries further down are different key types, so
		// they never collide even though the names match apart from the suffix.
		resTranslateDic[typeof(PBMessage.AI_Action_Synchronize_response)] = new AI_Action_Synchronize_responseTranslate();
		resTranslateDic[typeof(PBMessage.Role_useSkill_fighting_response)] = new Role_useSkill_fighting_responseTranslate();
		// A run of buff, skill and property entries. Only the key type determines which translator
		// a lookup returns; the order of the lines has no effect on lookups.
		resTranslateDic[typeof(PBMessage.Add_Buff_response)] = new Add_Buff_responseTranslate();
		resTranslateDic[typeof(PBMessage.Remove_Buff_response)] = new Remove_Buff_responseTranslate();
		resTranslateDic[typeof(PBMessage.Add_skills_response)] = new Add_skills_responseTranslate();
		resTranslateDic[typeof(PBMessage.Remove_Skills_response)] = new Remove_Skills_responseTranslate();
		resTranslateDic[typeof(PBMessage.Role_property_update_response)] = new Role_property_update_responseTranslate();
		// The EnterEyeshotMsg and LeaveEyeshotMsg responses are registered only on the response
		// side. The request table has no key type with these names.
		resTranslateDic[typeof(PBMessage.EnterEyeshotMsg_response)] = new EnterEyeshotMsg_responseTranslate();
		resTranslateDic[typeof(PBMessage.LeaveEyeshotMsg_response)] = new LeaveEyeshotMsg_responseTranslate();
		resTranslateDic[typeof(PBMessage.UpdateRoleBanshengEle_response)] = new UpdateRoleBanshengEle_responseTranslate();
		resTranslateDic[typeof(PBMessage.Update_Enmity_response)] = new Update_Enmity_responseTranslate();
		resTranslateDic[typeof(PBMessage.Find_Near_Monster_response)] = new Find_Near_Monster_responseTranslate();
		resTranslateDic[typeof(PBMessage.Update_Effect_SkillLv_response)] = new Update_Effect_SkillLv_responseTranslate();
		resTranslateDic[typeof(PBMessage.Sprite_state_send_response)] = new Sprite_state_send_responseTranslate();
		// Two scene-entry responses, EnterSceneOK and OnEnterScene, are registered next to each
		// other. Only OnEnterScene also has a request entry, so a request lookup for an
		// EnterSceneOK type returns null.
		resTranslateDic[typeof(PBMessage.EnterSceneOK_response)] = new EnterSceneOK_responseTranslate();
		resTranslateDic[typeof(PBMessage.OnEnterScene_response)] = new OnEnterScene_responseTranslate();
		resTranslateDic[typeof(PBMessage.UpdateSpriteCamp_response)] = new UpdateSpriteCamp_responseTranslate();
		resTranslateDic[typeof(PBMessage.Push_Change_Auto_response)] = new Push_Change_Auto_responseTranslate();
		resTranslateDic[typeof(PBMessage.Get_Role_Simple_Info_response)] = new Get_Role_Simple_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Icon_open_close_response)] = new Icon_open_close_responseTranslate();
		// The Send_info_error and Send_info_msg responses are registered only here.
		// GetResTranslator returns their translators unchanged, because it does not call Clear.
		resTranslateDic[typeof(PBMessage.Send_info_error_response)] = new Send_info_error_responseTranslate();
		resTranslateDic[typeof(PBMessage.Main_Function_response)] = new Main_Function_responseTranslate();
		resTranslateDic[typeof(PBMessage.Main_Function_Push_response)] = new Main_Function_Push_responseTranslate();
		resTranslateDic[typeof(PBMessage.Function_Push_Remove_response)] = new Function_Push_Remove_responseTranslate();
		resTranslateDic[typeof(PBMessage.Send_info_msg_response)] = new Send_info_msg_responseTranslate();
		// This key type ends in Response with a capital R, and the translator class matches that
		// spelling. A new entry must copy the exact declared type name, because the lookup goes by
		// Type, not by any string.
		resTranslateDic[typeof(PBMessage.Push_Item_Add_Response)] = new Push_Item_Add_ResponseTranslate();
		// Bag and equipment responses. Get_bag, Equip_qianghua, Equip_upstar and Equip_xilian also
		// have request entries, so the two sides of each of these exchanges use two separate
		// translator objects.
		resTranslateDic[typeof(PBMessage.Get_bag_response)] = new Get_bag_responseTranslate();
		resTranslateDic[typeof(PBMessage.Get_equipslot_response)] = new Get_equipslot_responseTranslate();
		resTranslateDic[typeof(PBMessage.Equip_qianghua_response)] = new Equip_qianghua_responseTranslate();
		resTranslateDic[typeof(PBMessage.Equip_upstar_response)] = new Equip_upstar_responseTranslate();
		resTranslateDic[typeof(PBMessage.Equip_xilian_response)] = new Equip_xilian_responseTranslate();
		resTranslateDic[typeof(PBMessage.Duplicate_Result_response)] = new Duplicate_Result_responseTranslate();
		resTranslateDic[typeof(PBMessage.Drop_push_response)] = new Drop_push_responseTranslate();
		resTranslateDic[typeof(PBMessage.Money_Refresh_response)] = new Money_Refresh_responseTranslate();
		resTranslateDic[typeof(PBMessage.Role_skill_open_response)] = new Role_skill_open_responseTranslate();
		resTranslateDic[typeof(PBMessage.Role_Elemental_train_response)] = new Role_Elemental_train_responseTranslate();
		resTranslateDic[typeof(PBMessage.Bag_goods_resolve_response)] = new Bag_goods_resolve_responseTranslate();
		// Ap and Change_PkModel are registered on both sides. Success_capacity_info is only a
		// response key, and its neighbouring request entry further down is Fast_capacity_request,
		// a different type.
		resTranslateDic[typeof(PBMessage.Ap_response)] = new Ap_responseTranslate();
		resTranslateDic[typeof(PBMessage.Change_PkModel_response)] = new Change_PkModel_responseTranslate();
		resTranslateDic[typeof(PBMessage.Success_capacity_info_response)] = new Success_capacity_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.all_title_response)] = new all_title_responseTranslate();
		resTranslateDic[typeof(PBMessage.Lost_title_response)] = new Lost_title_responseTranslate();
		resTranslateDic[typeof(PBMessage.Add_times_response)] = new Add_times_responseTranslate();
		resTranslateDic[typeof(PBMessage.Add_times_info_response)] = new Add_times_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Skill_Change_response)] = new Skill_Change_responseTranslate();
		resTranslateDic[typeof(PBMessage.Forge_response)] = new Forge_responseTranslate();
		resTranslateDic[typeof(PBMessage.Update_exp_response)] = new Update_exp_responseTranslate();
		resTranslateDic[typeof(PBMessage.Off_Line_Exp_response)] = new Off_Line_Exp_responseTranslate();
		// Elemental responses. Get_elemental_info, Elemental_add_exp, Elemental_create_add and
		// Ele_Tujian_Fetter_Uplevel also have request keys, while Get_Elementals,
		// ZhaoHuanEleDeadCd and the other Ele_Tujian entries appear only on this side.
		resTranslateDic[typeof(PBMessage.Get_Elementals_response)] = new Get_Elementals_responseTranslate();
		resTranslateDic[typeof(PBMessage.Get_elemental_info_response)] = new Get_elemental_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.ZhaoHuanEleDeadCd_response)] = new ZhaoHuanEleDeadCd_responseTranslate();
		resTranslateDic[typeof(PBMessage.Elemental_add_exp_response)] = new Elemental_add_exp_responseTranslate();
		resTranslateDic[typeof(PBMessage.Elemental_create_add_response)] = new Elemental_create_add_responseTranslate();
		resTranslateDic[typeof(PBMessage.Ele_Tujian_upExp_response)] = new Ele_Tujian_upExp_responseTranslate();
		resTranslateDic[typeof(PBMessage.Ele_Tujian_Fetter_Uplevel_response)] = new Ele_Tujian_Fetter_Uplevel_responseTranslate();
		resTranslateDic[typeof(PBMessage.Ele_Tujian_Open_response)] = new Ele_Tujian_Open_responseTranslate();
		// Spirit_Fam_Look_Checkpoint, Spirit_Fam_reward and Spirit_Fam_Battle_Auto are registered
		// in both tables, and Personal_Boss_Look_Rank is registered in both tables as well.
		// Spirit_Fam_Open and Spirit_Fam_Target_Updata appear only here.
		resTranslateDic[typeof(PBMessage.Personal_Boss_Look_Rank_response)] = new Personal_Boss_Look_Rank_responseTranslate();
		resTranslateDic[typeof(PBMessage.Spirit_Fam_Open_response)] = new Spirit_Fam_Open_responseTranslate();
		resTranslateDic[typeof(PBMessage.Spirit_Fam_Look_Checkpoint_response)] = new Spirit_Fam_Look_Checkpoint_responseTranslate();
		resTranslateDic[typeof(PBMessage.Spirit_Fam_reward_response)] = new Spirit_Fam_reward_responseTranslate();
		resTranslateDic[typeof(PBMessage.Spirit_Fam_Battle_Auto_response)] = new Spirit_Fam_Battle_Auto_responseTranslate();
		resTranslateDic[typeof(PBMessage.Spirit_Fam_Target_Updata_response)] = new Spirit_Fam_Target_Updata_responseTranslate();
		// Arena-related responses. get_role_info_in_rank is the only one of this group that is
		// also keyed in the request table, at the entry named get_role_info_in_rank_request.
		resTranslateDic[typeof(PBMessage.arena_open_response)] = new arena_open_responseTranslate();
		resTranslateDic[typeof(PBMessage.refresh_object4_response)] = new refresh_object4_responseTranslate();
		resTranslateDic[typeof(PBMessage.arena_rank_response)] = new arena_rank_responseTranslate();
		resTranslateDic[typeof(PBMessage.battle_history_response)] = new battle_history_responseTranslate();
		resTranslateDic[typeof(PBMessage.get_role_info_in_rank_response)] = new get_role_info_in_rank_responseTranslate();
		resTranslateDic[typeof(PBMessage.Holytotem_open_response)] = new Holytotem_open_responseTranslate();
		resTranslateDic[typeof(PBMessage.Holytotem_auto_battle_response)] = new Holytotem_auto_battle_responseTranslate();
		resTranslateDic[typeof(PBMessage.Big_secret_place_battle_info_response)] = new Big_secret_place_battle_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Big_secret_place_go_to_next_map_response)] = new Big_secret_place_go_to_next_map_responseTranslate();
		resTranslateDic[typeof(PBMessage.Big_secret_place_info_response)] = new Big_secret_place_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.tower_info_response)] = new tower_info_responseTranslate();
		// Zodiac responses. Zodiac_open_hide_box is the only name in this group that also has a
		// request key. The buy_buff and get_reward request keys have no response keys with the
		// same names.
		resTranslateDic[typeof(PBMessage.Zodiac_open_response)] = new Zodiac_open_responseTranslate();
		resTranslateDic[typeof(PBMessage.Zodiac_open_normal_box_response)] = new Zodiac_open_normal_box_responseTranslate();
		resTranslateDic[typeof(PBMessage.Zodiac_open_rank_response)] = new Zodiac_open_rank_responseTranslate();
		resTranslateDic[typeof(PBMessage.Zodiac_open_score_reward_response)] = new Zodiac_open_score_reward_responseTranslate();
		resTranslateDic[typeof(PBMessage.Zodiac_buff_response)] = new Zodiac_buff_responseTranslate();
		resTranslateDic[typeof(PBMessage.Zodiac_quickly_sure_response)] = new Zodiac_quickly_sure_responseTranslate();
		resTranslateDic[typeof(PBMessage.Zodiac_quickly_hide_box_response)] = new Zodiac_quickly_hide_box_responseTranslate();
		resTranslateDic[typeof(PBMessage.Zodiac_open_hide_box_response)] = new Zodiac_open_hide_box_responseTranslate();
		resTranslateDic[typeof(PBMessage.Treasure_reward_response)] = new Treasure_reward_responseTranslate();
		resTranslateDic[typeof(PBMessage.Treasure_Team_CD_response)] = new Treasure_Team_CD_responseTranslate();
		// War_arena responses. The request table keys only get_in and get_out for this prefix, so
		// lookups for these response types succeed only through GetResTranslator.
		resTranslateDic[typeof(PBMessage.War_arena_battle_info_response)] = new War_arena_battle_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.War_arena_kill_info_response)] = new War_arena_kill_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.War_arena_other_info_response)] = new War_arena_other_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.War_arena_get_flag_info_response)] = new War_arena_get_flag_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.War_arena_get_flag_update_response)] = new War_arena_get_flag_update_responseTranslate();
		resTranslateDic[typeof(PBMessage.War_arena_get_falg_kill_info_response)] = new War_arena_get_falg_kill_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.War_King_Fight_Info_response)] = new War_King_Fight_Info_responseTranslate();
		// Team responses. This group has both pull-style names (Get_) and push-style names
		// (Push_), and all of them go through the same response lookup. Team_Handle_Invite and
		// several Team_Hall types also have request keys.
		resTranslateDic[typeof(PBMessage.Team_Create_response)] = new Team_Create_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Get_Invites_response)] = new Team_Get_Invites_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Handle_Invite_response)] = new Team_Handle_Invite_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Get_Teams_response)] = new Team_Get_Teams_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Get_Applys_response)] = new Team_Get_Applys_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Push_Del_response)] = new Team_Push_Del_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Push_Add_response)] = new Team_Push_Add_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Push_Change_Leader_response)] = new Team_Push_Change_Leader_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Push_Invite_Leader_response)] = new Team_Push_Invite_Leader_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Push_Invite_response)] = new Team_Push_Invite_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Push_Update_response)] = new Team_Push_Update_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Get_TeamInfo_response)] = new Team_Get_TeamInfo_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Push_Apply_response)] = new Team_Push_Apply_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Get_Pos_response)] = new Team_Get_Pos_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Boss_Push_Score_response)] = new Team_Boss_Push_Score_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Get_Hp_response)] = new Team_Get_Hp_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Push_Status_response)] = new Team_Push_Status_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Push_Follow_Change_response)] = new Team_Push_Follow_Change_responseTranslate();
		// Team_Hall responses. Create, Handle_Invite, Get_Teams, Quick, Apply, Match and
		// Big_Secret_Place_change_object_id also appear in the request table. The Push entries are
		// response-only.
		resTranslateDic[typeof(PBMessage.Team_Hall_Create_response)] = new Team_Hall_Create_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Hall_Handle_Invite_response)] = new Team_Hall_Handle_Invite_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Hall_Get_Teams_response)] = new Team_Hall_Get_Teams_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Hall_Push_Del_response)] = new Team_Hall_Push_Del_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Hall_Push_Add_response)] = new Team_Hall_Push_Add_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Hall_Push_Change_Leader_response)] = new Team_Hall_Push_Change_Leader_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Hall_Push_Invite_response)] = new Team_Hall_Push_Invite_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Boss_Info_response)] = new Team_Boss_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Hall_Quick_response)] = new Team_Hall_Quick_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Hall_Apply_response)] = new Team_Hall_Apply_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Hall_Get_TeamInfo_response)] = new Team_Hall_Get_TeamInfo_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Tower_Of_BattleGod_Info_response)] = new Team_Tower_Of_BattleGod_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Hall_Match_response)] = new Team_Hall_Match_responseTranslate();
		resTranslateDic[typeof(PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response)] = new Team_Hall_Big_Secret_Place_change_object_id_responseTranslate();
		// Friend responses. Get_friend_list and Find_friend_by_idName are also request keys, while
		// Find_add_friend and Send_role_friend_info exist only here.
		resTranslateDic[typeof(PBMessage.Get_friend_list_response)] = new Get_friend_list_responseTranslate();
		resTranslateDic[typeof(PBMessage.Find_add_friend_response)] = new Find_add_friend_responseTranslate();
		resTranslateDic[typeof(PBMessage.Find_friend_by_idName_response)] = new Find_friend_by_idName_responseTranslate();
		resTranslateDic[typeof(PBMessage.Send_role_friend_info_response)] = new Send_role_friend_info_responseTranslate();
		// Mail responses. Only Mail_Items_Get is also a request key. The request table's other
		// mail key is Mail_Look, which has no response entry.
		resTranslateDic[typeof(PBMessage.Mail_Get_response)] = new Mail_Get_responseTranslate();
		resTranslateDic[typeof(PBMessage.Mail_Items_Get_response)] = new Mail_Items_Get_responseTranslate();
		resTranslateDic[typeof(PBMessage.Mail_Delete_response)] = new Mail_Delete_responseTranslate();
		resTranslateDic[typeof(PBMessage.Sign_open_response)] = new Sign_open_responseTranslate();
		resTranslateDic[typeof(PBMessage.Sign_response)] = new Sign_responseTranslate();
		resTranslateDic[typeof(PBMessage.Sign_find_response)] = new Sign_find_responseTranslate();
		resTranslateDic[typeof(PBMessage.Sign_find_double_response)] = new Sign_find_double_responseTranslate();
		resTranslateDic[typeof(PBMessage.Sign_get_total_reward_response)] = new Sign_get_total_reward_responseTranslate();
		// Draw responses. The response key is spelled Do_draw_response, and the request side uses
		// a separately declared type named Do_Draw_request. Each table holds its own type, so the
		// different casing does not affect either lookup.
		resTranslateDic[typeof(PBMessage.Draw_Open_response)] = new Draw_Open_responseTranslate();
		resTranslateDic[typeof(PBMessage.Do_draw_response)] = new Do_draw_responseTranslate();
		resTranslateDic[typeof(PBMessage.Draw_seven_Open_response)] = new Draw_seven_Open_responseTranslate();
		resTranslateDic[typeof(PBMessage.Draw_seven_response)] = new Draw_seven_responseTranslate();
		resTranslateDic[typeof(PBMessage.Rank_response)] = new Rank_responseTranslate();
		resTranslateDic[typeof(PBMessage.Welfare_open_response)] = new Welfare_open_responseTranslate();
		resTranslateDic[typeof(PBMessage.Dia_to_gold_response)] = new Dia_to_gold_responseTranslate();
		resTranslateDic[typeof(PBMessage.Get_Cdk_response)] = new Get_Cdk_responseTranslate();
		resTranslateDic[typeof(PBMessage.New_online_time_response)] = new New_online_time_responseTranslate();
		resTranslateDic[typeof(PBMessage.Handbook_daily_open_response)] = new Handbook_daily_open_responseTranslate();
		resTranslateDic[typeof(PBMessage.Handbook_achievement_open_response)] = new Handbook_achievement_open_responseTranslate();
		resTranslateDic[typeof(PBMessage.Handbook_reward_response)] = new Handbook_reward_responseTranslate();
		resTranslateDic[typeof(PBMessage.Handbook_info_response)] = new Handbook_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Reward_Back_info_response)] = new Reward_Back_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Red_Bag_Info_response)] = new Red_Bag_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Red_Bag_Push_response)] = new Red_Bag_Push_responseTranslate();
		// Charge and sale responses. Charge_activity and Flash_sale_buy also have request keys,
		// and the reward requests for charge and fund are keyed under separate get_ names.
		resTranslateDic[typeof(PBMessage.VIP_Charge_response)] = new VIP_Charge_responseTranslate();
		resTranslateDic[typeof(PBMessage.Charge_Get_Card_response)] = new Charge_Get_Card_responseTranslate();
		resTranslateDic[typeof(PBMessage.Charge_First_Info_response)] = new Charge_First_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Charge_activity_response)] = new Charge_activity_responseTranslate();
		resTranslateDic[typeof(PBMessage.Charge_activity_icon_response)] = new Charge_activity_icon_responseTranslate();
		resTranslateDic[typeof(PBMessage.Flash_sale_info_response)] = new Flash_sale_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Flash_sale_buy_response)] = new Flash_sale_buy_responseTranslate();
		resTranslateDic[typeof(PBMessage.fund_response)] = new fund_responseTranslate();
		// Mission responses. Mission_Wanted_Reward also has a request key, and the remaining
		// mission request keys (Accept, Cancel, Finish and others) have no response keys with the
		// same names.
		resTranslateDic[typeof(PBMessage.Mission_Get_List_response)] = new Mission_Get_List_responseTranslate();
		resTranslateDic[typeof(PBMessage.Mission_Push_response)] = new Mission_Push_responseTranslate();
		resTranslateDic[typeof(PBMessage.Mission_Wanted_Info_response)] = new Mission_Wanted_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Mission_Wanted_Reward_response)] = new Mission_Wanted_Reward_responseTranslate();
		resTranslateDic[typeof(PBMessage.Mission_Wanted_Reward_Today_response)] = new Mission_Wanted_Reward_Today_responseTranslate();
		resTranslateDic[typeof(PBMessage.Fashion_Update_response)] = new Fashion_Update_responseTranslate();
		resTranslateDic[typeof(PBMessage.Fashion_Get_All_response)] = new Fashion_Get_All_responseTranslate();
		resTranslateDic[typeof(PBMessage.Shop_Get_List_response)] = new Shop_Get_List_responseTranslate();
		resTranslateDic[typeof(PBMessage.Shop_Push_response)] = new Shop_Push_responseTranslate();
		resTranslateDic[typeof(PBMessage.Shop_Refresh_response)] = new Shop_Refresh_responseTranslate();
		resTranslateDic[typeof(PBMessage.Equip_exchange_draw_response)] = new Equip_exchange_draw_responseTranslate();
		// World boss responses. Index_Info, Rank and Reward_Info are keyed on both sides, and
		// World_Boss_Reward_request additionally exists only as a request key.
		resTranslateDic[typeof(PBMessage.World_Boss_Push_Score_response)] = new World_Boss_Push_Score_responseTranslate();
		resTranslateDic[typeof(PBMessage.World_Boss_Index_Info_response)] = new World_Boss_Index_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.World_Boss_Rank_response)] = new World_Boss_Rank_responseTranslate();
		resTranslateDic[typeof(PBMessage.World_Boss_Reward_Info_response)] = new World_Boss_Reward_Info_responseTranslate();
		// The Reborn responses have no request keys with the same names. The request side
		// registers Reborn_Handle and Reborn_Help instead.
		resTranslateDic[typeof(PBMessage.Reborn_Push_response)] = new Reborn_Push_responseTranslate();
		resTranslateDic[typeof(PBMessage.Reborn_Do_response)] = new Reborn_Do_responseTranslate();
		resTranslateDic[typeof(PBMessage.Reborn_Push_Other_response)] = new Reborn_Push_Other_responseTranslate();
		resTranslateDic[typeof(PBMessage.Reborn_Push_Give_Up_response)] = new Reborn_Push_Give_Up_responseTranslate();
		resTranslateDic[typeof(PBMessage.Duplicate_Having_Time_response)] = new Duplicate_Having_Time_responseTranslate();
		resTranslateDic[typeof(PBMessage.FightAction_response)] = new FightAction_responseTranslate();
		// Guild responses form the largest run in the table. Get_List, Search, Get_Rank,
		// Get_Detail, Ele_Get_Info, Ele_Speed_Up, Battle_Info, Dup_Rank and Hope_Record are also
		// request keys, each with its own request translator.
		resTranslateDic[typeof(PBMessage.Guild_Get_List_response)] = new Guild_Get_List_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Search_response)] = new Guild_Search_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Quick_Join_response)] = new Guild_Quick_Join_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Get_Invite_List_response)] = new Guild_Get_Invite_List_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Get_Member_List_response)] = new Guild_Get_Member_List_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Get_Info_response)] = new Guild_Get_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Push_Log_response)] = new Guild_Push_Log_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Get_Logs_response)] = new Guild_Get_Logs_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Get_Rank_response)] = new Guild_Get_Rank_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Get_Detail_response)] = new Guild_Get_Detail_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Ele_Get_Info_response)] = new Guild_Ele_Get_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Ele_Speed_Up_response)] = new Guild_Ele_Speed_Up_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Build_Info_response)] = new Guild_Build_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Get_Missions_response)] = new Guild_Get_Missions_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Get_Skill_Info_response)] = new Guild_Get_Skill_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Ele_All_Info_response)] = new Guild_Ele_All_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Battle_Index_Info_response)] = new Guild_Battle_Index_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Battle_Info_response)] = new Guild_Battle_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Battle_Army_response)] = new Guild_Battle_Army_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Battle_Push_Cancel_response)] = new Guild_Battle_Push_Cancel_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Battle_Push_Apply_response)] = new Guild_Battle_Push_Apply_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Battle_Fight_Info_response)] = new Guild_Battle_Fight_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Battle_kill_info_response)] = new Guild_Battle_kill_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Battle_Reward_response)] = new Guild_Battle_Reward_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Dup_Info_response)] = new Guild_Dup_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Dup_Rank_response)] = new Guild_Dup_Rank_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Dup_Push_Score_response)] = new Guild_Dup_Push_Score_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Get_Hopes_response)] = new Guild_Get_Hopes_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Hope_Record_response)] = new Guild_Hope_Record_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Battle_King_Fight_Info_response)] = new Guild_Battle_King_Fight_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Battle_King_kill_info_response)] = new Guild_Battle_King_kill_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Guild_Battle_King_Score_Update_response)] = new Guild_Battle_King_Score_Update_responseTranslate();
		// Chat responses. Only Chat_Get_Info also appears on the request side. The request table
		// also registers Chat_Receive, which has no response key.
		resTranslateDic[typeof(PBMessage.Chat_Send_response)] = new Chat_Send_responseTranslate();
		resTranslateDic[typeof(PBMessage.Chat_Get_Info_response)] = new Chat_Get_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Chat_Get_Not_Red_response)] = new Chat_Get_Not_Red_responseTranslate();
		resTranslateDic[typeof(PBMessage.Chat_Get_World_response)] = new Chat_Get_World_responseTranslate();
		// Pvp and King responses. King_Get_Rank is the only one here also keyed in the request
		// table.
		resTranslateDic[typeof(PBMessage.Pvp_Push_Invite_response)] = new Pvp_Push_Invite_responseTranslate();
		resTranslateDic[typeof(PBMessage.Pvp_Push_Refuse_response)] = new Pvp_Push_Refuse_responseTranslate();
		resTranslateDic[typeof(PBMessage.King_Get_Info_response)] = new King_Get_Info_responseTranslate();
		resTranslateDic[typeof(PBMessage.King_Get_Rank_response)] = new King_Get_Rank_responseTranslate();
		resTranslateDic[typeof(PBMessage.King_Push_Enter_response)] = new King_Push_Enter_responseTranslate();
		resTranslateDic[typeof(PBMessage.King_Push_Other_Action_response)] = new King_Push_Other_Action_responseTranslate();
		resTranslateDic[typeof(PBMessage.Activity_Push_Status_response)] = new Activity_Push_Status_responseTranslate();
		resTranslateDic[typeof(PBMessage.Activity_Panel_Open_response)] = new Activity_Panel_Open_responseTranslate();
		resTranslateDic[typeof(PBMessage.Devil_Leader_Award_response)] = new Devil_Leader_Award_responseTranslate();
		resTranslateDic[typeof(PBMessage.Ele_gift_info_response)] = new Ele_gift_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Field_boss_info_response)] = new Field_boss_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Field_boss_hurt_info_response)] = new Field_boss_hurt_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Field_boss_final_reward_info_response)] = new Field_boss_final_reward_info_responseTranslate();
		resTranslateDic[typeof(PBMessage.Activity_Rank_Info_response)] = new Activity_Rank_Info_responseTranslate();
		// Last response entry. When construction finishes, the response table holds exactly the
		// keys assigned above.
		resTranslateDic[typeof(PBMessage.Activity_Rank_List_response)] = new Activity_Rank_List_responseTranslate();
		
		
		
		// Request registrations start here and follow the same indexer rule: a repeated key would
		// replace the earlier translator. gm_request has no response entry.
		reqTranslateDic[typeof(PBMessage.gm_request)] = new gm_requestTranslate();
		// Reconnection_request is registered only on the request side, so a response lookup for a
		// reconnection type returns null.
		reqTranslateDic[typeof(PBMessage.Reconnection_request)] = new Reconnection_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Login_request)] = new Login_requestTranslate();
		reqTranslateDic[typeof(PBMessage.login_Role_request)] = new login_Role_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Get_role_info_request)] = new Get_role_info_requestTranslate();
		reqTranslateDic[typeof(PBMessage.create_Role_request)] = new create_Role_requestTranslate();
		reqTranslateDic[typeof(PBMessage.del_Role_request)] = new del_Role_requestTranslate();
		// Scene_move and Check_Skill_Move are request-only keys. The movement results come back
		// under other response types, such as Move_broad_response, that are registered in the
		// response table.
		reqTranslateDic[typeof(PBMessage.Scene_move_request)] = new Scene_move_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Check_Skill_Move_request)] = new Check_Skill_Move_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Update_position_request)] = new Update_position_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Update_monster_target_request)] = new Update_monster_target_requestTranslate();
		reqTranslateDic[typeof(PBMessage.AI_Action_Synchronize_request)] = new AI_Action_Synchronize_requestTranslate();
		// UseSkill_Front_request is request-only, while Role_useSkill_fighting has entries on both
		// sides.
		reqTranslateDic[typeof(PBMessage.UseSkill_Front_request)] = new UseSkill_Front_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Role_useSkill_fighting_request)] = new Role_useSkill_fighting_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Trigger_Buff_request)] = new Trigger_Buff_requestTranslate();
		reqTranslateDic[typeof(PBMessage.OnEnterScene_request)] = new OnEnterScene_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Click_FunctionNpc_request)] = new Click_FunctionNpc_requestTranslate();
		reqTranslateDic[typeof(PBMessage.UpdateSpriteCamp_request)] = new UpdateSpriteCamp_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Change_Auto_request)] = new Change_Auto_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Get_Role_Simple_Info_request)] = new Get_Role_Simple_Info_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Click_FuncMoveNpc_request)] = new Click_FuncMoveNpc_requestTranslate();
		// Call_Monster_request is a request-only key, and so is Create_Monster_request further
		// down. Neither has a response key with the same name.
		reqTranslateDic[typeof(PBMessage.Call_Monster_request)] = new Call_Monster_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Item_use_effect_request)] = new Item_use_effect_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Get_bag_request)] = new Get_bag_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Equip_take_on_request)] = new Equip_take_on_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Equip_take_off_request)] = new Equip_take_off_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Depot_operation_request)] = new Depot_operation_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Bag_arrange_request)] = new Bag_arrange_requestTranslate();
		// The key and translator class names keep the lowercase spelling bag_goodsSplit exactly as
		// declared. This entry only works if the spelling matches the message type.
		reqTranslateDic[typeof(PBMessage.bag_goodsSplit_request)] = new bag_goodsSplit_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Goods_sell_request)] = new Goods_sell_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Equip_qianghua_request)] = new Equip_qianghua_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Equip_upstar_request)] = new Equip_upstar_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Equip_xilian_request)] = new Equip_xilian_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Role_skill_upLevel_request)] = new Role_skill_upLevel_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Role_select_skill_request)] = new Role_select_skill_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Role_Replace_Skill_request)] = new Role_Replace_Skill_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Role_Elemental_train_request)] = new Role_Elemental_train_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Train_save_request)] = new Train_save_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Equip_open_hole_request)] = new Equip_open_hole_requestTranslate();
		reqTranslateDic[typeof(PBMessage.EquipHole_set_stone_request)] = new EquipHole_set_stone_requestTranslate();
		reqTranslateDic[typeof(PBMessage.EquipHole_remove_request)] = new EquipHole_remove_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Bag_goods_resolve_request)] = new Bag_goods_resolve_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Select_Group_skill_elemental_request)] = new Select_Group_skill_elemental_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Ap_request)] = new Ap_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Change_PkModel_request)] = new Change_PkModel_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Create_Monster_request)] = new Create_Monster_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Fast_capacity_request)] = new Fast_capacity_requestTranslate();
		reqTranslateDic[typeof(PBMessage.change_title_request)] = new change_title_requestTranslate();
		reqTranslateDic[typeof(PBMessage.synthesis_request)] = new synthesis_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Forge_request)] = new Forge_requestTranslate();
		reqTranslateDic[typeof(PBMessage.RoleSysTemSet_request)] = new RoleSysTemSet_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Off_Line_Exp_Get_request)] = new Off_Line_Exp_Get_requestTranslate();
		// Elemental requests. Of these, only Get_elemental_info, Elemental_add_exp and
		// Elemental_create_add have response keys with the same name.
		reqTranslateDic[typeof(PBMessage.Get_elemental_info_request)] = new Get_elemental_info_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Elemental_upStar_request)] = new Elemental_upStar_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Elemental_upRank_request)] = new Elemental_upRank_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Elemental_studySkill_request)] = new Elemental_studySkill_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Role_Up_Elemental_Skill_request)] = new Role_Up_Elemental_Skill_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Elemental_Forget_Skill_request)] = new Elemental_Forget_Skill_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Elemental_add_fighting_request)] = new Elemental_add_fighting_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Elemental_cancel_fighting_request)] = new Elemental_cancel_fighting_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Elemental_skill_pool_add_request)] = new Elemental_skill_pool_add_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Elemental_add_exp_request)] = new Elemental_add_exp_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Elemental_create_add_request)] = new Elemental_create_add_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Elemental_Inherit_request)] = new Elemental_Inherit_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Elemental_Talend_Start_request)] = new Elemental_Talend_Start_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Elemental_Talend_Up_request)] = new Elemental_Talend_Up_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Ele_Tujian_Fetter_Uplevel_request)] = new Ele_Tujian_Fetter_Uplevel_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Personal_Boss_Look_Rank_request)] = new Personal_Boss_Look_Rank_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Spirit_Fam_Look_Checkpoint_request)] = new Spirit_Fam_Look_Checkpoint_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Spirit_Fam_reward_request)] = new Spirit_Fam_reward_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Spirit_Fam_Battle_Auto_request)] = new Spirit_Fam_Battle_Auto_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Spirit_Fam_Buy_Times_request)] = new Spirit_Fam_Buy_Times_requestTranslate();
		reqTranslateDic[typeof(PBMessage.worship_request)] = new worship_requestTranslate();
		reqTranslateDic[typeof(PBMessage.arena_sign_request)] = new arena_sign_requestTranslate();
		reqTranslateDic[typeof(PBMessage.get_score_request)] = new get_score_requestTranslate();
		reqTranslateDic[typeof(PBMessage.get_role_info_in_rank_request)] = new get_role_info_in_rank_requestTranslate();
		reqTranslateDic[typeof(PBMessage.top_reward_request)] = new top_reward_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Zodiac_buy_buff_request)] = new Zodiac_buy_buff_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Zodiac_get_reward_request)] = new Zodiac_get_reward_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Zodiac_open_hide_box_request)] = new Zodiac_open_hide_box_requestTranslate();
		reqTranslateDic[typeof(PBMessage.War_arena_get_in_request)] = new War_arena_get_in_requestTranslate();
		reqTranslateDic[typeof(PBMessage.War_arena_get_out_request)] = new War_arena_get_out_requestTranslate();
		// Team requests. Of the ordinary team requests, only Team_Handle_Invite has a response key
		// with the same name. The others, such as Invite, Apply and Force_Leave, get their results
		// under differently named response types.
		reqTranslateDic[typeof(PBMessage.Team_Update_request)] = new Team_Update_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Invite_request)] = new Team_Invite_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Handle_Invite_request)] = new Team_Handle_Invite_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Apply_request)] = new Team_Apply_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Handle_Apply_request)] = new Team_Handle_Apply_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Force_Leave_request)] = new Team_Force_Leave_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Change_Leader_request)] = new Team_Change_Leader_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Handle_Leader_Apply_request)] = new Team_Handle_Leader_Apply_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Leader_Follow_request)] = new Team_Leader_Follow_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Member_Follow_request)] = new Team_Member_Follow_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Like_request)] = new Team_Like_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Add_Robot_request)] = new Team_Add_Robot_requestTranslate();
		// Team_Hall requests. Most of these mirror a Team_Hall response key, and Invite and
		// Force_Leave are the exceptions.
		reqTranslateDic[typeof(PBMessage.Team_Hall_Create_request)] = new Team_Hall_Create_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Hall_Invite_request)] = new Team_Hall_Invite_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Hall_Handle_Invite_request)] = new Team_Hall_Handle_Invite_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Hall_Get_Teams_request)] = new Team_Hall_Get_Teams_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Hall_Force_Leave_request)] = new Team_Hall_Force_Leave_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Hall_Quick_request)] = new Team_Hall_Quick_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Hall_Apply_request)] = new Team_Hall_Apply_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Hall_Match_request)] = new Team_Hall_Match_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Team_Hall_Big_Secret_Place_change_object_id_request)] = new Team_Hall_Big_Secret_Place_change_object_id_requestTranslate();
		// Friend requests. Add, delete, black-list and tili actions are request-only keys.
		// Get_friend_list and Find_friend_by_idName are also keyed on the response side.
		reqTranslateDic[typeof(PBMessage.Get_friend_list_request)] = new Get_friend_list_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Add_TempFriend_request)] = new Add_TempFriend_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Agree_AddFriend_request)] = new Agree_AddFriend_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Find_friend_by_idName_request)] = new Find_friend_by_idName_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Add_black_friend_request)] = new Add_black_friend_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Delete_friend_request)] = new Delete_friend_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Give_friend_tili_request)] = new Give_friend_tili_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Draw_friend_tili_request)] = new Draw_friend_tili_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Refuse_addTemp_friend_request)] = new Refuse_addTemp_friend_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Mail_Items_Get_request)] = new Mail_Items_Get_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Mail_Look_request)] = new Mail_Look_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Sign_find_double_request)] = new Sign_find_double_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Do_Draw_request)] = new Do_Draw_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Draw_seven_request)] = new Draw_seven_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Rank_request)] = new Rank_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Welfare_level_get_reward_request)] = new Welfare_level_get_reward_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Dia_to_gold_request)] = new Dia_to_gold_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Get_Cdk_request)] = new Get_Cdk_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Get_online_reward_request)] = new Get_online_reward_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Handbook_reward_request)] = new Handbook_reward_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Get_Reward_Back_request)] = new Get_Reward_Back_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Red_Bag_Info_request)] = new Red_Bag_Info_requestTranslate();
		reqTranslateDic[typeof(PBMessage.VIP_Buy_Gift_request)] = new VIP_Buy_Gift_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Charge_activity_request)] = new Charge_activity_requestTranslate();
		reqTranslateDic[typeof(PBMessage.get_charge_reward_request)] = new get_charge_reward_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Flash_sale_buy_request)] = new Flash_sale_buy_requestTranslate();
		reqTranslateDic[typeof(PBMessage.get_fund_reward_request)] = new get_fund_reward_requestTranslate();
		// Mission requests. The request table registers each mission action as its own type with
		// its own translator, so no two request types share a translator object.
		reqTranslateDic[typeof(PBMessage.Mission_Accept_request)] = new Mission_Accept_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Mission_Cancel_request)] = new Mission_Cancel_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Mission_Reward_request)] = new Mission_Reward_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Mission_Finish_NPC_request)] = new Mission_Finish_NPC_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Mission_Touch_request)] = new Mission_Touch_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Mission_Finish_request)] = new Mission_Finish_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Mission_Tran_request)] = new Mission_Tran_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Mission_Wanted_Reward_request)] = new Mission_Wanted_Reward_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Mission_Wanted_Finish_request)] = new Mission_Wanted_Finish_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Fashion_Take_On_request)] = new Fashion_Take_On_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Fashion_Buy_request)] = new Fashion_Buy_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Fashion_Take_Off_request)] = new Fashion_Take_Off_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Shop_Get_List_request)] = new Shop_Get_List_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Shop_Buy_request)] = new Shop_Buy_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Shop_Refresh_request)] = new Shop_Refresh_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Equip_exchange_draw_request)] = new Equip_exchange_draw_requestTranslate();
		reqTranslateDic[typeof(PBMessage.World_Boss_Index_Info_request)] = new World_Boss_Index_Info_requestTranslate();
		reqTranslateDic[typeof(PBMessage.World_Boss_Reward_request)] = new World_Boss_Reward_requestTranslate();
		reqTranslateDic[typeof(PBMessage.World_Boss_Rank_request)] = new World_Boss_Rank_requestTranslate();
		reqTranslateDic[typeof(PBMessage.World_Boss_Reward_Info_request)] = new World_Boss_Reward_Info_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Buy_Times_request)] = new Buy_Times_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Reborn_Handle_request)] = new Reborn_Handle_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Reborn_Help_request)] = new Reborn_Help_requestTranslate();
		// The Duplicate_Action, Duplicate_Enter and Duplicate_Touch_Action requests are
		// request-only keys. The response table's Duplicate_Result and Duplicate_Having_Time are
		// different types.
		reqTranslateDic[typeof(PBMessage.Duplicate_Action_request)] = new Duplicate_Action_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Duplicate_Enter_request)] = new Duplicate_Enter_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Duplicate_Touch_Action_request)] = new Duplicate_Touch_Action_requestTranslate();
		// Guild requests, registered one translator per request type like the rest of the table.
		reqTranslateDic[typeof(PBMessage.Guild_Create_request)] = new Guild_Create_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Get_List_request)] = new Guild_Get_List_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Search_request)] = new Guild_Search_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Invite_request)] = new Guild_Invite_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Invite_Cancel_request)] = new Guild_Invite_Cancel_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Handle_Invite_request)] = new Guild_Handle_Invite_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Update_Logo_request)] = new Guild_Update_Logo_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Update_Name_request)] = new Guild_Update_Name_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Update_Notice_request)] = new Guild_Update_Notice_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Send_Mail_All_request)] = new Guild_Send_Mail_All_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Be_Quit_request)] = new Guild_Be_Quit_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Appoint_request)] = new Guild_Appoint_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Donate_request)] = new Guild_Donate_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Set_Condition_request)] = new Guild_Set_Condition_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Up_Level_request)] = new Guild_Up_Level_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Shop_Buy_request)] = new Guild_Shop_Buy_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Tech_Up_Lv_request)] = new Guild_Tech_Up_Lv_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Get_Rank_request)] = new Guild_Get_Rank_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Get_Detail_request)] = new Guild_Get_Detail_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Ele_Up_request)] = new Guild_Ele_Up_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Ele_Unclock_request)] = new Guild_Ele_Unclock_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Ele_Get_Info_request)] = new Guild_Ele_Get_Info_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Ele_Speed_Up_request)] = new Guild_Ele_Speed_Up_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Ele_Flag_request)] = new Guild_Ele_Flag_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Mission_Action_request)] = new Guild_Mission_Action_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Mission_Unlock_request)] = new Guild_Mission_Unlock_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Battle_Info_request)] = new Guild_Battle_Info_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Battle_Apply_request)] = new Guild_Battle_Apply_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Battle_Handle_Army_request)] = new Guild_Battle_Handle_Army_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Dup_Rank_request)] = new Guild_Dup_Rank_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Hope_request)] = new Guild_Hope_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Hope_Send_request)] = new Guild_Hope_Send_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Guild_Hope_Record_request)] = new Guild_Hope_Record_requestTranslate();
		// This key is named Guide_Get_Record_request, with the Guide prefix, not the Guild prefix
		// used by its neighbours. The entry works only if it matches the declared type exactly.
		reqTranslateDic[typeof(PBMessage.Guide_Get_Record_request)] = new Guide_Get_Record_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Chat_Receive_request)] = new Chat_Receive_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Chat_Get_Info_request)] = new Chat_Get_Info_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Pvp_Invite_request)] = new Pvp_Invite_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Pvp_Action_request)] = new Pvp_Action_requestTranslate();
		reqTranslateDic[typeof(PBMessage.King_Get_Rank_request)] = new King_Get_Rank_requestTranslate();
		reqTranslateDic[typeof(PBMessage.King_Army_Rank_Reward_request)] = new King_Army_Rank_Reward_requestTranslate();
		reqTranslateDic[typeof(PBMessage.King_Handle_Enter_request)] = new King_Handle_Enter_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Activity_Panel_Open_request)] = new Activity_Panel_Open_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Devil_Leader_Award_request)] = new Devil_Leader_Award_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Ele_gift_reward_request)] = new Ele_gift_reward_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Field_boss_go_to_boss_request)] = new Field_boss_go_to_boss_requestTranslate();
		reqTranslateDic[typeof(PBMessage.Activity_Rank_Info_request)] = new Activity_Rank_Info_requestTranslate();
		// Last request entry. After this line both tables are complete, and the getters below only
		// read them.
		reqTranslateDic[typeof(PBMessage.Activity_Rank_Reward_request)] = new Activity_Rank_Reward_requestTranslate();
	}

    /// <summary>
    /// Looks up the response translator for the given runtime type. A miss returns null instead of
    /// throwing. A null protoType makes Dictionary.TryGetValue throw ArgumentNullException.
    /// </summary>
    public ResponseTranslate GetResTranslator(Type protoType)
	{
		ResponseTranslate translator = null;
		// The bool result of TryGetValue is ignored, because on a miss the out argument is set to
		// null, so translator already holds the right value. For example, an unregistered type
		// returns null.
		resTranslateDic.TryGetValue(protoType, out translator);
		// The response translator is returned without being reset. Whatever state it carries from
		// an earlier use stays in place, and every caller shares that one object.
		return translator;
	}

    /// <summary>
    /// Looks up the request translator for the given runtime type and resets it before handing it
    /// back. Because it returns the one stored instance, a second call for the same type runs Clear
    /// on the same object again, so the first caller's use of it should be finished by then.
    /// </summary>
    public RequestTranslate GetReqTranslator(Type protoType)
	{
		RequestTranslate translator = null;
		reqTranslateDic.TryGetValue(protoType, out translator);
		// The null check is needed for unregistered types, such as a keepalive request type.
		// Calling Clear on the null result would throw NullReferenceException instead of returning
		// null to the caller.
		if (translator != null)
			translator.Clear();
		// Returns null when the type is not registered, otherwise the cleared shared instance.
		return translator;
	}

}
