public sealed partial class MProtoBufSerializer: ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one boxed object by turning the integer key into a fixed compile-time type. The
    /// case chosen by the key casts value to one PBMessage type, and that static type decides which
    /// Write overload runs, with the same dest writer passed along. Nothing is returned and all
    /// output goes into dest; this method neither creates, flushes nor closes dest, so the caller
    /// keeps it. protobuf-net's TypeModel calls this hook with a key for the value's type, so key
    /// and value have to agree or the cast fails.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
    {
        // The switch has no default branch. A key outside 0 to 569, such as -1 or 570, matches no
        // case, and the method returns without writing anything and without throwing, so the
        // caller sees no error for it. Keys inside the range are never compared with the runtime
        // type of value beforehand. The cast in the matching case is the only type check, and a
        // mismatch throws InvalidCastException before that case's Write is entered.
        switch (key)
        {
            // Keys run without gaps from 0 to 569, 570 cases in all. The cases follow the type
            // names in alphabetical order that ignores letter case and puts an underscore ahead of
            // any letter, so key 0 is simply the first name in that order. A key is a position in
            // this list and is not stored on the type. A key counted from a different list would
            // land on a neighbouring case, where the cast throws instead of writing the wrong
            // type.
            case 0:
                // How each cast behaves: for a class type, an object of that class or of a class
                // derived from it passes. A null value also passes and reaches Write as null, so
                // handling of null is left to the overload. An object of an unrelated type throws
                // InvalidCastException here; an Ap_request sent with key 0 fails at this line, and
                // dest is left as it was before the call.
                Write((PBMessage.Activity_Panel_Open_request)value, dest);
                // Every case ends in break. C# rejects a case whose code runs on into the next
                // label, so one call performs at most one Write, and a key can never cause two
                // objects to be written.
                break;
            case 1:
                // Keys 0 and 1 show a pairing that recurs through the list. Names that are the
                // same apart from a final request or response put request first, because req comes
                // before res, so the request takes the lower key. The same split gives
                // Login_request 253 and Login_response 254, and World_Boss_Rank_request 552 and
                // World_Boss_Rank_response 553.
                Write((PBMessage.Activity_Panel_Open_response)value, dest);
                break;
            case 2:
                Write((PBMessage.Activity_Push_Status_response)value, dest);
                break;
            case 3:
                Write((PBMessage.Activity_Rank_Info_request)value, dest);
                break;
            case 4:
                // Keys 4 to 8 are ordered by the word after Activity_Rank_: Info (4), Item (5),
                // List (6), Reward (7), Sava (8). The suffix counts only when everything before it
                // is equal. Related request and response types therefore need not have
                // neighbouring keys: Activity_Rank_Reward_request is 7 and no
                // Activity_Rank_Reward_response appears anywhere in the list.
                Write((PBMessage.Activity_Rank_Info_response)value, dest);
                break;
            case 5:
                Write((PBMessage.Activity_Rank_Item_Sava)value, dest);
                break;
            case 6:
                Write((PBMessage.Activity_Rank_List_response)value, dest);
                break;
            case 7:
                Write((PBMessage.Activity_Rank_Reward_request)value, dest);
                break;
            case 8:
                Write((PBMessage.Activity_Rank_Sava)value, dest);
                break;
            case 9:
                Write((PBMessage.Add_black_friend_request)value, dest);
                break;
            case 10:
                // Add_black_friend_request (9) comes before Add_Buff_response (10) because case is
                // ignored: black against Buff compares l with u. A plain ordinal comparison would
                // rank the capital B of Buff below the lowercase b of black and swap these two
                // keys. Add_skills_response (11) and Add_TempFriend_request (12) follow by s
                // before T.
                Write((PBMessage.Add_Buff_response)value, dest);
                break;
            case 11:
                Write((PBMessage.Add_skills_response)value, dest);
                break;
            case 12:
                Write((PBMessage.Add_TempFriend_request)value, dest);
                break;
            case 13:
                Write((PBMessage.Add_times_info_response)value, dest);
                break;
            case 14:
                Write((PBMessage.Add_times_response)value, dest);
                break;
            case 15:
                Write((PBMessage.Agree_AddFriend_request)value, dest);
                break;
            case 16:
                Write((PBMessage.AI_Action_Synchronize_request)value, dest);
                break;
            case 17:
                Write((PBMessage.AI_Action_Synchronize_response)value, dest);
                break;
            case 18:
                // all_title_response (18) sits between AI_Action_Synchronize_response (17) and
                // Ap_request (19). A lowercase first letter does not move a name into a separate
                // group after the capitalised ones: al falls between AI and Ap when case is
                // ignored, so AI, all and Ap follow i, l, p.
                Write((PBMessage.all_title_response)value, dest);
                break;
            case 19:
                Write((PBMessage.Ap_request)value, dest);
                break;
            case 20:
                Write((PBMessage.Ap_response)value, dest);
                break;
            case 21:
                Write((PBMessage.arena_open_response)value, dest);
                break;
            case 22:
                Write((PBMessage.arena_rank_response)value, dest);
                break;
            case 23:
                Write((PBMessage.arena_sign_request)value, dest);
                break;
            case 24:
                // Keys 24 to 32 hold the names that start with B. bag_goodsSplit_request (27)
                // follows Bag_goods_resolve_response (26). After the shared bag_goods the
                // underscore of _resolve meets the S of Split, and the underscore sorts first. The
                // lowercase b of bag does not matter either way.
                Write((PBMessage.Bag_arrange_request)value, dest);
                break;
            case 25:
                Write((PBMessage.Bag_goods_resolve_request)value, dest);
                break;
            case 26:
                Write((PBMessage.Bag_goods_resolve_response)value, dest);
                break;
            case 27:
                Write((PBMessage.bag_goodsSplit_request)value, dest);
                break;
            case 28:
                Write((PBMessage.battle_history_response)value, dest);
                break;
            case 29:
                Write((PBMessage.Big_secret_place_battle_info_response)value, dest);
                break;
            case 30:
                Write((PBMessage.Big_secret_place_go_to_next_map_response)value, dest);
                break;
            case 31:
                Write((PBMessage.Big_secret_place_info_response)value, dest);
                break;
            case 32:
                Write((PBMessage.Buy_Times_request)value, dest);
                break;
            case 33:
                // Keys 33 to 58 hold the C names. Change_PkModel_request (35) and
                // Change_PkModel_response (36) are followed by change_title_request (37), because
                // PkModel against title compares p with t whatever the case. Change comes before
                // Charge since n precedes r, which puts keys 34 to 37 ahead of the Charge run at
                // 38 to 42.
                Write((PBMessage.Call_Monster_request)value, dest);
                break;
            case 34:
                Write((PBMessage.Change_Auto_request)value, dest);
                break;
            case 35:
                Write((PBMessage.Change_PkModel_request)value, dest);
                break;
            case 36:
                Write((PBMessage.Change_PkModel_response)value, dest);
                break;
            case 37:
                Write((PBMessage.change_title_request)value, dest);
                break;
            case 38:
                // Charge_activity_icon_response (38) comes before Charge_activity_request (39) and
                // Charge_activity_response (40). icon, request and response are compared letter by
                // letter: i precedes r, and after the shared re the q of request precedes the s of
                // response. The order of the last word decides the key, whatever the suffix is.
                Write((PBMessage.Charge_activity_icon_response)value, dest);
                break;
            case 39:
                Write((PBMessage.Charge_activity_request)value, dest);
                break;
            case 40:
                Write((PBMessage.Charge_activity_response)value, dest);
                break;
            case 41:
                Write((PBMessage.Charge_First_Info_response)value, dest);
                break;
            case 42:
                Write((PBMessage.Charge_Get_Card_response)value, dest);
                break;
            case 43:
                // The Chat run, keys 43 to 48, comes after Charge (38 to 42) because char and chat
                // differ at r against t. Inside the run, Chat_Get_Info_request (43) and
                // Chat_Get_Info_response (44) come first, then Not_Red (45) and World (46) under
                // Chat_Get_, then Receive (47) and Send (48).
                Write((PBMessage.Chat_Get_Info_request)value, dest);
                break;
            case 44:
                Write((PBMessage.Chat_Get_Info_response)value, dest);
                break;
            case 45:
                Write((PBMessage.Chat_Get_Not_Red_response)value, dest);
                break;
            case 46:
                Write((PBMessage.Chat_Get_World_response)value, dest);
                break;
            case 47:
                Write((PBMessage.Chat_Receive_request)value, dest);
                break;
            case 48:
                Write((PBMessage.Chat_Send_response)value, dest);
                break;
            case 49:
                Write((PBMessage.Check_Skill_Move_request)value, dest);
                break;
            case 50:
                // Click_FuncMoveNpc_request (50) comes before Click_FunctionNpc_request (51). Both
                // share Click_Func, and the next letters, M against t, decide the order.
                // Check_Skill_Move_request (49) comes before both since e precedes l in the third
                // letter.
                Write((PBMessage.Click_FuncMoveNpc_request)value, dest);
                break;
            case 51:
                Write((PBMessage.Click_FunctionNpc_request)value, dest);
                break;
            case 52:
                Write((PBMessage.Color)value, dest);
                break;
            case 53:
                Write((PBMessage.Container_refresh_response)value, dest);
                break;
            case 54:
                Write((PBMessage.Create_Monster_request)value, dest);
                break;
            case 55:
                Write((PBMessage.create_Role_request)value, dest);
                break;
            case 56:
                Write((PBMessage.create_Role_response)value, dest);
                break;
            case 57:
                // CurveForShaderData (57) and CurveKeyframe (58) close the C names. After the
                // shared Curve, F precedes K. The next case, DeductHpEvent at 59, opens the D
                // names.
                Write((PBMessage.CurveForShaderData)value, dest);
                break;
            case 58:
                Write((PBMessage.CurveKeyframe)value, dest);
                break;
            case 59:
                // Keys 59 to 81 hold the D names. del_Role_request (60) and del_Role_response (61)
                // come before Delete_friend_request (62). At the fourth character the underscore
                // after del meets the e of Delete, and the underscore sorts first, so both
                // del_Role cases fall between DeductHpEvent (59) and Delete_friend_request.
                Write((PBMessage.DeductHpEvent)value, dest);
                break;
            case 60:
                Write((PBMessage.del_Role_request)value, dest);
                break;
            case 61:
                Write((PBMessage.del_Role_response)value, dest);
                break;
            case 62:
                Write((PBMessage.Delete_friend_request)value, dest);
                break;
            case 63:
                Write((PBMessage.Depot_operation_request)value, dest);
                break;
            case 64:
                Write((PBMessage.Devil_Leader_Award_request)value, dest);
                break;
            case 65:
                Write((PBMessage.Devil_Leader_Award_response)value, dest);
                break;
            case 66:
                Write((PBMessage.Devil_Panel_Open)value, dest);
                break;
            case 67:
                Write((PBMessage.Dia_to_gold_request)value, dest);
                break;
            case 68:
                Write((PBMessage.Dia_to_gold_response)value, dest);
                break;
            case 69:
                // Do_Draw_request (69) and Do_draw_response (70) differ in the case of the D in
                // Draw as well as in the final word. Case is ignored, so only request against
                // response separates them, and the request takes the lower key, as elsewhere in
                // the list. The Draw names that follow, 71 to 75, come after Do because o precedes
                // r.
                Write((PBMessage.Do_Draw_request)value, dest);
                break;
            case 70:
                Write((PBMessage.Do_draw_response)value, dest);
                break;
            case 71:
                Write((PBMessage.Draw_friend_tili_request)value, dest);
                break;
            case 72:
                Write((PBMessage.Draw_Open_response)value, dest);
                break;
            case 73:
                Write((PBMessage.Draw_seven_Open_response)value, dest);
                break;
            case 74:
                Write((PBMessage.Draw_seven_request)value, dest);
                break;
            case 75:
                Write((PBMessage.Draw_seven_response)value, dest);
                break;
            case 76:
                Write((PBMessage.Drop_push_response)value, dest);
                break;
            case 77:
                // The Duplicate run, 77 to 81, is ordered by the word after Duplicate_: Action,
                // Enter, Having, Result, Touch. Drop_push_response (76) comes just before it
                // because Dro precedes Du.
                Write((PBMessage.Duplicate_Action_request)value, dest);
                break;
            case 78:
                Write((PBMessage.Duplicate_Enter_request)value, dest);
                break;
            case 79:
                Write((PBMessage.Duplicate_Having_Time_response)value, dest);
                break;
            case 80:
                Write((PBMessage.Duplicate_Result_response)value, dest);
                break;
            case 81:
                Write((PBMessage.Duplicate_Touch_Action_request)value, dest);
                break;
            case 82:
                // Keys 82 to 116 hold the E names. Ele_gift and Ele_Tujian, keys 82 to 87, come
                // before every Elemental name, 88 to 101. After Ele, the underscore of Ele_ sorts
                // ahead of the m of Elemental. Within Ele_Tujian, Fetter (84, 85), Open (86) and
                // upExp (87) follow F, O, u.
                Write((PBMessage.Ele_gift_info_response)value, dest);
                break;
            case 83:
                Write((PBMessage.Ele_gift_reward_request)value, dest);
                break;
            case 84:
                Write((PBMessage.Ele_Tujian_Fetter_Uplevel_request)value, dest);
                break;
            case 85:
                Write((PBMessage.Ele_Tujian_Fetter_Uplevel_response)value, dest);
                break;
            case 86:
                Write((PBMessage.Ele_Tujian_Open_response)value, dest);
                break;
            case 87:
                Write((PBMessage.Ele_Tujian_upExp_response)value, dest);
                break;
            case 88:
                Write((PBMessage.Elemental_add_exp_request)value, dest);
                break;
            case 89:
                Write((PBMessage.Elemental_add_exp_response)value, dest);
                break;
            case 90:
                Write((PBMessage.Elemental_add_fighting_request)value, dest);
                break;
            case 91:
                Write((PBMessage.Elemental_cancel_fighting_request)value, dest);
                break;
            case 92:
                Write((PBMessage.Elemental_create_add_request)value, dest);
                break;
            case 93:
                Write((PBMessage.Elemental_create_add_response)value, dest);
                break;
            case 94:
                Write((PBMessage.Elemental_Forget_Skill_request)value, dest);
                break;
            case 95:
                Write((PBMessage.Elemental_Inherit_request)value, dest);
                break;
            case 96:
                Write((PBMessage.Elemental_skill_pool_add_request)value, dest);
                break;
            case 97:
                Write((PBMessage.Elemental_studySkill_request)value, dest);
                break;
            case 98:
                // Elemental_Talend_Start_request (98) and Elemental_Talend_Up_request (99) come
                // before Elemental_upRank_request (100) and Elemental_upStar_request (101). Talend
                // against upRank compares t with u regardless of case. The two up names then split
                // on R against S.
                Write((PBMessage.Elemental_Talend_Start_request)value, dest);
                break;
            case 99:
                Write((PBMessage.Elemental_Talend_Up_request)value, dest);
                break;
            case 100:
                Write((PBMessage.Elemental_upRank_request)value, dest);
                break;
            case 101:
                Write((PBMessage.Elemental_upStar_request)value, dest);
                break;
            case 102:
                // EnterEyeshotMsg_response (102) and EnterSceneOK_response (103) follow the
                // Elemental names because the second letter n comes after l. Between the two of
                // them, Eyeshot precedes SceneOK by E against S.
                Write((PBMessage.EnterEyeshotMsg_response)value, dest);
                break;
            case 103:
                Write((PBMessage.EnterSceneOK_response)value, dest);
                break;
            case 104:
                Write((PBMessage.Equip_exchange_draw_request)value, dest);
                break;
            case 105:
                Write((PBMessage.Equip_exchange_draw_response)value, dest);
                break;
            case 106:
                Write((PBMessage.Equip_open_hole_request)value, dest);
                break;
            case 107:
                Write((PBMessage.Equip_qianghua_request)value, dest);
                break;
            case 108:
                Write((PBMessage.Equip_qianghua_response)value, dest);
                break;
            case 109:
                Write((PBMessage.Equip_take_off_request)value, dest);
                break;
            case 110:
                Write((PBMessage.Equip_take_on_request)value, dest);
                break;
            case 111:
                Write((PBMessage.Equip_upstar_request)value, dest);
                break;
            case 112:
                Write((PBMessage.Equip_upstar_response)value, dest);
                break;
            case 113:
                // Equip_xilian_response (114) comes before EquipHole_remove_request (115) because
                // the underscore after Equip sorts ahead of H. Plain ordinal comparison would
                // reverse this: there H, at 0x48, is below the underscore at 0x5F, which would put
                // EquipHole first and shift both keys by one.
                Write((PBMessage.Equip_xilian_request)value, dest);
                break;
            case 114:
                Write((PBMessage.Equip_xilian_response)value, dest);
                break;
            case 115:
                Write((PBMessage.EquipHole_remove_request)value, dest);
                break;
            case 116:
                Write((PBMessage.EquipHole_set_stone_request)value, dest);
                break;
            case 117:
                // Keys 117 to 140 hold the F names. Field_boss_info_response (126) comes before
                // Field_Boss_Rank (127): boss and Boss compare equal, then info precedes Rank.
                // FightAction_response (128) follows all Field names because e precedes g in the
                // third letter.
                Write((PBMessage.Fashion_Buy_request)value, dest);
                break;
            case 118:
                Write((PBMessage.Fashion_Get_All_response)value, dest);
                break;
            case 119:
                Write((PBMessage.Fashion_Take_Off_request)value, dest);
                break;
            case 120:
                Write((PBMessage.Fashion_Take_On_request)value, dest);
                break;
            case 121:
                Write((PBMessage.Fashion_Update_response)value, dest);
                break;
            case 122:
                Write((PBMessage.Fast_capacity_request)value, dest);
                break;
            case 123:
                Write((PBMessage.Field_boss_final_reward_info_response)value, dest);
                break;
            case 124:
                Write((PBMessage.Field_boss_go_to_boss_request)value, dest);
                break;
            case 125:
                Write((PBMessage.Field_boss_hurt_info_response)value, dest);
                break;
            case 126:
                Write((PBMessage.Field_boss_info_response)value, dest);
                break;
            case 127:
                Write((PBMessage.Field_Boss_Rank)value, dest);
                break;
            case 128:
                Write((PBMessage.FightAction_response)value, dest);
                break;
            case 129:
                Write((PBMessage.Find_add_friend_response)value, dest);
                break;
            case 130:
                Write((PBMessage.Find_friend_by_idName_request)value, dest);
                break;
            case 131:
                Write((PBMessage.Find_friend_by_idName_response)value, dest);
                break;
            case 132:
                Write((PBMessage.Find_Near_Monster_response)value, dest);
                break;
            case 133:
                // Flash_sale_buy_request (133), Flash_sale_buy_response (134) and
                // Flash_sale_info_response (135) all come before FlashSaleInfo (136). After Flash,
                // the underscore sorts ahead of the S of SaleInfo, so every Flash_ name takes a
                // lower key than FlashSaleInfo.
                Write((PBMessage.Flash_sale_buy_request)value, dest);
                break;
            case 134:
                Write((PBMessage.Flash_sale_buy_response)value, dest);
                break;
            case 135:
                Write((PBMessage.Flash_sale_info_response)value, dest);
                break;
            case 136:
                Write((PBMessage.FlashSaleInfo)value, dest);
                break;
            case 137:
                Write((PBMessage.Forge_request)value, dest);
                break;
            case 138:
                Write((PBMessage.Forge_response)value, dest);
                break;
            case 139:
                Write((PBMessage.Function_Push_Remove_response)value, dest);
                break;
            case 140:
                // fund_response (140) follows Function_Push_Remove_response (139). After fun, the
                // c of Function precedes the d of fund, so the lowercase initial leaves
                // fund_response in its alphabetical place, the last of the F names, and does not
                // send it to the end of the list.
                Write((PBMessage.fund_response)value, dest);
                break;
            case 141:
                // Keys 141 to 233 hold the G names, 93 cases, the largest run for one letter.
                // Guild names alone take 167 to 233, 67 cases. Get_bag_request (141) and
                // Get_bag_response (142) come before Get_Cdk_request (143) since b precedes C once
                // case is ignored.
                Write((PBMessage.Get_bag_request)value, dest);
                break;
            case 142:
                Write((PBMessage.Get_bag_response)value, dest);
                break;
            case 143:
                Write((PBMessage.Get_Cdk_request)value, dest);
                break;
            case 144:
                Write((PBMessage.Get_Cdk_response)value, dest);
                break;
            case 145:
                // get_charge_reward_request (145) falls between Get_Cdk_response (144) and
                // Get_elemental_info_request (146). Cdk against charge compares d with h, and
                // charge against elemental compares c with e. Both pairs are settled at a letter
                // where case plays no part.
                Write((PBMessage.get_charge_reward_request)value, dest);
                break;
            case 146:
                Write((PBMessage.Get_elemental_info_request)value, dest);
                break;
            case 147:
                Write((PBMessage.Get_elemental_info_response)value, dest);
                break;
            case 148:
                // Get_elemental_info_request (146) and Get_elemental_info_response (147) come
                // before Get_Elementals_response (148). After the shared Get_elemental, the
                // underscore of _info sorts ahead of the s of Elementals.
                Write((PBMessage.Get_Elementals_response)value, dest);
                break;
            case 149:
                Write((PBMessage.Get_equipslot_response)value, dest);
                break;
            case 150:
                Write((PBMessage.Get_friend_list_request)value, dest);
                break;
            case 151:
                Write((PBMessage.Get_friend_list_response)value, dest);
                break;
            case 152:
                Write((PBMessage.get_fund_reward_request)value, dest);
                break;
            case 153:
                Write((PBMessage.Get_online_reward_request)value, dest);
                break;
            case 154:
                Write((PBMessage.Get_Reward_Back_request)value, dest);
                break;
            case 155:
                // get_role_info_in_rank_request (155) and get_role_info_in_rank_response (156)
                // come before Get_role_info_request (157). After the shared get_role_info_, in
                // precedes re. Get_Role_Simple_Info_request (159) comes next because i precedes S
                // after get_role_.
                Write((PBMessage.get_role_info_in_rank_request)value, dest);
                break;
            case 156:
                Write((PBMessage.get_role_info_in_rank_response)value, dest);
                break;
            case 157:
                Write((PBMessage.Get_role_info_request)value, dest);
                break;
            case 158:
                Write((PBMessage.Get_role_info_response)value, dest);
                break;
            case 159:
                Write((PBMessage.Get_Role_Simple_Info_request)value, dest);
                break;
            case 160:
                Write((PBMessage.Get_Role_Simple_Info_response)value, dest);
                break;
            case 161:
                Write((PBMessage.get_score_request)value, dest);
                break;
            case 162:
                Write((PBMessage.Give_friend_tili_request)value, dest);
                break;
            case 163:
                // gm_request (163) comes before GMMessageCode (164). After gm, the underscore
                // sorts ahead of the M of Message, and the difference in case between gm and GM
                // plays no part. Goods_sell_request (165) follows by m before o.
                Write((PBMessage.gm_request)value, dest);
                break;
            case 164:
                Write((PBMessage.GMMessageCode)value, dest);
                break;
            case 165:
                Write((PBMessage.Goods_sell_request)value, dest);
                break;
            case 166:
                Write((PBMessage.Guide_Get_Record_request)value, dest);
                break;
            case 167:
                Write((PBMessage.Guild_Appoint_request)value, dest);
                break;
            case 168:
                // Guild_Battle (168) comes before every Guild_Battle_ name, 169 to 183, because a
                // name that is a whole prefix of another sorts first. Within Guild_Battle_, the
                // King names, 178 to 180, fall between kill (177) and Push (181, 182): kill
                // precedes King because l precedes n.
                Write((PBMessage.Guild_Battle)value, dest);
                break;
            case 169:
                Write((PBMessage.Guild_Battle_Apply_request)value, dest);
                break;
            case 170:
                Write((PBMessage.Guild_Battle_Army_Info)value, dest);
                break;
            case 171:
                Write((PBMessage.Guild_Battle_Army_response)value, dest);
                break;
            case 172:
                Write((PBMessage.Guild_Battle_Fight_Info_response)value, dest);
                break;
            case 173:
                Write((PBMessage.Guild_Battle_Handle_Army_request)value, dest);
                break;
            case 174:
                Write((PBMessage.Guild_Battle_Index_Info_response)value, dest);
                break;
            case 175:
                Write((PBMessage.Guild_Battle_Info_request)value, dest);
                break;
            case 176:
                Write((PBMessage.Guild_Battle_Info_response)value, dest);
                break;
            case 177:
                Write((PBMessage.Guild_Battle_kill_info_response)value, dest);
                break;
            case 178:
                Write((PBMessage.Guild_Battle_King_Fight_Info_response)value, dest);
                break;
            case 179:
                Write((PBMessage.Guild_Battle_King_kill_info_response)value, dest);
                break;
            case 180:
                Write((PBMessage.Guild_Battle_King_Score_Update_response)value, dest);
                break;
            case 181:
                Write((PBMessage.Guild_Battle_Push_Apply_response)value, dest);
                break;
            case 182:
                Write((PBMessage.Guild_Battle_Push_Cancel_response)value, dest);
                break;
            case 183:
                Write((PBMessage.Guild_Battle_Reward_response)value, dest);
                break;
            case 184:
                // Guild_Be_Quit_request (184) follows the whole Guild_Battle run because Ba
                // against Be compares a with e. Guild_Build_Info_response (185) comes next since e
                // precedes u.
                Write((PBMessage.Guild_Be_Quit_request)value, dest);
                break;
            case 185:
                Write((PBMessage.Guild_Build_Info_response)value, dest);
                break;
            case 186:
                Write((PBMessage.Guild_Create_request)value, dest);
                break;
            case 187:
                Write((PBMessage.Guild_Donate_request)value, dest);
                break;
            case 188:
                Write((PBMessage.Guild_Dup_Info_response)value, dest);
                break;
            case 189:
                Write((PBMessage.Guild_Dup_Push_Score_response)value, dest);
                break;
            case 190:
                Write((PBMessage.Guild_Dup_Rank_request)value, dest);
                break;
            case 191:
                Write((PBMessage.Guild_Dup_Rank_response)value, dest);
                break;
            case 192:
                Write((PBMessage.Guild_Ele_All_Info_response)value, dest);
                break;
            case 193:
                Write((PBMessage.Guild_Ele_Flag_request)value, dest);
                break;
            case 194:
                Write((PBMessage.Guild_Ele_Get_Info_request)value, dest);
                break;
            case 195:
                Write((PBMessage.Guild_Ele_Get_Info_response)value, dest);
                break;
            case 196:
                Write((PBMessage.Guild_Ele_Speed_Up_request)value, dest);
                break;
            case 197:
                Write((PBMessage.Guild_Ele_Speed_Up_response)value, dest);
                break;
            case 198:
                Write((PBMessage.Guild_Ele_Unclock_request)value, dest);
                break;
            case 199:
                Write((PBMessage.Guild_Ele_Up_request)value, dest);
                break;
            case 200:
                // The Guild_Get_ names take keys 200 to 212, ordered by the next word: Detail,
                // Hopes, Info, Invite_List, List, Logs, Member_List, Missions, Rank, Skill_Info.
                // Info precedes Invite at f against v, and List precedes Logs at i against o.
                // Detail and Rank each have a request and a response, at 200 and 201 and at 210
                // and 211.
                Write((PBMessage.Guild_Get_Detail_request)value, dest);
                break;
            case 201:
                Write((PBMessage.Guild_Get_Detail_response)value, dest);
                break;
            case 202:
                Write((PBMessage.Guild_Get_Hopes_response)value, dest);
                break;
            case 203:
                Write((PBMessage.Guild_Get_Info_response)value, dest);
                break;
            case 204:
                Write((PBMessage.Guild_Get_Invite_List_response)value, dest);
                break;
            case 205:
                Write((PBMessage.Guild_Get_List_request)value, dest);
                break;
            case 206:
                Write((PBMessage.Guild_Get_List_response)value, dest);
                break;
            case 207:
                Write((PBMessage.Guild_Get_Logs_response)value, dest);
                break;
            case 208:
                Write((PBMessage.Guild_Get_Member_List_response)value, dest);
                break;
            case 209:
                Write((PBMessage.Guild_Get_Missions_response)value, dest);
                break;
            case 210:
                Write((PBMessage.Guild_Get_Rank_request)value, dest);
                break;
            case 211:
                Write((PBMessage.Guild_Get_Rank_response)value, dest);
                break;
            case 212:
                Write((PBMessage.Guild_Get_Skill_Info_response)value, dest);
                break;
            case 213:
                Write((PBMessage.Guild_Handle_Invite_request)value, dest);
                break;
            case 214:
                Write((PBMessage.Guild_Hope_Record_request)value, dest);
                // Guild_Hope_Record_request (214) and Guild_Hope_Record_response (215) come before
                // Guild_Hope_request (216), since Record against request compares c with q.
                // Guild_Hope_Send_request (217) follows at r against s, so one request name sits
                // between the Record pair and the Send name.
                break;
            case 215:
                Write((PBMessage.Guild_Hope_Record_response)value, dest);
                break;
            case 216:
                Write((PBMessage.Guild_Hope_request)value, dest);
                break;
            case 217:
                Write((PBMessage.Guild_Hope_Send_request)value, dest);
                break;
            case 218:
                Write((PBMessage.Guild_Invite_Cancel_request)value, dest);
                break;
            case 219:
                Write((PBMessage.Guild_Invite_request)value, dest);
                break;
            case 220:
                Write((PBMessage.Guild_Mission_Action_request)value, dest);
                break;
            case 221:
                Write((PBMessage.Guild_Mission_Unlock_request)value, dest);
                break;
            case 222:
                Write((PBMessage.Guild_Push_Log_response)value, dest);
                break;
            case 223:
                Write((PBMessage.Guild_Quick_Join_response)value, dest);
                break;
            case 224:
                Write((PBMessage.Guild_Search_request)value, dest);
                break;
            case 225:
                Write((PBMessage.Guild_Search_response)value, dest);
                break;
            case 226:
                Write((PBMessage.Guild_Send_Mail_All_request)value, dest);
                break;
            case 227:
                Write((PBMessage.Guild_Set_Condition_request)value, dest);
                break;
            case 228:
                Write((PBMessage.Guild_Shop_Buy_request)value, dest);
                break;
            case 229:
                Write((PBMessage.Guild_Tech_Up_Lv_request)value, dest);
                break;
            case 230:
                Write((PBMessage.Guild_Up_Level_request)value, dest);
                // Guild_Up_Level_request (230) comes before Guild_Update_Logo_request (231). After
                // Guild_Up, the underscore sorts ahead of the d of Update. The three Guild_Update
                // names then follow by Logo, Name, Notice, up to key 233, the last G case.
                break;
            case 231:
                Write((PBMessage.Guild_Update_Logo_request)value, dest);
                break;
            case 232:
                Write((PBMessage.Guild_Update_Name_request)value, dest);
                break;
            case 233:
                Write((PBMessage.Guild_Update_Notice_request)value, dest);
                break;
            case 234:
                Write((PBMessage.Handbook_achievement_open_response)value, dest);
                break;
            case 235:
                Write((PBMessage.Handbook_daily_open_response)value, dest);
                break;
            case 236:
                Write((PBMessage.Handbook_info_response)value, dest);
                break;
            case 237:
                Write((PBMessage.Handbook_reward_request)value, dest);
                break;
            case 238:
                Write((PBMessage.Handbook_reward_response)value, dest);
                break;
            case 239:
                Write((PBMessage.Holytotem_auto_battle_response)value, dest);
                break;
            case 240:
                Write((PBMessage.Holytotem_open_response)value, dest);
                break;
            case 241:
                Write((PBMessage.Icon_open_close_response)value, dest);
                break;
            case 242:
                Write((PBMessage.Item_use_effect_request)value, dest);
                break;
            case 243:
                Write((PBMessage.ItemContainerType)value, dest);
                break;
            case 244:
                Write((PBMessage.keepalive_response)value, dest);
                break;
            case 245:
                Write((PBMessage.King_Army_Rank_Reward_request)value, dest);
                break;
            case 246:
                Write((PBMessage.King_Get_Info_response)value, dest);
                break;
            case 247:
                Write((PBMessage.King_Get_Rank_request)value, dest);
                break;
            case 248:
                Write((PBMessage.King_Get_Rank_response)value, dest);
                break;
            case 249:
                Write((PBMessage.King_Handle_Enter_request)value, dest);
                break;
            case 250:
                Write((PBMessage.King_Push_Enter_response)value, dest);
                break;
            case 251:
                Write((PBMessage.King_Push_Other_Action_response)value, dest);
                break;
            case 252:
                Write((PBMessage.LeaveEyeshotMsg_response)value, dest);
                break;
            case 253:
                // Login_request (253) and Login_response (254) come before login_Role_request
                // (255) and login_Role_response (256). After login_, the r of request and the R of
                // Role count as equal, and the next letters, e against o, decide.
                // Lost_title_response (257) follows at g against s.
                Write((PBMessage.Login_request)value, dest);
                break;
            case 254:
                Write((PBMessage.Login_response)value, dest);
                break;
            case 255:
                Write((PBMessage.login_Role_request)value, dest);
                break;
            case 256:
                Write((PBMessage.login_Role_response)value, dest);
                break;
            case 257:
                Write((PBMessage.Lost_title_response)value, dest);
                break;
            case 258:
                // Keys 258 to 280 hold the M names. The Mail names, 258 to 262, come before the
                // Main names, 263 and 264, since l precedes n. Main_Function_Push_response (263)
                // precedes Main_Function_response (264) at P against r.
                Write((PBMessage.Mail_Delete_response)value, dest);
                break;
            case 259:
                Write((PBMessage.Mail_Get_response)value, dest);
                break;
            case 260:
                Write((PBMessage.Mail_Items_Get_request)value, dest);
                break;
            case 261:
                Write((PBMessage.Mail_Items_Get_response)value, dest);
                break;
            case 262:
                Write((PBMessage.Mail_Look_request)value, dest);
                break;
            case 263:
                Write((PBMessage.Main_Function_Push_response)value, dest);
                break;
            case 264:
                Write((PBMessage.Main_Function_response)value, dest);
                break;
            case 265:
                Write((PBMessage.Mission_Accept_request)value, dest);
                break;
            case 266:
                Write((PBMessage.Mission_Cancel_request)value, dest);
                break;
            case 267:
                Write((PBMessage.Mission_Finish_NPC_request)value, dest);
                break;
            case 268:
                Write((PBMessage.Mission_Finish_request)value, dest);
                break;
            case 269:
                Write((PBMessage.Mission_Get_List_response)value, dest);
                break;
            case 270:
                Write((PBMessage.Mission_Push_response)value, dest);
                break;
            case 271:
                Write((PBMessage.Mission_Reward_request)value, dest);
                break;
            case 272:
                Write((PBMessage.Mission_Touch_request)value, dest);
                break;
            case 273:
                Write((PBMessage.Mission_Tran_request)value, dest);
                break;
            case 274:
                Write((PBMessage.Mission_Wanted_Finish_request)value, dest);
                break;
            case 275:
                Write((PBMessage.Mission_Wanted_Info_response)value, dest);
                break;
            case 276:
                Write((PBMessage.Mission_Wanted_Reward_request)value, dest);
                // Mission_Wanted_Reward_request (276), Mission_Wanted_Reward_response (277) and
                // Mission_Wanted_Reward_Today_response (278) are ordered by the first letters that
                // differ after Reward_: req, res, Tod. The Today name comes last even though it
                // also ends in response.
                break;
            case 277:
                Write((PBMessage.Mission_Wanted_Reward_response)value, dest);
                break;
            case 278:
                Write((PBMessage.Mission_Wanted_Reward_Today_response)value, dest);
                break;
            case 279:
                Write((PBMessage.Money_Refresh_response)value, dest);
                break;
            case 280:
                Write((PBMessage.Move_broad_response)value, dest);
                break;
            case 281:
                // Keys 281 to 286 hold the N and O names. Off_Line_Exp_Get_request (282) precedes
                // Off_Line_Exp_response (283) at G against r. OnEnterScene, 284 and 285, comes
                // before OptionUserType (286) at n against p.
                Write((PBMessage.New_online_time_response)value, dest);
                break;
            case 282:
                Write((PBMessage.Off_Line_Exp_Get_request)value, dest);
                break;
            case 283:
                Write((PBMessage.Off_Line_Exp_response)value, dest);
                break;
            case 284:
                Write((PBMessage.OnEnterScene_request)value, dest);
                break;
            case 285:
                Write((PBMessage.OnEnterScene_response)value, dest);
                break;
            case 286:
                Write((PBMessage.OptionUserType)value, dest);
                break;
            case 287:
                // Keys 287 to 380 hold names starting with PB, 94 cases. PBActivity_InfoSave (287)
                // comes before PBActRank (288) and PBActRankConfig (289), since after PBAct the i
                // of Activity precedes R, and PBActRank is a prefix of PBActRankConfig. PBAddTimes
                // (290) precedes PBAI_Action (291) at d against I.
                Write((PBMessage.PBActivity_InfoSave)value, dest);
                break;
            case 288:
                Write((PBMessage.PBActRank)value, dest);
                break;
            case 289:
                Write((PBMessage.PBActRankConfig)value, dest);
                break;
            case 290:
                Write((PBMessage.PBAddTimes)value, dest);
                break;
            case 291:
                Write((PBMessage.PBAI_Action)value, dest);
                break;
            case 292:
                Write((PBMessage.PBArenaResult)value, dest);
                break;
            case 293:
                Write((PBMessage.PBBuff)value, dest);
                break;
            case 294:
                Write((PBMessage.PBChatNotRed)value, dest);
                break;
            case 295:
                Write((PBMessage.PBContainer)value, dest);
                break;
            case 296:
                Write((PBMessage.PBDevilLeader)value, dest);
                break;
            case 297:
                Write((PBMessage.PBDevilLeaderBean)value, dest);
                break;
            case 298:
                Write((PBMessage.PBDiscount)value, dest);
                break;
            case 299:
                Write((PBMessage.PBElemental)value, dest);
                break;
            case 300:
                Write((PBMessage.PBEquip)value, dest);
                break;
            case 301:
                Write((PBMessage.PBEquipSlot)value, dest);
                break;
            case 302:
                Write((PBMessage.PBExchangeCollection)value, dest);
                break;
            case 303:
                Write((PBMessage.PBFightElemental)value, dest);
                break;
            case 304:
                Write((PBMessage.PBFloatParams)value, dest);
                break;
            case 305:
                Write((PBMessage.PBFriend)value, dest);
                break;
            case 306:
                Write((PBMessage.PBGetFlagInfo)value, dest);
                break;
            case 307:
                Write((PBMessage.PBGMMessage)value, dest);
                break;
            case 308:
                Write((PBMessage.PBGuildBattleCampInfo)value, dest);
                break;
            case 309:
                Write((PBMessage.PBGuildBattleInfo)value, dest);
                break;
            case 310:
                Write((PBMessage.PBGuildBattleKingInfo)value, dest);
                break;
            case 311:
                Write((PBMessage.PBGuildBattleKingResult)value, dest);
                break;
            case 312:
                Write((PBMessage.PBGuildBattleResult)value, dest);
                break;
            case 313:
                Write((PBMessage.PBGuildDup)value, dest);
                break;
            case 314:
                Write((PBMessage.PBGuildDupItem)value, dest);
                break;
            case 315:
                Write((PBMessage.PBGuildDupRank)value, dest);
                break;
            case 316:
                Write((PBMessage.PBGuildEle)value, dest);
                break;
            case 317:
                Write((PBMessage.PBGuildEleInfo)value, dest);
                break;
            case 318:
                Write((PBMessage.PBGuildHopeInfo)value, dest);
                break;
            case 319:
                Write((PBMessage.PBGuildLog)value, dest);
                break;
            case 320:
                Write((PBMessage.PBGuildMemeberInfo)value, dest);
                break;
            case 321:
                Write((PBMessage.PBGuildRankInfo)value, dest);
                break;
            case 322:
                Write((PBMessage.PBGuildSimpleInfo)value, dest);
                break;
            case 323:
                Write((PBMessage.PBHolytotemResult)value, dest);
                break;
            case 324:
                Write((PBMessage.PBIntParams)value, dest);
                break;
            case 325:
                Write((PBMessage.PBInviteInfo)value, dest);
                break;
            case 326:
                Write((PBMessage.PBItem)value, dest);
                break;
            case 327:
                Write((PBMessage.PBKingDupResult)value, dest);
                break;
            case 328:
                Write((PBMessage.PBKingRankInfo)value, dest);
                break;
            case 329:
                Write((PBMessage.PBLogger)value, dest);
                break;
            case 330:
                Write((PBMessage.PBMail)value, dest);
                break;
            case 331:
                Write((PBMessage.PBMailItemSave)value, dest);
                break;
            case 332:
                // PBMember (332), PBMessage (333) and PBMission (334) are ordered by the letter
                // after PBM: e, then s against m within Me, then i. PBMail and PBMailItemSave
                // (330, 331) come before them at a against e, with the shorter name first.
                Write((PBMessage.PBMember)value, dest);
                break;
            case 333:
                Write((PBMessage.PBMessage)value, dest);
                break;
            case 334:
                Write((PBMessage.PBMission)value, dest);
                break;
            case 335:
                Write((PBMessage.PBMissionWanted)value, dest);
                break;
            case 336:
                Write((PBMessage.PBMoney)value, dest);
                break;
            case 337:
                Write((PBMessage.PBOtherRoleSimpInfo)value, dest);
                break;
            case 338:
                Write((PBMessage.PBPainKiller)value, dest);
                break;
            case 339:
                // PBPair (339), PBPair64 (340), PBPair64List (341), PBPairList (342) and PBPairStr
                // (343) show three rules at once. A bare prefix sorts first, the digit 6 precedes
                // the letter L, and L precedes S. PBPair64 is a prefix of PBPair64List, so it
                // takes the lower key.
                Write((PBMessage.PBPair)value, dest);
                break;
            case 340:
                Write((PBMessage.PBPair64)value, dest);
                break;
            case 341:
                Write((PBMessage.PBPair64List)value, dest);
                break;
            case 342:
                Write((PBMessage.PBPairList)value, dest);
                break;
            case 343:
                Write((PBMessage.PBPairStr)value, dest);
                break;
            case 344:
                Write((PBMessage.PBPersonalBossResult)value, dest);
                break;
            case 345:
                Write((PBMessage.PBPos)value, dest);
                break;
            case 346:
                Write((PBMessage.PBPvpDupResult)value, dest);
                break;
            case 347:
                Write((PBMessage.PBReborn)value, dest);
                break;
            case 348:
                Write((PBMessage.PBRechargeActivity)value, dest);
                break;
            case 349:
                Write((PBMessage.PBRechargeActivityReward)value, dest);
                break;
            case 350:
                Write((PBMessage.PBRechargeInfo)value, dest);
                break;
            case 351:
                Write((PBMessage.PBRecommendFriends)value, dest);
                break;
            case 352:
                Write((PBMessage.PBRedBag)value, dest);
                break;
            case 353:
                Write((PBMessage.PBRedBagItem)value, dest);
                break;
            case 354:
                Write((PBMessage.PBRoleInfo)value, dest);
                break;
            case 355:
                Write((PBMessage.PBRoleSimpInfo)value, dest);
                break;
            case 356:
                Write((PBMessage.PBRoleSkillGroup)value, dest);
                break;
            case 357:
                // PBSFamInfo (357), PBSFamTarget (358), PBSFInfo (359) and PBShop (360) compare
                // their runs of capitals letter by letter with case ignored. SFa precedes SFI at a
                // against i, and SF precedes Sh at f against h, so PBSFInfo falls between the SFam
                // names and PBShop.
                Write((PBMessage.PBSFamInfo)value, dest);
                break;
            case 358:
                Write((PBMessage.PBSFamTarget)value, dest);
                break;
            case 359:
                Write((PBMessage.PBSFInfo)value, dest);
                break;
            case 360:
                Write((PBMessage.PBShop)value, dest);
                break;
            case 361:
                Write((PBMessage.PBSpiritFamHidden)value, dest);
                break;
            case 362:
                Write((PBMessage.PBSpiritFamResult)value, dest);
                break;
            case 363:
                Write((PBMessage.PBString)value, dest);
                // PBString (363), PBString64 (364) and PBStrParams (365): PBString is a prefix of
                // PBString64 and so comes first. PBStrParams follows both because, after PBStr,
                // the i of String precedes the P of Params.
                break;
            case 364:
                Write((PBMessage.PBString64)value, dest);
                break;
            case 365:
                Write((PBMessage.PBStrParams)value, dest);
                break;
            case 366:
                Write((PBMessage.PBTeam)value, dest);
                break;
            case 367:
                Write((PBMessage.PBTeamDupResult)value, dest);
                break;
            case 368:
                Write((PBMessage.PBTeamInvite)value, dest);
                break;
            case 369:
                Write((PBMessage.PBThree)value, dest);
                break;
            case 370:
                Write((PBMessage.PBThree64)value, dest);
                break;
            case 371:
                Write((PBMessage.PBTotemEle)value, dest);
                break;
            case 372:
                Write((PBMessage.PBTotemSweep)value, dest);
                break;
            case 373:
                Write((PBMessage.PBTreasure)value, dest);
                break;
            case 374:
                Write((PBMessage.PBWarArena)value, dest);
                break;
            case 375:
                Write((PBMessage.PBWarArenaCampInfo)value, dest);
                break;
            case 376:
                Write((PBMessage.PBWarArenaInfo)value, dest);
                break;
            case 377:
                Write((PBMessage.PBWarKingResult)value, dest);
                break;
            case 378:
                Write((PBMessage.PBWorldBossResult)value, dest);
                break;
            case 379:
                Write((PBMessage.PBZodiacRank)value, dest);
                break;
            case 380:
                Write((PBMessage.PBZodiacResult)value, dest);
                break;
            case 381:
                // Personal_Boss_Look_Rank_request (381) and Personal_Boss_Look_Rank_response (382)
                // come after the whole PB run, since once case is ignored the e of Pe follows the
                // b of PB. Push (383, 384) and Pvp (385 to 388) then follow at e, u, v.
                Write((PBMessage.Personal_Boss_Look_Rank_request)value, dest);
                break;
            case 382:
                Write((PBMessage.Personal_Boss_Look_Rank_response)value, dest);
                break;
            case 383:
                Write((PBMessage.Push_Change_Auto_response)value, dest);
                break;
            case 384:
                Write((PBMessage.Push_Item_Add_Response)value, dest);
                break;
            case 385:
                Write((PBMessage.Pvp_Action_request)value, dest);
                break;
            case 386:
                Write((PBMessage.Pvp_Invite_request)value, dest);
                break;
            case 387:
                Write((PBMessage.Pvp_Push_Invite_response)value, dest);
                break;
            case 388:
                Write((PBMessage.Pvp_Push_Refuse_response)value, dest);
                break;
            case 389:
                // Keys 389 to 429 hold the R names. Rank_info (389) comes before Rank_request
                // (390) and Rank_response (391), since after Rank_ i precedes r. The Reborn names,
                // 392 to 397, precede Reconnection_request (398) at b against c.
                Write((PBMessage.Rank_info)value, dest);
                break;
            case 390:
                Write((PBMessage.Rank_request)value, dest);
                break;
            case 391:
                Write((PBMessage.Rank_response)value, dest);
                break;
            case 392:
                Write((PBMessage.Reborn_Do_response)value, dest);
                break;
            case 393:
                Write((PBMessage.Reborn_Handle_request)value, dest);
                break;
            case 394:
                Write((PBMessage.Reborn_Help_request)value, dest);
                break;
            case 395:
                Write((PBMessage.Reborn_Push_Give_Up_response)value, dest);
                break;
            case 396:
                Write((PBMessage.Reborn_Push_Other_response)value, dest);
                break;
            case 397:
                Write((PBMessage.Reborn_Push_response)value, dest);
                break;
            case 398:
                Write((PBMessage.Reconnection_request)value, dest);
                break;
            case 399:
                Write((PBMessage.Red_Bag_Info_request)value, dest);
                break;
            case 400:
                Write((PBMessage.Red_Bag_Info_response)value, dest);
                break;
            case 401:
                Write((PBMessage.Red_Bag_Push_response)value, dest);
                break;
            case 402:
                // refresh_object4_response (402) falls between Red_Bag_Push_response (401) and
                // Refuse_addTemp_friend_request (403). Red against ref compares d with f, and refr
                // against refu compares r with u. The lowercase r of refresh has no effect on
                // where it lands.
                Write((PBMessage.refresh_object4_response)value, dest);
                break;
            case 403:
                Write((PBMessage.Refuse_addTemp_friend_request)value, dest);
                break;
            case 404:
                Write((PBMessage.Remove_Buff_response)value, dest);
                break;
            case 405:
                Write((PBMessage.Remove_Skills_response)value, dest);
                break;
            case 406:
                Write((PBMessage.Reply_QueryUserItems)value, dest);
                break;
            case 407:
                Write((PBMessage.Reply_UserInfoList)value, dest);
                break;
            case 408:
                // Request_AddTimes (408) through Request_UploadLog (417) are ten cases ordered by
                // the word after Request_. They sit after Reply_QueryUserItems and
                // Reply_UserInfoList (406, 407) because Rep precedes Req, and before
                // Reward_Back_info_response (418) because q precedes w.
                Write((PBMessage.Request_AddTimes)value, dest);
                break;
            case 409:
                Write((PBMessage.Request_ChatBanUser)value, dest);
                break;
            case 410:
                Write((PBMessage.Request_DeleteUserItem)value, dest);
                break;
            case 411:
                Write((PBMessage.Request_OptionUser)value, dest);
                break;
            case 412:
                Write((PBMessage.Request_QueryUseInfos)value, dest);
                break;
            case 413:
                Write((PBMessage.Request_QueryUserItems)value, dest);
                break;
            case 414:
                Write((PBMessage.Request_ResetFirstCharge)value, dest);
                break;
            case 415:
                Write((PBMessage.Request_SendMail)value, dest);
                break;
            case 416:
                Write((PBMessage.Request_SendNotice)value, dest);
                break;
            case 417:
                Write((PBMessage.Request_UploadLog)value, dest);
                break;
            case 418:
                Write((PBMessage.Reward_Back_info_response)value, dest);
                break;
            case 419:
                Write((PBMessage.Role_Elemental_train_request)value, dest);
                break;
            case 420:
                Write((PBMessage.Role_Elemental_train_response)value, dest);
                break;
            case 421:
                Write((PBMessage.Role_property_update_response)value, dest);
                break;
            case 422:
                Write((PBMessage.Role_Replace_Skill_request)value, dest);
                break;
            case 423:
                Write((PBMessage.Role_select_skill_request)value, dest);
                break;
            case 424:
                Write((PBMessage.Role_skill_open_response)value, dest);
                break;
            case 425:
                Write((PBMessage.Role_skill_upLevel_request)value, dest);
                break;
            case 426:
                Write((PBMessage.Role_Up_Elemental_Skill_request)value, dest);
                break;
            case 427:
                Write((PBMessage.Role_useSkill_fighting_request)value, dest);
                break;
            case 428:
                Write((PBMessage.Role_useSkill_fighting_response)value, dest);
                break;
            case 429:
                // RoleSysTemSet_request (429) comes after every Role_ name, 419 to 428, because
                // the underscore after Role sorts ahead of S. Among the Role_ names,
                // Role_Up_Elemental_Skill_request (426) precedes Role_useSkill_fighting_request
                // (427) at p against s.
                Write((PBMessage.RoleSysTemSet_request)value, dest);
                break;
            case 430:
                // Keys 430 to 461 hold the S names. Scene_move_request (430) precedes
                // SceneSpriteMove (431), and Send_role_friend_info_response (435) precedes
                // SendTarget (436). Both times the underscore sorts ahead of the capital letter in
                // the same place.
                Write((PBMessage.Scene_move_request)value, dest);
                break;
            case 431:
                Write((PBMessage.SceneSpriteMove)value, dest);
                break;
            case 432:
                Write((PBMessage.Select_Group_skill_elemental_request)value, dest);
                break;
            case 433:
                Write((PBMessage.Send_info_error_response)value, dest);
                break;
            case 434:
                Write((PBMessage.Send_info_msg_response)value, dest);
                break;
            case 435:
                Write((PBMessage.Send_role_friend_info_response)value, dest);
                break;
            case 436:
                Write((PBMessage.SendTarget)value, dest);
                break;
            case 437:
                Write((PBMessage.Shop_Buy_request)value, dest);
                break;
            case 438:
                Write((PBMessage.Shop_Get_List_request)value, dest);
                break;
            case 439:
                Write((PBMessage.Shop_Get_List_response)value, dest);
                break;
            case 440:
                Write((PBMessage.Shop_Push_response)value, dest);
                break;
            case 441:
                Write((PBMessage.Shop_Refresh_request)value, dest);
                break;
            case 442:
                Write((PBMessage.Shop_Refresh_response)value, dest);
                break;
            case 443:
                Write((PBMessage.Sign_find_double_request)value, dest);
                break;
            case 444:
                Write((PBMessage.Sign_find_double_response)value, dest);
                break;
            case 445:
                Write((PBMessage.Sign_find_response)value, dest);
                break;
            case 446:
                Write((PBMessage.Sign_get_total_reward_response)value, dest);
                break;
            case 447:
                Write((PBMessage.Sign_open_response)value, dest);
                break;
            case 448:
                Write((PBMessage.Sign_response)value, dest);
                break;
            case 449:
                Write((PBMessage.Skill_Change_response)value, dest);
                break;
            case 450:
                Write((PBMessage.Spirit_Fam_Battle_Auto_request)value, dest);
                // The Spirit_Fam names fill 450 to 458, ordered by the word after Spirit_Fam_:
                // Battle_Auto, Buy_Times, Look_Checkpoint, Open, reward, Target_Updata.
                // Sprite_state_send_response (459) follows them at i against t in the fifth
                // letter.
                break;
            case 451:
                Write((PBMessage.Spirit_Fam_Battle_Auto_response)value, dest);
                break;
            case 452:
                Write((PBMessage.Spirit_Fam_Buy_Times_request)value, dest);
                break;
            case 453:
                Write((PBMessage.Spirit_Fam_Look_Checkpoint_request)value, dest);
                break;
            case 454:
                Write((PBMessage.Spirit_Fam_Look_Checkpoint_response)value, dest);
                break;
            case 455:
                Write((PBMessage.Spirit_Fam_Open_response)value, dest);
                break;
            case 456:
                Write((PBMessage.Spirit_Fam_reward_request)value, dest);
                break;
            case 457:
                Write((PBMessage.Spirit_Fam_reward_response)value, dest);
                break;
            case 458:
                Write((PBMessage.Spirit_Fam_Target_Updata_response)value, dest);
                break;
            case 459:
                Write((PBMessage.Sprite_state_send_response)value, dest);
                break;
            case 460:
                Write((PBMessage.Success_capacity_info_response)value, dest);
                break;
            case 461:
                Write((PBMessage.synthesis_request)value, dest);
                break;
            case 462:
                // Keys 462 to 514 are the Team names, 53 cases. The Team_Hall names take 475 to
                // 495, 21 cases, between Team_Get_Teams_response (474) and
                // Team_Handle_Apply_request (496), since Hall precedes Handle at l against n.
                Write((PBMessage.Team_Add_Robot_request)value, dest);
                break;
            case 463:
                Write((PBMessage.Team_Apply_request)value, dest);
                break;
            case 464:
                Write((PBMessage.Team_Boss_Info_response)value, dest);
                break;
            case 465:
                Write((PBMessage.Team_Boss_Push_Score_response)value, dest);
                break;
            case 466:
                Write((PBMessage.Team_Change_Leader_request)value, dest);
                break;
            case 467:
                Write((PBMessage.Team_Create_response)value, dest);
                break;
            case 468:
                Write((PBMessage.Team_Force_Leave_request)value, dest);
                break;
            case 469:
                Write((PBMessage.Team_Get_Applys_response)value, dest);
                break;
            case 470:
                Write((PBMessage.Team_Get_Hp_response)value, dest);
                break;
            case 471:
                Write((PBMessage.Team_Get_Invites_response)value, dest);
                break;
            case 472:
                Write((PBMessage.Team_Get_Pos_response)value, dest);
                break;
            case 473:
                Write((PBMessage.Team_Get_TeamInfo_response)value, dest);
                break;
            case 474:
                Write((PBMessage.Team_Get_Teams_response)value, dest);
                break;
            case 475:
                Write((PBMessage.Team_Hall_Apply_request)value, dest);
                break;
            case 476:
                Write((PBMessage.Team_Hall_Apply_response)value, dest);
                break;
            case 477:
                Write((PBMessage.Team_Hall_Big_Secret_Place_change_object_id_request)value, dest);
                break;
            case 478:
                Write((PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response)value, dest);
                break;
            case 479:
                Write((PBMessage.Team_Hall_Create_request)value, dest);
                break;
            case 480:
                Write((PBMessage.Team_Hall_Create_response)value, dest);
                break;
            case 481:
                Write((PBMessage.Team_Hall_Force_Leave_request)value, dest);
                break;
            case 482:
                Write((PBMessage.Team_Hall_Get_TeamInfo_response)value, dest);
                break;
            case 483:
                Write((PBMessage.Team_Hall_Get_Teams_request)value, dest);
                break;
            case 484:
                Write((PBMessage.Team_Hall_Get_Teams_response)value, dest);
                break;
            case 485:
                Write((PBMessage.Team_Hall_Handle_Invite_request)value, dest);
                break;
            case 486:
                Write((PBMessage.Team_Hall_Handle_Invite_response)value, dest);
                break;
            case 487:
                Write((PBMessage.Team_Hall_Invite_request)value, dest);
                break;
            case 488:
                Write((PBMessage.Team_Hall_Match_request)value, dest);
                break;
            case 489:
                Write((PBMessage.Team_Hall_Match_response)value, dest);
                break;
            case 490:
                Write((PBMessage.Team_Hall_Push_Add_response)value, dest);
                break;
            case 491:
                Write((PBMessage.Team_Hall_Push_Change_Leader_response)value, dest);
                break;
            case 492:
                Write((PBMessage.Team_Hall_Push_Del_response)value, dest);
                break;
            case 493:
                Write((PBMessage.Team_Hall_Push_Invite_response)value, dest);
                break;
            case 494:
                Write((PBMessage.Team_Hall_Quick_request)value, dest);
                break;
            case 495:
                Write((PBMessage.Team_Hall_Quick_response)value, dest);
                break;
            case 496:
                Write((PBMessage.Team_Handle_Apply_request)value, dest);
                break;
            case 497:
                Write((PBMessage.Team_Handle_Invite_request)value, dest);
                break;
            case 498:
                Write((PBMessage.Team_Handle_Invite_response)value, dest);
                break;
            case 499:
                Write((PBMessage.Team_Handle_Leader_Apply_request)value, dest);
                break;
            case 500:
                Write((PBMessage.Team_Invite_request)value, dest);
                break;
            case 501:
                Write((PBMessage.Team_Leader_Follow_request)value, dest);
                break;
            case 502:
                Write((PBMessage.Team_Like_request)value, dest);
                break;
            case 503:
                Write((PBMessage.Team_Member_Follow_request)value, dest);
                break;
            case 504:
                Write((PBMessage.Team_Push_Add_response)value, dest);
                break;
            case 505:
                Write((PBMessage.Team_Push_Apply_response)value, dest);
                break;
            case 506:
                Write((PBMessage.Team_Push_Change_Leader_response)value, dest);
                break;
            case 507:
                Write((PBMessage.Team_Push_Del_response)value, dest);
                break;
            case 508:
                Write((PBMessage.Team_Push_Follow_Change_response)value, dest);
                break;
            case 509:
                // Team_Push_Invite_Leader_response (509) comes before Team_Push_Invite_response
                // (510): after Team_Push_Invite_, L precedes r. Team_Push_Status_response (511)
                // and Team_Push_Update_response (512) follow at S and U.
                Write((PBMessage.Team_Push_Invite_Leader_response)value, dest);
                break;
            case 510:
                Write((PBMessage.Team_Push_Invite_response)value, dest);
                break;
            case 511:
                Write((PBMessage.Team_Push_Status_response)value, dest);
                break;
            case 512:
                Write((PBMessage.Team_Push_Update_response)value, dest);
                break;
            case 513:
                Write((PBMessage.Team_Tower_Of_BattleGod_Info_response)value, dest);
                break;
            case 514:
                Write((PBMessage.Team_Update_request)value, dest);
                break;
            case 515:
                // title (515) comes after Team_Update_request (514) and before top_reward_request
                // (516) and tower_info_response (517). Te, ti, to follow e, i, o, and after to the
                // p of top precedes the w of tower. Its lowercase spelling does not move it out of
                // the T names.
                Write((PBMessage.title)value, dest);
                break;
            case 516:
                Write((PBMessage.top_reward_request)value, dest);
                break;
            case 517:
                Write((PBMessage.tower_info_response)value, dest);
                break;
            case 518:
                Write((PBMessage.Train_save_request)value, dest);
                break;
            case 519:
                Write((PBMessage.Treasure_reward_response)value, dest);
                break;
            case 520:
                Write((PBMessage.Treasure_Team_CD_response)value, dest);
                break;
            case 521:
                Write((PBMessage.Trigger_Buff_request)value, dest);
                break;
            case 522:
                // Keys 522 to 534 hold the U names. The Update_ names, 522 to 528, come before
                // UpdateRoleBanshengEle_response (529) and the UpdateSpriteCamp pair (530, 531),
                // since the underscore after Update sorts ahead of R and S.
                Write((PBMessage.Update_Effect_SkillLv_response)value, dest);
                break;
            case 523:
                Write((PBMessage.Update_Enmity_response)value, dest);
                break;
            case 524:
                Write((PBMessage.Update_exp_response)value, dest);
                break;
            case 525:
                Write((PBMessage.Update_monster_target_request)value, dest);
                break;
            case 526:
                Write((PBMessage.Update_monster_target_response)value, dest);
                break;
            case 527:
                Write((PBMessage.Update_position_request)value, dest);
                break;
            case 528:
                Write((PBMessage.Update_position_response)value, dest);
                break;
            case 529:
                Write((PBMessage.UpdateRoleBanshengEle_response)value, dest);
                break;
            case 530:
                Write((PBMessage.UpdateSpriteCamp_request)value, dest);
                break;
            case 531:
                Write((PBMessage.UpdateSpriteCamp_response)value, dest);
                break;
            case 532:
                Write((PBMessage.UserInfo)value, dest);
                break;
            case 533:
                Write((PBMessage.UserItemInfo)value, dest);
                // UserInfo (532), UserItemInfo (533) and UseSkill_Front_request (534): Use is
                // shared, then r precedes S, which puts both User names first. UserInfo precedes
                // UserItemInfo at n against t.
                break;
            case 534:
                Write((PBMessage.UseSkill_Front_request)value, dest);
                break;
            case 535:
                Write((PBMessage.VIP_Buy_Gift_request)value, dest);
                break;
            case 536:
                Write((PBMessage.VIP_Charge_response)value, dest);
                break;
            case 537:
                // Keys 537 to 557 hold the W names. War_arena_get_falg_kill_info_response (538)
                // precedes War_arena_get_flag_info_response (539) because the names are compared
                // as spelled: fa comes before fl. The get_ names then run on to in (541) and out
                // (542).
                Write((PBMessage.War_arena_battle_info_response)value, dest);
                break;
            case 538:
                Write((PBMessage.War_arena_get_falg_kill_info_response)value, dest);
                break;
            case 539:
                Write((PBMessage.War_arena_get_flag_info_response)value, dest);
                break;
            case 540:
                Write((PBMessage.War_arena_get_flag_update_response)value, dest);
                break;
            case 541:
                Write((PBMessage.War_arena_get_in_request)value, dest);
                break;
            case 542:
                Write((PBMessage.War_arena_get_out_request)value, dest);
                break;
            case 543:
                Write((PBMessage.War_arena_kill_info_response)value, dest);
                break;
            case 544:
                Write((PBMessage.War_arena_open)value, dest);
                break;
            case 545:
                Write((PBMessage.War_arena_other_info_response)value, dest);
                break;
            case 546:
                Write((PBMessage.War_King_Fight_Info_response)value, dest);
                break;
            case 547:
                Write((PBMessage.Welfare_level_get_reward_request)value, dest);
                break;
            case 548:
                Write((PBMessage.Welfare_open_response)value, dest);
                break;
            case 549:
                Write((PBMessage.World_Boss_Index_Info_request)value, dest);
                break;
            case 550:
                Write((PBMessage.World_Boss_Index_Info_response)value, dest);
                break;
            case 551:
                Write((PBMessage.World_Boss_Push_Score_response)value, dest);
                break;
            case 552:
                Write((PBMessage.World_Boss_Rank_request)value, dest);
                break;
            case 553:
                Write((PBMessage.World_Boss_Rank_response)value, dest);
                break;
            case 554:
                Write((PBMessage.World_Boss_Reward_Info_request)value, dest);
                break;
            case 555:
                Write((PBMessage.World_Boss_Reward_Info_response)value, dest);
                break;
            case 556:
                Write((PBMessage.World_Boss_Reward_request)value, dest);
                break;
            case 557:
                Write((PBMessage.worship_request)value, dest);
                break;
            case 558:
                // Keys 558 to 569 hold the Z names. ZhaoHuanEleDeadCd_response (558) comes first
                // at h against o. Zodiac_buff_response (559) precedes Zodiac_buy_buff_request
                // (560) at f against y, and Zodiac_get_reward_request (561) follows.
                Write((PBMessage.ZhaoHuanEleDeadCd_response)value, dest);
                break;
            case 559:
                Write((PBMessage.Zodiac_buff_response)value, dest);
                break;
            case 560:
                Write((PBMessage.Zodiac_buy_buff_request)value, dest);
                break;
            case 561:
                Write((PBMessage.Zodiac_get_reward_request)value, dest);
                break;
            case 562:
                Write((PBMessage.Zodiac_open_hide_box_request)value, dest);
                break;
            case 563:
                Write((PBMessage.Zodiac_open_hide_box_response)value, dest);
                break;
            case 564:
                Write((PBMessage.Zodiac_open_normal_box_response)value, dest);
                break;
            case 565:
                Write((PBMessage.Zodiac_open_rank_response)value, dest);
                break;
            case 566:
                // Zodiac_open_response (566) sits between Zodiac_open_rank_response (565) and
                // Zodiac_open_score_reward_response (567). rank against response compares a with
                // e, and response against score compares r with s.
                Write((PBMessage.Zodiac_open_response)value, dest);
                break;
            case 567:
                Write((PBMessage.Zodiac_open_score_reward_response)value, dest);
                break;
            case 568:
                Write((PBMessage.Zodiac_quickly_hide_box_response)value, dest);
                break;
            case 569:
                // Key 569 is the last case and the highest key this method handles. Key 570
                // matches no case, so the switch ends and the method returns having written
                // nothing to dest.
                Write((PBMessage.Zodiac_quickly_sure_response)value, dest);
                break;
        }
    }
}
