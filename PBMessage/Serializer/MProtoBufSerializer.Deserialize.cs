/*
 * Turns a numeric key into one concrete message type and lets that type's Read overload consume
 * the protobuf stream, as the key-based Deserialize override of a protobuf-net TypeModel. One
 * switch holds 570 keys, 0 through 569. For 566 of them it casts value to the key's type and calls
 * Read; the other four hand value uncast to helper methods named after their key. The switch keeps
 * no state of its own, so every result comes only from the key, value and source passed in. The
 * cases list the types by name, with letter case ignored.
 */
using PBMessage;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Reads one message of the type registered at position key from source into value, and returns
    /// the result of that read. Each key from 0 to 569 maps to exactly one message type. Any key
    /// outside that range makes the method return null without reading from source.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // The key is a plain position, not a protobuf field number or a wire tag, and no type
        // information is checked against it. Inserting, removing or reordering a case changes
        // which type a given key decodes as. That silently misreads every message whose index
        // moved.
        switch (key)
        {
            // The cases follow the type names in near-alphabetical order, so the key for a type
            // comes from where its name sorts. For example, Activity_Panel_Open_request sorts
            // first and gets 0, and Zodiac_quickly_sure_response sorts last and gets 569.
            case 0:
                // The cast does two jobs. At run time it checks that value is an
                // Activity_Panel_Open_request. At compile time its type picks which Read overload
                // runs, so the cast alone decides how the bytes in source are parsed. A non-null
                // value of any other type throws InvalidCastException before source is touched. If
                // the message type is a class, a null value passes the cast and reaches Read as
                // null. Every typed case below follows this same pattern.
                return Read((Activity_Panel_Open_request)value, source);
            // Where two names share a stem, the request form sits directly before the response
            // form, because req sorts before res: Activity_Panel_Open takes 0 and 1, and
            // Activity_Rank_Info takes 3 and 4. The nine Activity types fill 0 through 8.
            // Activity_Rank_Sava at 8 comes after Activity_Rank_Reward_request at 7 because r
            // sorts before s.
            case 1:
                return Read((Activity_Panel_Open_response)value, source);
            case 2:
                return Read((Activity_Push_Status_response)value, source);
            case 3:
                return Read((Activity_Rank_Info_request)value, source);
            case 4:
                return Read((Activity_Rank_Info_response)value, source);
            case 5:
                return Read((Activity_Rank_Item_Sava)value, source);
            case 6:
                return Read((Activity_Rank_List_response)value, source);
            case 7:
                return Read((Activity_Rank_Reward_request)value, source);
            case 8:
                return Read((Activity_Rank_Sava)value, source);
            // Letter case plays no part in this order. Add_black_friend_request at 9,
            // Add_Buff_response at 10, Add_skills_response at 11 and Add_TempFriend_request at 12
            // follow bl, bu, s and t read in lower case. Ordering by raw character codes would
            // instead put Add_Buff_response and Add_TempFriend_request ahead of both lower-case
            // names.
            case 9:
                return Read((Add_black_friend_request)value, source);
            case 10:
                return Read((Add_Buff_response)value, source);
            case 11:
                return Read((Add_skills_response)value, source);
            case 12:
                return Read((Add_TempFriend_request)value, source);
            // Add_times_info_response at 13 sits before Add_times_response at 14 because the two
            // names part at i against r; length alone moves nothing. Agree_AddFriend_request at 15
            // closes the Add names, since d sorts before g.
            case 13:
                return Read((Add_times_info_response)value, source);
            case 14:
                return Read((Add_times_response)value, source);
            case 15:
                return Read((Agree_AddFriend_request)value, source);
            case 16:
                return Read((AI_Action_Synchronize_request)value, source);
            case 17:
                return Read((AI_Action_Synchronize_response)value, source);
            case 18:
                return Read((all_title_response)value, source);
            case 19:
                return Read((Ap_request)value, source);
            case 20:
                return Read((Ap_response)value, source);
            // The three arena types at 21 to 23 follow Ap_request and Ap_response at 19 and 20
            // because p sorts before r. Their lower-case first letter does not split them from the
            // capitalised A names around them.
            case 21:
                return Read((arena_open_response)value, source);
            case 22:
                return Read((arena_rank_response)value, source);
            case 23:
                return Read((arena_sign_request)value, source);
            // An underscore sorts before a letter, so Bag_goods_resolve_request and its response
            // at 25 and 26 precede bag_goodsSplit_request at 27, the names parting at the
            // underscore against S. battle_history_response at 28 and the three Big_secret_place
            // types at 29 to 31 follow, since g sorts before t and a before i.
            case 24:
                return Read((Bag_arrange_request)value, source);
            case 25:
                return Read((Bag_goods_resolve_request)value, source);
            case 26:
                return Read((Bag_goods_resolve_response)value, source);
            case 27:
                return Read((bag_goodsSplit_request)value, source);
            case 28:
                return Read((battle_history_response)value, source);
            case 29:
                return Read((Big_secret_place_battle_info_response)value, source);
            case 30:
                return Read((Big_secret_place_go_to_next_map_response)value, source);
            case 31:
                return Read((Big_secret_place_info_response)value, source);
            // Buy_Times_request at 32 is the last B name. The C names run from
            // Call_Monster_request at 33 to CurveKeyframe at 58.
            case 32:
                return Read((Buy_Times_request)value, source);
            case 33:
                return Read((Call_Monster_request)value, source);
            case 34:
                return Read((Change_Auto_request)value, source);
            case 35:
                return Read((Change_PkModel_request)value, source);
            case 36:
                return Read((Change_PkModel_response)value, source);
            // change_title_request at 37 stays among the Change names, after
            // Change_PkModel_response at 36 and before Charge_activity_icon_response at 38. It
            // lands there because p sorts before t, and its lower-case c has no effect.
            case 37:
                return Read((change_title_request)value, source);
            case 38:
                return Read((Charge_activity_icon_response)value, source);
            case 39:
                return Read((Charge_activity_request)value, source);
            case 40:
                return Read((Charge_activity_response)value, source);
            case 41:
                return Read((Charge_First_Info_response)value, source);
            case 42:
                return Read((Charge_Get_Card_response)value, source);
            case 43:
                return Read((Chat_Get_Info_request)value, source);
            case 44:
                return Read((Chat_Get_Info_response)value, source);
            case 45:
                return Read((Chat_Get_Not_Red_response)value, source);
            case 46:
                return Read((Chat_Get_World_response)value, source);
            case 47:
                return Read((Chat_Receive_request)value, source);
            case 48:
                return Read((Chat_Send_response)value, source);
            case 49:
                return Read((Check_Skill_Move_request)value, source);
            case 50:
                return Read((Click_FuncMoveNpc_request)value, source);
            case 51:
                return Read((Click_FunctionNpc_request)value, source);
            // Color at 52 has no request or response ending, like CurveForShaderData at 57,
            // CurveKeyframe at 58 and DeductHpEvent at 59. It still shares one key sequence with
            // the message names, so nothing in a key tells which kind of type it reaches. Color
            // falls between Click_FunctionNpc_request at 51 and Container_refresh_response at 53,
            // because i sorts before o and l before n.
            case 52:
                return Read((Color)value, source);
            case 53:
                return Read((Container_refresh_response)value, source);
            case 54:
                return Read((Create_Monster_request)value, source);
            case 55:
                return Read((create_Role_request)value, source);
            case 56:
                return Read((create_Role_response)value, source);
            case 57:
                return Read((CurveForShaderData)value, source);
            case 58:
                return Read((CurveKeyframe)value, source);
            case 59:
                return Read((DeductHpEvent)value, source);
            // del_Role_request and del_Role_response at 60 and 61 sort ahead of
            // Delete_friend_request at 62, since the underscore after del comes before the e of
            // Delete. Depot_operation_request at 63 follows because l sorts before p.
            case 60:
                return Read((del_Role_request)value, source);
            case 61:
                return Read((del_Role_response)value, source);
            case 62:
                return Read((Delete_friend_request)value, source);
            case 63:
                return Read((Depot_operation_request)value, source);
            case 64:
                return Read((Devil_Leader_Award_request)value, source);
            case 65:
                return Read((Devil_Leader_Award_response)value, source);
            case 66:
                return Read((Devil_Panel_Open)value, source);
            case 67:
                return Read((Dia_to_gold_request)value, source);
            case 68:
                return Read((Dia_to_gold_response)value, source);
            // Do_Draw_request at 69 and Do_draw_response at 70 differ in the case of their second
            // D yet sit side by side. Each cast must spell its type exactly as declared, because
            // C# identifiers are case-sensitive even though this ordering is not.
            case 69:
                return Read((Do_Draw_request)value, source);
            case 70:
                return Read((Do_draw_response)value, source);
            case 71:
                return Read((Draw_friend_tili_request)value, source);
            case 72:
                return Read((Draw_Open_response)value, source);
            case 73:
                return Read((Draw_seven_Open_response)value, source);
            case 74:
                return Read((Draw_seven_request)value, source);
            case 75:
                return Read((Draw_seven_response)value, source);
            case 76:
                return Read((Drop_push_response)value, source);
            // The five Duplicate types fill 77 to 81, after Drop_push_response at 76 because r
            // sorts before u. Duplicate_Touch_Action_request at 81 follows
            // Duplicate_Result_response at 80 because r sorts before t.
            case 77:
                return Read((Duplicate_Action_request)value, source);
            case 78:
                return Read((Duplicate_Enter_request)value, source);
            case 79:
                return Read((Duplicate_Having_Time_response)value, source);
            case 80:
                return Read((Duplicate_Result_response)value, source);
            case 81:
                return Read((Duplicate_Touch_Action_request)value, source);
            // All six Ele_ names at 82 to 87 precede the fourteen Elemental_ names at 88 to 101,
            // because the underscore after Ele sorts before the m of Elemental. Inside the
            // Elemental_ block, Elemental_Talend_Start_request at 98 comes before
            // Elemental_Talend_Up_request at 99, and upRank at 100 comes before upStar at 101.
            case 82:
                return Read((Ele_gift_info_response)value, source);
            case 83:
                return Read((Ele_gift_reward_request)value, source);
            case 84:
                return Read((Ele_Tujian_Fetter_Uplevel_request)value, source);
            case 85:
                return Read((Ele_Tujian_Fetter_Uplevel_response)value, source);
            case 86:
                return Read((Ele_Tujian_Open_response)value, source);
            case 87:
                return Read((Ele_Tujian_upExp_response)value, source);
            case 88:
                return Read((Elemental_add_exp_request)value, source);
            case 89:
                return Read((Elemental_add_exp_response)value, source);
            case 90:
                return Read((Elemental_add_fighting_request)value, source);
            case 91:
                return Read((Elemental_cancel_fighting_request)value, source);
            case 92:
                return Read((Elemental_create_add_request)value, source);
            case 93:
                return Read((Elemental_create_add_response)value, source);
            case 94:
                return Read((Elemental_Forget_Skill_request)value, source);
            case 95:
                return Read((Elemental_Inherit_request)value, source);
            case 96:
                return Read((Elemental_skill_pool_add_request)value, source);
            case 97:
                return Read((Elemental_studySkill_request)value, source);
            case 98:
                return Read((Elemental_Talend_Start_request)value, source);
            case 99:
                return Read((Elemental_Talend_Up_request)value, source);
            case 100:
                return Read((Elemental_upRank_request)value, source);
            case 101:
                return Read((Elemental_upStar_request)value, source);
            // EnterEyeshotMsg_response at 102 and EnterSceneOK_response at 103 sit between the
            // Elemental block and the Equip block, which starts at 104 with
            // Equip_exchange_draw_request.
            case 102:
                return Read((EnterEyeshotMsg_response)value, source);
            case 103:
                return Read((EnterSceneOK_response)value, source);
            case 104:
                return Read((Equip_exchange_draw_request)value, source);
            case 105:
                return Read((Equip_exchange_draw_response)value, source);
            case 106:
                return Read((Equip_open_hole_request)value, source);
            case 107:
                return Read((Equip_qianghua_request)value, source);
            case 108:
                return Read((Equip_qianghua_response)value, source);
            case 109:
                return Read((Equip_take_off_request)value, source);
            case 110:
                return Read((Equip_take_on_request)value, source);
            case 111:
                return Read((Equip_upstar_request)value, source);
            case 112:
                return Read((Equip_upstar_response)value, source);
            case 113:
                return Read((Equip_xilian_request)value, source);
            case 114:
                return Read((Equip_xilian_response)value, source);
            // EquipHole_remove_request at 115 and EquipHole_set_stone_request at 116 come after
            // every Equip_ name from 104 to 114, because the underscore of Equip_ sorts before the
            // h of EquipHole.
            case 115:
                return Read((EquipHole_remove_request)value, source);
            case 116:
                return Read((EquipHole_set_stone_request)value, source);
            // The five Fashion types take 117 to 121. Fast_capacity_request at 122 follows them
            // because h sorts before t.
            case 117:
                return Read((Fashion_Buy_request)value, source);
            case 118:
                return Read((Fashion_Get_All_response)value, source);
            case 119:
                return Read((Fashion_Take_Off_request)value, source);
            case 120:
                return Read((Fashion_Take_On_request)value, source);
            case 121:
                return Read((Fashion_Update_response)value, source);
            case 122:
                return Read((Fast_capacity_request)value, source);
            // The Field boss types run from 123 to 127. Field_Boss_Rank at 127 comes after
            // Field_boss_info_response at 126: the capital B does not change its place, and info
            // sorts before Rank.
            case 123:
                return Read((Field_boss_final_reward_info_response)value, source);
            case 124:
                return Read((Field_boss_go_to_boss_request)value, source);
            case 125:
                return Read((Field_boss_hurt_info_response)value, source);
            case 126:
                return Read((Field_boss_info_response)value, source);
            case 127:
                return Read((Field_Boss_Rank)value, source);
            // FightAction_response at 128 follows the Field names because e sorts before g. The
            // four Find types at 129 to 132 come next, with Find_add_friend_response first since a
            // is the earliest letter after Find_.
            case 128:
                return Read((FightAction_response)value, source);
            case 129:
                return Read((Find_add_friend_response)value, source);
            case 130:
                return Read((Find_friend_by_idName_request)value, source);
            case 131:
                return Read((Find_friend_by_idName_response)value, source);
            case 132:
                return Read((Find_Near_Monster_response)value, source);
            case 133:
                return Read((Flash_sale_buy_request)value, source);
            case 134:
                return Read((Flash_sale_buy_response)value, source);
            // Flash_sale_info_response at 135 and FlashSaleInfo at 136 are separate types with
            // separate keys. The underscore after Flash puts the first one ahead.
            case 135:
                return Read((Flash_sale_info_response)value, source);
            case 136:
                return Read((FlashSaleInfo)value, source);
            case 137:
                return Read((Forge_request)value, source);
            case 138:
                return Read((Forge_response)value, source);
            case 139:
                return Read((Function_Push_Remove_response)value, source);
            // fund_response at 140 follows Function_Push_Remove_response at 139 because c sorts
            // before d, and it ends the F names.
            case 140:
                return Read((fund_response)value, source);
            // The twenty-one Get names fill 141 to 161. Lower-case get_ and capitalised Get_ names
            // are mixed together by the rest of each name. For example, get_charge_reward_request
            // at 145 sits between Get_Cdk_response at 144 and Get_elemental_info_request at 146.
            case 141:
                return Read((Get_bag_request)value, source);
            case 142:
                return Read((Get_bag_response)value, source);
            case 143:
                return Read((Get_Cdk_request)value, source);
            case 144:
                return Read((Get_Cdk_response)value, source);
            case 145:
                return Read((get_charge_reward_request)value, source);
            case 146:
                return Read((Get_elemental_info_request)value, source);
            case 147:
                return Read((Get_elemental_info_response)value, source);
            // Get_Elementals_response at 148 comes right after Get_elemental_info_request and its
            // response at 146 and 147, since the underscore after elemental sorts before s.
            case 148:
                return Read((Get_Elementals_response)value, source);
            case 149:
                return Read((Get_equipslot_response)value, source);
            case 150:
                return Read((Get_friend_list_request)value, source);
            case 151:
                return Read((Get_friend_list_response)value, source);
            case 152:
                return Read((get_fund_reward_request)value, source);
            case 153:
                return Read((Get_online_reward_request)value, source);
            case 154:
                return Read((Get_Reward_Back_request)value, source);
            // get_role_info_in_rank_request and its response at 155 and 156 come before
            // Get_role_info_request at 157, because in and request part at i against r.
            case 155:
                return Read((get_role_info_in_rank_request)value, source);
            case 156:
                return Read((get_role_info_in_rank_response)value, source);
            case 157:
                return Read((Get_role_info_request)value, source);
            case 158:
                return Read((Get_role_info_response)value, source);
            case 159:
                return Read((Get_Role_Simple_Info_request)value, source);
            case 160:
                return Read((Get_Role_Simple_Info_response)value, source);
            case 161:
                return Read((get_score_request)value, source);
            case 162:
                return Read((Give_friend_tili_request)value, source);
            // gm_request at 163 is the last name before key 164, and Goods_sell_request at 165 is
            // the first after it. Give_friend_tili_request at 162 precedes gm_request since i
            // sorts before m.
            case 163:
                return Read((gm_request)value, source);
            // This key is routed to _164 and receives value as an uncast object, unlike the
            // neighbouring cases. Moving this key or the ones near it must keep that routing
            // attached to the same index.
            case 164:
                return _164(value, source);
            // The numbering stays continuous across key 164, so Goods_sell_request takes 165 and
            // every later key counts that slot as well.
            case 165:
                return Read((Goods_sell_request)value, source);
            case 166:
                return Read((Guide_Get_Record_request)value, source);
            // The Guild names form the largest block, 67 keys from 167 to 233, after
            // Guide_Get_Record_request at 166 because d sorts before l. Guild_Battle at 168 has no
            // ending and precedes the fifteen longer Guild_Battle_ names from 169 to 183, because
            // a name that is a prefix of another sorts first.
            case 167:
                return Read((Guild_Appoint_request)value, source);
            case 168:
                return Read((Guild_Battle)value, source);
            case 169:
                return Read((Guild_Battle_Apply_request)value, source);
            case 170:
                return Read((Guild_Battle_Army_Info)value, source);
            case 171:
                return Read((Guild_Battle_Army_response)value, source);
            case 172:
                return Read((Guild_Battle_Fight_Info_response)value, source);
            case 173:
                return Read((Guild_Battle_Handle_Army_request)value, source);
            case 174:
                return Read((Guild_Battle_Index_Info_response)value, source);
            case 175:
                return Read((Guild_Battle_Info_request)value, source);
            case 176:
                return Read((Guild_Battle_Info_response)value, source);
            case 177:
                return Read((Guild_Battle_kill_info_response)value, source);
            case 178:
                return Read((Guild_Battle_King_Fight_Info_response)value, source);
            case 179:
                return Read((Guild_Battle_King_kill_info_response)value, source);
            case 180:
                return Read((Guild_Battle_King_Score_Update_response)value, source);
            case 181:
                return Read((Guild_Battle_Push_Apply_response)value, source);
            case 182:
                return Read((Guild_Battle_Push_Cancel_response)value, source);
            case 183:
                return Read((Guild_Battle_Reward_response)value, source);
            // Guild_Be_Quit_request at 184 follows every Guild_Battle name because a sorts before
            // e. Guild_Build_Info_response, Guild_Create_request and Guild_Donate_request take 185
            // to 187.
            case 184:
                return Read((Guild_Be_Quit_request)value, source);
            case 185:
                return Read((Guild_Build_Info_response)value, source);
            case 186:
                return Read((Guild_Create_request)value, source);
            case 187:
                return Read((Guild_Donate_request)value, source);
            // The four Guild_Dup types take 188 to 191, then the eight Guild_Ele types take 192 to
            // 199. Within those, Guild_Ele_Unclock_request at 198 comes before
            // Guild_Ele_Up_request at 199 because n sorts before p.
            case 188:
                return Read((Guild_Dup_Info_response)value, source);
            case 189:
                return Read((Guild_Dup_Push_Score_response)value, source);
            case 190:
                return Read((Guild_Dup_Rank_request)value, source);
            case 191:
                return Read((Guild_Dup_Rank_response)value, source);
            case 192:
                return Read((Guild_Ele_All_Info_response)value, source);
            case 193:
                return Read((Guild_Ele_Flag_request)value, source);
            case 194:
                return Read((Guild_Ele_Get_Info_request)value, source);
            case 195:
                return Read((Guild_Ele_Get_Info_response)value, source);
            case 196:
                return Read((Guild_Ele_Speed_Up_request)value, source);
            case 197:
                return Read((Guild_Ele_Speed_Up_response)value, source);
            case 198:
                return Read((Guild_Ele_Unclock_request)value, source);
            case 199:
                return Read((Guild_Ele_Up_request)value, source);
            // Keys 200 to 212 hold the thirteen Guild_Get types, from Guild_Get_Detail_request at
            // 200 to Guild_Get_Skill_Info_response at 212. Guild_Get_Info_response at 203 precedes
            // Guild_Get_Invite_List_response at 204 because f sorts before v.
            case 200:
                return Read((Guild_Get_Detail_request)value, source);
            case 201:
                return Read((Guild_Get_Detail_response)value, source);
            case 202:
                return Read((Guild_Get_Hopes_response)value, source);
            case 203:
                return Read((Guild_Get_Info_response)value, source);
            case 204:
                return Read((Guild_Get_Invite_List_response)value, source);
            case 205:
                return Read((Guild_Get_List_request)value, source);
            case 206:
                return Read((Guild_Get_List_response)value, source);
            case 207:
                return Read((Guild_Get_Logs_response)value, source);
            case 208:
                return Read((Guild_Get_Member_List_response)value, source);
            case 209:
                return Read((Guild_Get_Missions_response)value, source);
            case 210:
                return Read((Guild_Get_Rank_request)value, source);
            case 211:
                return Read((Guild_Get_Rank_response)value, source);
            case 212:
                return Read((Guild_Get_Skill_Info_response)value, source);
            case 213:
                return Read((Guild_Handle_Invite_request)value, source);
            // Guild_Hope_Record_request at 214 and its response at 215 come before
            // Guild_Hope_request at 216, because the names part at c against q.
            // Guild_Hope_Send_request follows at 217.
            case 214:
                return Read((Guild_Hope_Record_request)value, source);
            case 215:
                return Read((Guild_Hope_Record_response)value, source);
            case 216:
                return Read((Guild_Hope_request)value, source);
            case 217:
                return Read((Guild_Hope_Send_request)value, source);
            case 218:
                return Read((Guild_Invite_Cancel_request)value, source);
            case 219:
                return Read((Guild_Invite_request)value, source);
            case 220:
                return Read((Guild_Mission_Action_request)value, source);
            case 221:
                return Read((Guild_Mission_Unlock_request)value, source);
            // Guild_Push_Log_response at 222, Guild_Quick_Join_response at 223 and the
            // Guild_Search pair at 224 and 225 continue the block. It ends with
            // Guild_Update_Notice_request at 233.
            case 222:
                return Read((Guild_Push_Log_response)value, source);
            case 223:
                return Read((Guild_Quick_Join_response)value, source);
            case 224:
                return Read((Guild_Search_request)value, source);
            case 225:
                return Read((Guild_Search_response)value, source);
            case 226:
                return Read((Guild_Send_Mail_All_request)value, source);
            case 227:
                return Read((Guild_Set_Condition_request)value, source);
            case 228:
                return Read((Guild_Shop_Buy_request)value, source);
            case 229:
                return Read((Guild_Tech_Up_Lv_request)value, source);
            case 230:
                return Read((Guild_Up_Level_request)value, source);
            case 231:
                return Read((Guild_Update_Logo_request)value, source);
            case 232:
                return Read((Guild_Update_Name_request)value, source);
            case 233:
                return Read((Guild_Update_Notice_request)value, source);
            // Keys 234 to 242 hold the five Handbook types, the two Holytotem types,
            // Icon_open_close_response and Item_use_effect_request. Item_use_effect_request is the
            // last name before key 243.
            case 234:
                return Read((Handbook_achievement_open_response)value, source);
            case 235:
                return Read((Handbook_daily_open_response)value, source);
            case 236:
                return Read((Handbook_info_response)value, source);
            case 237:
                return Read((Handbook_reward_request)value, source);
            case 238:
                return Read((Handbook_reward_response)value, source);
            case 239:
                return Read((Holytotem_auto_battle_response)value, source);
            case 240:
                return Read((Holytotem_open_response)value, source);
            case 241:
                return Read((Icon_open_close_response)value, source);
            case 242:
                return Read((Item_use_effect_request)value, source);
            // Like 164, this key goes to _243 with value uncast. No InvalidCastException can arise
            // in this method for this key, whatever value's type is.
            case 243:
                return _243(value, source);
            // keepalive_response at 244 opens the K names despite its lower-case k. It precedes
            // the seven King types at 245 to 251 because e sorts before i.
            case 244:
                return Read((keepalive_response)value, source);
            case 245:
                return Read((King_Army_Rank_Reward_request)value, source);
            case 246:
                return Read((King_Get_Info_response)value, source);
            case 247:
                return Read((King_Get_Rank_request)value, source);
            case 248:
                return Read((King_Get_Rank_response)value, source);
            case 249:
                return Read((King_Handle_Enter_request)value, source);
            case 250:
                return Read((King_Push_Enter_response)value, source);
            case 251:
                return Read((King_Push_Other_Action_response)value, source);
            // LeaveEyeshotMsg_response at 252 starts the L names. Login_request and Login_response
            // at 253 and 254 come before login_Role_request and login_Role_response at 255 and
            // 256, the names parting at e against o. Lost_title_response at 257 ends the block.
            case 252:
                return Read((LeaveEyeshotMsg_response)value, source);
            case 253:
                return Read((Login_request)value, source);
            case 254:
                return Read((Login_response)value, source);
            case 255:
                return Read((login_Role_request)value, source);
            case 256:
                return Read((login_Role_response)value, source);
            case 257:
                return Read((Lost_title_response)value, source);
            // The five Mail types take 258 to 262 and the two Main_Function types take 263 and
            // 264, because l sorts before n. Main_Function_Push_response comes before
            // Main_Function_response since p sorts before r.
            case 258:
                return Read((Mail_Delete_response)value, source);
            case 259:
                return Read((Mail_Get_response)value, source);
            case 260:
                return Read((Mail_Items_Get_request)value, source);
            case 261:
                return Read((Mail_Items_Get_response)value, source);
            case 262:
                return Read((Mail_Look_request)value, source);
            case 263:
                return Read((Main_Function_Push_response)value, source);
            case 264:
                return Read((Main_Function_response)value, source);
            // The fourteen Mission types run from 265 to 278, with the five Mission_Wanted_ names
            // at 274 to 278 last. Money_Refresh_response and Move_broad_response follow at 279 and
            // 280.
            case 265:
                return Read((Mission_Accept_request)value, source);
            case 266:
                return Read((Mission_Cancel_request)value, source);
            case 267:
                return Read((Mission_Finish_NPC_request)value, source);
            case 268:
                return Read((Mission_Finish_request)value, source);
            case 269:
                return Read((Mission_Get_List_response)value, source);
            case 270:
                return Read((Mission_Push_response)value, source);
            case 271:
                return Read((Mission_Reward_request)value, source);
            case 272:
                return Read((Mission_Touch_request)value, source);
            case 273:
                return Read((Mission_Tran_request)value, source);
            case 274:
                return Read((Mission_Wanted_Finish_request)value, source);
            case 275:
                return Read((Mission_Wanted_Info_response)value, source);
            case 276:
                return Read((Mission_Wanted_Reward_request)value, source);
            case 277:
                return Read((Mission_Wanted_Reward_response)value, source);
            case 278:
                return Read((Mission_Wanted_Reward_Today_response)value, source);
            case 279:
                return Read((Money_Refresh_response)value, source);
            case 280:
                return Read((Move_broad_response)value, source);
            // New_online_time_response at 281 is the single N name. The Off_Line_Exp pair at 282
            // and 283 and the OnEnterScene pair at 284 and 285 lead up to key 286, with Off before
            // On because f sorts before n.
            case 281:
                return Read((New_online_time_response)value, source);
            case 282:
                return Read((Off_Line_Exp_Get_request)value, source);
            case 283:
                return Read((Off_Line_Exp_response)value, source);
            case 284:
                return Read((OnEnterScene_request)value, source);
            case 285:
                return Read((OnEnterScene_response)value, source);
            // This key goes to _286 with value uncast. It sits between OnEnterScene_response at
            // 285 and PBActivity_InfoSave at 287, so the sorted run of PB types begins right after
            // it.
            case 286:
                return _286(value, source);
            // The ninety-four PB types run from 287 to 380. PBActivity_InfoSave at 287 comes
            // before PBActRank at 288 because the names part at i against R, so the capital R
            // gives PBActRank no earlier place. PBActRankConfig follows at 289 as the longer name
            // sharing that prefix.
            case 287:
                return Read((PBActivity_InfoSave)value, source);
            case 288:
                return Read((PBActRank)value, source);
            case 289:
                return Read((PBActRankConfig)value, source);
            case 290:
                return Read((PBAddTimes)value, source);
            // PBAI_Action at 291 falls after PBAddTimes at 290 and before PBArenaResult at 292, so
            // its capitalised AI is ordered as ai.
            case 291:
                return Read((PBAI_Action)value, source);
            case 292:
                return Read((PBArenaResult)value, source);
            case 293:
                return Read((PBBuff)value, source);
            case 294:
                return Read((PBChatNotRed)value, source);
            case 295:
                return Read((PBContainer)value, source);
            case 296:
                return Read((PBDevilLeader)value, source);
            case 297:
                return Read((PBDevilLeaderBean)value, source);
            case 298:
                return Read((PBDiscount)value, source);
            case 299:
                return Read((PBElemental)value, source);
            case 300:
                return Read((PBEquip)value, source);
            case 301:
                return Read((PBEquipSlot)value, source);
            case 302:
                return Read((PBExchangeCollection)value, source);
            case 303:
                return Read((PBFightElemental)value, source);
            case 304:
                return Read((PBFloatParams)value, source);
            case 305:
                return Read((PBFriend)value, source);
            case 306:
                return Read((PBGetFlagInfo)value, source);
            case 307:
                return Read((PBGMMessage)value, source);
            case 308:
                return Read((PBGuildBattleCampInfo)value, source);
            case 309:
                return Read((PBGuildBattleInfo)value, source);
            case 310:
                return Read((PBGuildBattleKingInfo)value, source);
            case 311:
                return Read((PBGuildBattleKingResult)value, source);
            case 312:
                return Read((PBGuildBattleResult)value, source);
            case 313:
                return Read((PBGuildDup)value, source);
            case 314:
                return Read((PBGuildDupItem)value, source);
            case 315:
                return Read((PBGuildDupRank)value, source);
            case 316:
                return Read((PBGuildEle)value, source);
            case 317:
                return Read((PBGuildEleInfo)value, source);
            case 318:
                return Read((PBGuildHopeInfo)value, source);
            case 319:
                return Read((PBGuildLog)value, source);
            case 320:
                return Read((PBGuildMemeberInfo)value, source);
            case 321:
                return Read((PBGuildRankInfo)value, source);
            case 322:
                return Read((PBGuildSimpleInfo)value, source);
            case 323:
                return Read((PBHolytotemResult)value, source);
            case 324:
                return Read((PBIntParams)value, source);
            case 325:
                return Read((PBInviteInfo)value, source);
            case 326:
                return Read((PBItem)value, source);
            case 327:
                return Read((PBKingDupResult)value, source);
            case 328:
                return Read((PBKingRankInfo)value, source);
            case 329:
                return Read((PBLogger)value, source);
            case 330:
                return Read((PBMail)value, source);
            case 331:
                return Read((PBMailItemSave)value, source);
            case 332:
                return Read((PBMember)value, source);
            // The name is fully qualified because the type shares its name with the PBMessage
            // namespace. A bare PBMessage here would resolve to the namespace, not the type, and
            // would not compile as a cast.
            case 333:
                return Read((PBMessage.PBMessage)value, source);
            case 334:
                return Read((PBMission)value, source);
            case 335:
                return Read((PBMissionWanted)value, source);
            case 336:
                return Read((PBMoney)value, source);
            case 337:
                return Read((PBOtherRoleSimpInfo)value, source);
            case 338:
                return Read((PBPainKiller)value, source);
            // PBPair, PBPair64, PBPair64List, PBPairList and PBPairStr fill 339 to 343. The
            // shortest name comes first, then digits sort before letters, so the 64 names come
            // ahead of List and Str.
            case 339:
                return Read((PBPair)value, source);
            case 340:
                return Read((PBPair64)value, source);
            case 341:
                return Read((PBPair64List)value, source);
            case 342:
                return Read((PBPairList)value, source);
            case 343:
                return Read((PBPairStr)value, source);
            case 344:
                return Read((PBPersonalBossResult)value, source);
            case 345:
                return Read((PBPos)value, source);
            case 346:
                return Read((PBPvpDupResult)value, source);
            case 347:
                return Read((PBReborn)value, source);
            case 348:
                return Read((PBRechargeActivity)value, source);
            case 349:
                return Read((PBRechargeActivityReward)value, source);
            case 350:
                return Read((PBRechargeInfo)value, source);
            case 351:
                return Read((PBRecommendFriends)value, source);
            case 352:
                return Read((PBRedBag)value, source);
            case 353:
                return Read((PBRedBagItem)value, source);
            case 354:
                return Read((PBRoleInfo)value, source);
            case 355:
                return Read((PBRoleSimpInfo)value, source);
            case 356:
                return Read((PBRoleSkillGroup)value, source);
            // PBSFamInfo at 357 and PBSFamTarget at 358 precede PBSFInfo at 359 because a sorts
            // before i. PBShop at 360 follows since f sorts before h, and the two PBSpiritFam
            // types then take 361 and 362.
            case 357:
                return Read((PBSFamInfo)value, source);
            case 358:
                return Read((PBSFamTarget)value, source);
            case 359:
                return Read((PBSFInfo)value, source);
            case 360:
                return Read((PBShop)value, source);
            case 361:
                return Read((PBSpiritFamHidden)value, source);
            case 362:
                return Read((PBSpiritFamResult)value, source);
            // PBString at 363 precedes PBString64 at 364 because a name that is a prefix of
            // another sorts first. PBStrParams at 365 follows since i sorts before p.
            case 363:
                return Read((PBString)value, source);
            case 364:
                return Read((PBString64)value, source);
            case 365:
                return Read((PBStrParams)value, source);
            case 366:
                return Read((PBTeam)value, source);
            case 367:
                return Read((PBTeamDupResult)value, source);
            case 368:
                return Read((PBTeamInvite)value, source);
            case 369:
                return Read((PBThree)value, source);
            case 370:
                return Read((PBThree64)value, source);
            case 371:
                return Read((PBTotemEle)value, source);
            case 372:
                return Read((PBTotemSweep)value, source);
            case 373:
                return Read((PBTreasure)value, source);
            case 374:
                return Read((PBWarArena)value, source);
            case 375:
                return Read((PBWarArenaCampInfo)value, source);
            case 376:
                return Read((PBWarArenaInfo)value, source);
            case 377:
                return Read((PBWarKingResult)value, source);
            case 378:
                return Read((PBWorldBossResult)value, source);
            case 379:
                return Read((PBZodiacRank)value, source);
            case 380:
                return Read((PBZodiacResult)value, source);
            // Personal_Boss_Look_Rank_request and its response at 381 and 382 follow
            // PBZodiacResult at 380 because b sorts before e, which ends the PB run. The Push and
            // Pvp names take 383 to 388.
            case 381:
                return Read((Personal_Boss_Look_Rank_request)value, source);
            case 382:
                return Read((Personal_Boss_Look_Rank_response)value, source);
            case 383:
                return Read((Push_Change_Auto_response)value, source);
            // Push_Item_Add_Response at 384 ends in a capital R, unlike the response names around
            // it. The cast keeps that exact spelling, while the ordering treats it like any other
            // name.
            case 384:
                return Read((Push_Item_Add_Response)value, source);
            case 385:
                return Read((Pvp_Action_request)value, source);
            case 386:
                return Read((Pvp_Invite_request)value, source);
            case 387:
                return Read((Pvp_Push_Invite_response)value, source);
            case 388:
                return Read((Pvp_Push_Refuse_response)value, source);
            // The R names span 389 to 429. Rank_info, Rank_request and Rank_response take 389 to
            // 391, with info first because f sorts before q.
            case 389:
                return Read((Rank_info)value, source);
            case 390:
                return Read((Rank_request)value, source);
            case 391:
                return Read((Rank_response)value, source);
            // Reborn_Do_response, Reborn_Handle_request and Reborn_Help_request take 392 to 394.
            // The three Reborn_Push_ responses then take 395 to 397 in the order Give_Up, Other
            // and the bare response.
            case 392:
                return Read((Reborn_Do_response)value, source);
            case 393:
                return Read((Reborn_Handle_request)value, source);
            case 394:
                return Read((Reborn_Help_request)value, source);
            case 395:
                return Read((Reborn_Push_Give_Up_response)value, source);
            case 396:
                return Read((Reborn_Push_Other_response)value, source);
            case 397:
                return Read((Reborn_Push_response)value, source);
            // Reconnection_request at 398 precedes the three Red_Bag types at 399 to 401 because c
            // sorts before d. refresh_object4_response at 402 follows them because d sorts before
            // f.
            case 398:
                return Read((Reconnection_request)value, source);
            case 399:
                return Read((Red_Bag_Info_request)value, source);
            case 400:
                return Read((Red_Bag_Info_response)value, source);
            case 401:
                return Read((Red_Bag_Push_response)value, source);
            case 402:
                return Read((refresh_object4_response)value, source);
            case 403:
                return Read((Refuse_addTemp_friend_request)value, source);
            case 404:
                return Read((Remove_Buff_response)value, source);
            case 405:
                return Read((Remove_Skills_response)value, source);
            case 406:
                return Read((Reply_QueryUserItems)value, source);
            case 407:
                return Read((Reply_UserInfoList)value, source);
            // The ten Request_ types fill 408 to 417. They come after Reply_QueryUserItems and
            // Reply_UserInfoList at 406 and 407 because p sorts before q.
            case 408:
                return Read((Request_AddTimes)value, source);
            case 409:
                return Read((Request_ChatBanUser)value, source);
            case 410:
                return Read((Request_DeleteUserItem)value, source);
            case 411:
                return Read((Request_OptionUser)value, source);
            case 412:
                return Read((Request_QueryUseInfos)value, source);
            case 413:
                return Read((Request_QueryUserItems)value, source);
            case 414:
                return Read((Request_ResetFirstCharge)value, source);
            case 415:
                return Read((Request_SendMail)value, source);
            case 416:
                return Read((Request_SendNotice)value, source);
            case 417:
                return Read((Request_UploadLog)value, source);
            case 418:
                return Read((Reward_Back_info_response)value, source);
            // Role_Elemental_train_request and its response at 419 and 420 open the ten Role_
            // types, which end with Role_useSkill_fighting_response at 428.
            // Role_Up_Elemental_Skill_request at 426 sits before Role_useSkill_fighting_request at
            // 427 because p sorts before s.
            case 419:
                return Read((Role_Elemental_train_request)value, source);
            case 420:
                return Read((Role_Elemental_train_response)value, source);
            case 421:
                return Read((Role_property_update_response)value, source);
            case 422:
                return Read((Role_Replace_Skill_request)value, source);
            case 423:
                return Read((Role_select_skill_request)value, source);
            case 424:
                return Read((Role_skill_open_response)value, source);
            case 425:
                return Read((Role_skill_upLevel_request)value, source);
            case 426:
                return Read((Role_Up_Elemental_Skill_request)value, source);
            case 427:
                return Read((Role_useSkill_fighting_request)value, source);
            case 428:
                return Read((Role_useSkill_fighting_response)value, source);
            // RoleSysTemSet_request at 429 comes after every Role_ name because the underscore
            // sorts before s, and it closes the R names.
            case 429:
                return Read((RoleSysTemSet_request)value, source);
            // Scene_move_request at 430 precedes SceneSpriteMove at 431 by the same underscore
            // rule. Select_Group_skill_elemental_request and the three Send types follow at 432 to
            // 435.
            case 430:
                return Read((Scene_move_request)value, source);
            case 431:
                return Read((SceneSpriteMove)value, source);
            case 432:
                return Read((Select_Group_skill_elemental_request)value, source);
            case 433:
                return Read((Send_info_error_response)value, source);
            case 434:
                return Read((Send_info_msg_response)value, source);
            case 435:
                return Read((Send_role_friend_info_response)value, source);
            // This key goes to _436 with value uncast. It falls between
            // Send_role_friend_info_response at 435 and Shop_Buy_request at 437.
            case 436:
                return _436(value, source);
            // Shop_Buy_request at 437 opens the six Shop types, which run to Shop_Refresh_response
            // at 442. Shop_Push_response at 440 sits between the Get_List pair and the Refresh
            // pair.
            case 437:
                return Read((Shop_Buy_request)value, source);
            case 438:
                return Read((Shop_Get_List_request)value, source);
            case 439:
                return Read((Shop_Get_List_response)value, source);
            case 440:
                return Read((Shop_Push_response)value, source);
            case 441:
                return Read((Shop_Refresh_request)value, source);
            case 442:
                return Read((Shop_Refresh_response)value, source);
            // The six Sign types take 443 to 448. The Sign_find_double pair at 443 and 444
            // precedes Sign_find_response at 445 because d sorts before r. Sign_response at 448
            // comes last, as r follows f, g and o.
            case 443:
                return Read((Sign_find_double_request)value, source);
            case 444:
                return Read((Sign_find_double_response)value, source);
            case 445:
                return Read((Sign_find_response)value, source);
            case 446:
                return Read((Sign_get_total_reward_response)value, source);
            case 447:
                return Read((Sign_open_response)value, source);
            case 448:
                return Read((Sign_response)value, source);
            // Skill_Change_response at 449 leads the rest of the S names. After it come the nine
            // Spirit_Fam types at 450 to 458, Sprite_state_send_response at 459,
            // Success_capacity_info_response at 460 and synthesis_request at 461, which ends them.
            case 449:
                return Read((Skill_Change_response)value, source);
            case 450:
                return Read((Spirit_Fam_Battle_Auto_request)value, source);
            case 451:
                return Read((Spirit_Fam_Battle_Auto_response)value, source);
            case 452:
                return Read((Spirit_Fam_Buy_Times_request)value, source);
            case 453:
                return Read((Spirit_Fam_Look_Checkpoint_request)value, source);
            case 454:
                return Read((Spirit_Fam_Look_Checkpoint_response)value, source);
            case 455:
                return Read((Spirit_Fam_Open_response)value, source);
            case 456:
                return Read((Spirit_Fam_reward_request)value, source);
            case 457:
                return Read((Spirit_Fam_reward_response)value, source);
            case 458:
                return Read((Spirit_Fam_Target_Updata_response)value, source);
            case 459:
                return Read((Sprite_state_send_response)value, source);
            case 460:
                return Read((Success_capacity_info_response)value, source);
            case 461:
                return Read((synthesis_request)value, source);
            // The fifty-three Team types fill 462 to 514, starting with Team_Add_Robot_request at
            // 462 and ending with Team_Update_request at 514.
            case 462:
                return Read((Team_Add_Robot_request)value, source);
            case 463:
                return Read((Team_Apply_request)value, source);
            case 464:
                return Read((Team_Boss_Info_response)value, source);
            case 465:
                return Read((Team_Boss_Push_Score_response)value, source);
            case 466:
                return Read((Team_Change_Leader_request)value, source);
            case 467:
                return Read((Team_Create_response)value, source);
            case 468:
                return Read((Team_Force_Leave_request)value, source);
            case 469:
                return Read((Team_Get_Applys_response)value, source);
            case 470:
                return Read((Team_Get_Hp_response)value, source);
            case 471:
                return Read((Team_Get_Invites_response)value, source);
            case 472:
                return Read((Team_Get_Pos_response)value, source);
            case 473:
                return Read((Team_Get_TeamInfo_response)value, source);
            case 474:
                return Read((Team_Get_Teams_response)value, source);
            // The twenty-one Team_Hall types at 475 to 495 sit inside the Team block. They fall
            // between Team_Get_Teams_response at 474 and Team_Handle_Apply_request at 496 because
            // l sorts before n.
            case 475:
                return Read((Team_Hall_Apply_request)value, source);
            case 476:
                return Read((Team_Hall_Apply_response)value, source);
            case 477:
                return Read((Team_Hall_Big_Secret_Place_change_object_id_request)value, source);
            case 478:
                return Read((Team_Hall_Big_Secret_Place_change_object_id_response)value, source);
            case 479:
                return Read((Team_Hall_Create_request)value, source);
            case 480:
                return Read((Team_Hall_Create_response)value, source);
            case 481:
                return Read((Team_Hall_Force_Leave_request)value, source);
            case 482:
                return Read((Team_Hall_Get_TeamInfo_response)value, source);
            case 483:
                return Read((Team_Hall_Get_Teams_request)value, source);
            case 484:
                return Read((Team_Hall_Get_Teams_response)value, source);
            case 485:
                return Read((Team_Hall_Handle_Invite_request)value, source);
            case 486:
                return Read((Team_Hall_Handle_Invite_response)value, source);
            case 487:
                return Read((Team_Hall_Invite_request)value, source);
            case 488:
                return Read((Team_Hall_Match_request)value, source);
            case 489:
                return Read((Team_Hall_Match_response)value, source);
            case 490:
                return Read((Team_Hall_Push_Add_response)value, source);
            case 491:
                return Read((Team_Hall_Push_Change_Leader_response)value, source);
            case 492:
                return Read((Team_Hall_Push_Del_response)value, source);
            case 493:
                return Read((Team_Hall_Push_Invite_response)value, source);
            case 494:
                return Read((Team_Hall_Quick_request)value, source);
            case 495:
                return Read((Team_Hall_Quick_response)value, source);
            case 496:
                return Read((Team_Handle_Apply_request)value, source);
            case 497:
                return Read((Team_Handle_Invite_request)value, source);
            case 498:
                return Read((Team_Handle_Invite_response)value, source);
            case 499:
                return Read((Team_Handle_Leader_Apply_request)value, source);
            case 500:
                return Read((Team_Invite_request)value, source);
            case 501:
                return Read((Team_Leader_Follow_request)value, source);
            case 502:
                return Read((Team_Like_request)value, source);
            case 503:
                return Read((Team_Member_Follow_request)value, source);
            // The nine Team_Push responses take 504 to 512. Team_Push_Invite_Leader_response at
            // 509 comes before Team_Push_Invite_response at 510 because l sorts before r.
            case 504:
                return Read((Team_Push_Add_response)value, source);
            case 505:
                return Read((Team_Push_Apply_response)value, source);
            case 506:
                return Read((Team_Push_Change_Leader_response)value, source);
            case 507:
                return Read((Team_Push_Del_response)value, source);
            case 508:
                return Read((Team_Push_Follow_Change_response)value, source);
            case 509:
                return Read((Team_Push_Invite_Leader_response)value, source);
            case 510:
                return Read((Team_Push_Invite_response)value, source);
            case 511:
                return Read((Team_Push_Status_response)value, source);
            case 512:
                return Read((Team_Push_Update_response)value, source);
            case 513:
                return Read((Team_Tower_Of_BattleGod_Info_response)value, source);
            case 514:
                return Read((Team_Update_request)value, source);
            // title at 515 follows the Team names because e sorts before i. top_reward_request,
            // tower_info_response, Train_save_request, the two Treasure types and
            // Trigger_Buff_request take 516 to 521, with lower-case and capitalised names mixed by
            // spelling alone.
            case 515:
                return Read((title)value, source);
            case 516:
                return Read((top_reward_request)value, source);
            case 517:
                return Read((tower_info_response)value, source);
            case 518:
                return Read((Train_save_request)value, source);
            case 519:
                return Read((Treasure_reward_response)value, source);
            case 520:
                return Read((Treasure_Team_CD_response)value, source);
            case 521:
                return Read((Trigger_Buff_request)value, source);
            // The seven Update_ names at 522 to 528 come before UpdateRoleBanshengEle_response at
            // 529 and the UpdateSpriteCamp pair at 530 and 531, because the underscore sorts
            // before a letter.
            case 522:
                return Read((Update_Effect_SkillLv_response)value, source);
            case 523:
                return Read((Update_Enmity_response)value, source);
            case 524:
                return Read((Update_exp_response)value, source);
            case 525:
                return Read((Update_monster_target_request)value, source);
            case 526:
                return Read((Update_monster_target_response)value, source);
            case 527:
                return Read((Update_position_request)value, source);
            case 528:
                return Read((Update_position_response)value, source);
            case 529:
                return Read((UpdateRoleBanshengEle_response)value, source);
            case 530:
                return Read((UpdateSpriteCamp_request)value, source);
            case 531:
                return Read((UpdateSpriteCamp_response)value, source);
            // UserInfo at 532, UserItemInfo at 533 and UseSkill_Front_request at 534 end the U
            // names. UserInfo precedes UserItemInfo since n sorts before t, and UseSkill follows
            // both since r sorts before s.
            case 532:
                return Read((UserInfo)value, source);
            case 533:
                return Read((UserItemInfo)value, source);
            case 534:
                return Read((UseSkill_Front_request)value, source);
            // VIP_Buy_Gift_request and VIP_Charge_response take 535 and 536, the only V names.
            case 535:
                return Read((VIP_Buy_Gift_request)value, source);
            case 536:
                return Read((VIP_Charge_response)value, source);
            // The nine War_arena types run from 537 to 545. War_arena_get_falg_kill_info_response
            // at 538 comes ahead of War_arena_get_flag_info_response at 539 because a sorts before
            // l. War_King_Fight_Info_response follows at 546.
            case 537:
                return Read((War_arena_battle_info_response)value, source);
            case 538:
                return Read((War_arena_get_falg_kill_info_response)value, source);
            case 539:
                return Read((War_arena_get_flag_info_response)value, source);
            case 540:
                return Read((War_arena_get_flag_update_response)value, source);
            case 541:
                return Read((War_arena_get_in_request)value, source);
            case 542:
                return Read((War_arena_get_out_request)value, source);
            case 543:
                return Read((War_arena_kill_info_response)value, source);
            case 544:
                return Read((War_arena_open)value, source);
            case 545:
                return Read((War_arena_other_info_response)value, source);
            case 546:
                return Read((War_King_Fight_Info_response)value, source);
            // Welfare_level_get_reward_request and Welfare_open_response take 547 and 548, and the
            // eight World_Boss types take 549 to 556. worship_request at 557 follows them because
            // l sorts before s.
            case 547:
                return Read((Welfare_level_get_reward_request)value, source);
            case 548:
                return Read((Welfare_open_response)value, source);
            case 549:
                return Read((World_Boss_Index_Info_request)value, source);
            case 550:
                return Read((World_Boss_Index_Info_response)value, source);
            case 551:
                return Read((World_Boss_Push_Score_response)value, source);
            case 552:
                return Read((World_Boss_Rank_request)value, source);
            case 553:
                return Read((World_Boss_Rank_response)value, source);
            case 554:
                return Read((World_Boss_Reward_Info_request)value, source);
            case 555:
                return Read((World_Boss_Reward_Info_response)value, source);
            case 556:
                return Read((World_Boss_Reward_request)value, source);
            case 557:
                return Read((worship_request)value, source);
            // ZhaoHuanEleDeadCd_response at 558 precedes the eleven Zodiac types at 559 to 569
            // because h sorts before o. Inside that block, Zodiac_open_rank_response at 565 comes
            // before Zodiac_open_response at 566, which comes before
            // Zodiac_open_score_reward_response at 567.
            case 558:
                return Read((ZhaoHuanEleDeadCd_response)value, source);
            case 559:
                return Read((Zodiac_buff_response)value, source);
            case 560:
                return Read((Zodiac_buy_buff_request)value, source);
            case 561:
                return Read((Zodiac_get_reward_request)value, source);
            case 562:
                return Read((Zodiac_open_hide_box_request)value, source);
            case 563:
                return Read((Zodiac_open_hide_box_response)value, source);
            case 564:
                return Read((Zodiac_open_normal_box_response)value, source);
            case 565:
                return Read((Zodiac_open_rank_response)value, source);
            case 566:
                return Read((Zodiac_open_response)value, source);
            case 567:
                return Read((Zodiac_open_score_reward_response)value, source);
            case 568:
                return Read((Zodiac_quickly_hide_box_response)value, source);
            // Zodiac_quickly_sure_response at 569 follows Zodiac_quickly_hide_box_response at 568
            // because h sorts before s, and no case lies above it.
            case 569:
                return Read((Zodiac_quickly_sure_response)value, source);
        }
        // Reached only when key matches no case, such as a negative key or one above 569. Nothing
        // is consumed from source on this path, so the reader position is left unchanged.
        return null;
    }
}
