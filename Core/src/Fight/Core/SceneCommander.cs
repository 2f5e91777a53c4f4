/*
 * Routes UI and Lua command strings and server message codes to handlers that update the main
 * role, other entities, skills, buffs, teams, missions and scene state. InitListeners registers
 * the handlers with CommandManager and EventManager. It also starts a repeating 0.1-second timer
 * that sends one queued hit request per tick, and hooks TryNextEnter into SceneRoot's update so
 * that entities entering view are created in batches of up to five. A scene switch runs in order:
 * OnEnterScene hides and pauses the main role and calls ChangeScene with OnSceneChangeDone as the
 * done callback; SceneChangeDone then sends EnterSceneOK, and the EnterSceneOK handler places the
 * role, applies map settings and restores auto-fight. Fields such as tempMainRole, enterList,
 * m_updateMonTarList, reduceHpList and ExpList carry state between these handlers. The team list
 * on EntityManager is edited by the team handlers and read by the HP refresh and by the hit-number
 * filtering in ReduceHp.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Core.Manager;


using LuaInterface;
using System.Linq;
using PBMessage;
using static GlobeDefine;
namespace Fight.Core
{
	public class SceneCommander
    {
        public const int MAX_ACTION_LENGTH = 6;
        public const int MAX_REDUCE_HP_LENGTH = 12;
        public const int WEAPON_ID = 1;
        public const int CLOTH_ID = 2;
        /// <summary>
        /// Set back to true by every team HP request sent while the main role is alive. It turns
        /// false only after the dead main role's entry has been found and set to "0.00", so that
        /// rewrite is not repeated on each timer tick while the role stays dead.
        /// </summary>
        bool isDeathTeam = true;
        /// <summary>
        /// Id of the repeating 2-second team HP timer. It stays 0 until IsStartSendTeamMemberHp
        /// first creates one.
        /// </summary>
        private int SendTeamMemberHpTimeId;
        private bool IsSendTeamMemberHp;
        /// <summary>
        /// Set by the delayed request in MainRoleCreatedHandler. The next OnEnterScene then skips
        /// the loading tips and the UI loading state once and resets the flag.
        /// </summary>
        private bool IsLoadingMainrole = false;
        /// <summary>
        /// Read by TriggerNewStroy together with lastSceneid; that method copies it into the player
        /// model and resets it to false.
        /// </summary>
        public bool IsConfirm = false;
        /// <summary>
        /// Reset for each hit target in ReduceHp. Most typed HP entries set it, and the plain
        /// damage number is shown only when it is still false after all entries are read.
        /// </summary>
        public bool isCriticalAttack;
        /// <summary>
        /// Interval in seconds between floating experience numbers. GetRoleInfo sets it to the
        /// DamageBoard row's appearCd divided by 1000.
        /// </summary>
        private float appearCd;
        /// <summary>
        /// True after entering a CopyScene or TreasureMap duplicate 1. CanPlayWave reads it on the
        /// next switch, so leaving such a scene also takes the ripple path.
        /// </summary>
        private bool IsInCopyScene;
        /// <summary>
        /// Last non-zero duplicate id from OnEnterScene. A response with dup_id 0 keeps the
        /// previous value.
        /// </summary>
        private int cur_dupeid;
        /// <summary>
        /// Scene id from the last EnterSceneOK. GetRoleInfo resets it to 0, which makes CanPlayWave
        /// return false, so the first switch after role info uses the loading screen.
        /// </summary>
        public int preSceneid;
        /// <summary>
        /// Scene id used for the map table lookup, the scene-specific setup and the story timer in
        /// EnterSceneOK.
        /// </summary>
        private int sceneId;
        /// <summary>
        /// Raw dup_type from the last OnEnterScene, kept even when it is 0. EnterSceneOK passes it
        /// to the auto-select type change and to the cooldown check.
        /// </summary>
        private int sceneType;
        private bool isShowNotice;
        private int delayHideId;
        /// <summary>
        /// Skill remembered by DoPlaySkill while the main role walks into range; OnMoveEnd casts it
        /// when the move reaches the target.
        /// </summary>
        public int SkillID;
        /// <summary>
        /// GID of the boss last announced with AttackBoss, so the same boss is not announced twice.
        /// OnEnterScene resets it to 0 for each new scene.
        /// </summary>
        private long AttackBossId;
        /// <summary>
        /// The current map's auto value, copied in EnterSceneOK. A value of -1 stops
        /// OnDuplicate_Having_Time from resuming auto-fight.
        /// </summary>
        public int SceneCanAuto = 1;
        private List<int> TeamList = new List<int>();
        /// <summary>
        /// Used as a set of GIDs already added during one HP refresh, so a repeated id adds only
        /// one Lua entry. It is cleared at the end of each pass.
        /// </summary>
        private Dictionary<long, string> m_TeamHpDic = new Dictionary<long, string>();
        public SceneCommander()
		{
          
		}

        public static bool isCanM = false;
		/// <summary>
		/// Public entry point that wires this commander. None of the handlers run until it has been
		/// called, and each call adds the listeners, the send timer and the update hook.
		/// </summary>
		public void InitListeners ()
		{
			AddListeners ();
        }

		private void AddListeners()
		{
            // The five skill-button commands go to PlaySkill1 to PlaySkill5. PlaySkill1 turns id 0
            // into the normal attack, and the other four refuse to cast while the sneer-state
            // modifier is active.
            CommandManager.Instance .AddListener("c107", PlaySkill1);
            CommandManager.Instance.AddListener("c108", PlaySkill2);
            CommandManager.Instance.AddListener("c109", PlaySkill3);
            CommandManager.Instance.AddListener("c110", PlaySkill4);
            CommandManager.Instance.AddListener("c111", PlaySkill5);
            CommandManager.Instance.AddListener("c112", CallSpiritSkill);
            CommandManager.Instance.AddListener("ChangeScene", ChangeScene);
            // AI_ReduceHp only queues a request; the 0.1-second timer added at the end of this
            // method sends the queue one request at a time.
            CommandManager.Instance.AddListener("AI_ReduceHp", AddReduceHp);
            CommandManager.Instance.AddListener("Item_Click", SceneItemClick);
            CommandManager.Instance.AddListener("CallSpirit", CallSpirit);
            CommandManager.Instance.AddListener("c311", OnChangeAutoAim);
            CommandManager.Instance.AddListener("c312", OnChangeAutoDash);
            CommandManager.Instance.AddListener("c320", OnMissionShowDialogue);
            CommandManager.Instance.AddListener("c321", OnClickMissionItem);
            CommandManager.Instance.AddListener("c322", OnChangeAutoTask);
            CommandManager.Instance.AddListener("ChangeSkill", OnChangeSkill);
            CommandManager.Instance.AddListener("CreateFellow", OnCreateFellowSprite);
            CommandManager.Instance.AddListener("EleAddSkill", OnAddSpriteSkill);
            //Role_Info
            CommandManager.Instance.AddListener(MessageCode.Login_Role, LoginRole);
			CommandManager.Instance.AddListener(MessageCode.Login, OnLogin);
            CommandManager.Instance.AddListener(MessageCode.Get_role_info, GetRoleInfo);

            //Scene
            CommandManager.Instance.AddListener(MessageCode.EnterSceneOK, EnterSceneOK);
            CommandManager.Instance.AddListener(MessageCode.OnEnterScene, OnEnterScene);
            // Hit results come back under the same code that SendReduceHp uses for its queued
            // requests.
            CommandManager.Instance.AddListener(MessageCode.Role_useSkill_fighting, ReduceHp);
            CommandManager.Instance.AddListener(MessageCode.Update_exp, UpdateRoleExp);
            // Target updates are buffered in m_updateMonTarList and applied once the monster
            // entity exists and is alive.
            CommandManager.Instance.AddListener(MessageCode.Update_monster_target, OnMonsterTargetChange);
            // Entering view only creates entities that are already loaded; new ones are queued in
            // enterList and built by TryNextEnter.
            CommandManager.Instance.AddListener(MessageCode.EnterEyeshotMsg, OnEnter);
            CommandManager.Instance.AddListener(MessageCode.LeaveEyeshotMsg, OnLeaveEyeshot);
            CommandManager.Instance.AddListener(MessageCode.Get_Elementals, GetElementals);
            CommandManager.Instance.AddListener(MessageCode.Add_Buff, AddBuff);
            CommandManager.Instance.AddListener(MessageCode.Remove_Buff, RemoveBuff);
            CommandManager.Instance.AddListener(MessageCode.Add_skills, AddSkill);
            CommandManager.Instance.AddListener(MessageCode.Remove_Skills, RemoveSkill);
            CommandManager.Instance.AddListener(MessageCode.Reborn_Do, OnResurgence);
            //Mission
            CommandManager.Instance.AddListener(MessageCode.Mission_Get_List, OnGetMissionList);
            CommandManager.Instance.AddListener(MessageCode.Mission_Push, OnMissionPush);
            //Duplicate
            CommandManager.Instance.AddListener(MessageCode.Duplicate_Result, OnResult);
            CommandManager.Instance.AddListener(MessageCode.Role_property_update,OnMainRolePropertyUpdate);
            //Action
            CommandManager.Instance.AddListener(MessageCode.FightAction, OnFightAction);
            //Chang_PkModel
            CommandManager.Instance.AddListener(MessageCode.Change_PkModel, OnChangPKModel);
            CommandManager.Instance.AddListener(MessageCode.Drop_push, OnDropItem);
            //DUPLICATE_HAVING_TIME
            CommandManager.Instance.AddListener(MessageCode.Duplicate_Having_Time, OnDuplicate_Having_Time);        

            CommandManager.Instance.AddListener(MessageCode.Login_Again, OnLoginAgain);

            CommandManager.Instance.AddListener(MessageCode.Update_Effect_SkillLv, OnUpdateEffectSkillLv);
            //team
            CommandManager.Instance.AddListener(MessageCode.Team_Hall_Create, OnTeam_Hall_Create);
            CommandManager.Instance.AddListener(MessageCode.Team_Hall_Leave, OnTeam_Hall_Leave);
            CommandManager.Instance.AddListener(MessageCode.Team_Hall_Push_Del, OnTeam_Hall_Push_Del);
            CommandManager.Instance.AddListener(MessageCode.Team_Hall_Push_Add,OnTeam_Hall_Push_Add);
            CommandManager.Instance.AddListener(MessageCode.Team_Hall_Handle_Invite, OnTeam_Hall_Handle_Invite);
            CommandManager.Instance.AddListener(MessageCode.Team_Hall_Get_Teams, OnTeam_Hall_Get_TeamInfo);

            CommandManager.Instance.AddListener(MessageCode.Team_Create, OnTeam_Create);
            CommandManager.Instance.AddListener(MessageCode.Team_Push_Del, OnTeam_Push_Del);
            CommandManager.Instance.AddListener(MessageCode.Team_Leave, OnTeam_Leave);
            CommandManager.Instance.AddListener(MessageCode.Team_Push_Add, OnTeam_Push_Add);
            CommandManager.Instance.AddListener(MessageCode.Team_Get_TeamInfo, OnTeam_Get_TeamInfo);
            CommandManager.Instance.AddListener(MessageCode.Team_Handle_Invite, OnTeam_Handle_Invite);

            CommandManager.Instance.AddListener(MessageCode.Find_Near_Monster, OnFindNearMonster);

            CommandManager.Instance.AddListener(MessageCode.Team_Get_Hp, OnTeamGetHp);
            CommandManager.Instance.AddListener(MessageCode.Sprite_state_send, OnSpriteStateSend);

            // Rebuilds a robot's hatred list from the server's enmity pairs of entity id and
            // hatred value. Pairs whose entity is not loaded are skipped. The robot takes the head
            // of the list as its target only when it has none.
            CommandManager.Instance.AddListener(
            MessageCode.Update_Enmity,
            (CommandData cd) =>
            {
                PBMessage.Update_Enmity_response response = cd.GetPBProtocolContent() as PBMessage.Update_Enmity_response;

                if (response == null)
                {
                    return;
                }
                Entity robot = EntityManager.Instance.GetEntity(response.id);

                if (robot == null)
                {
                    return;
                }
                // Clearing first makes the list match the message, rather than keeping entries the
                // server no longer reports.
                robot.hatredList.Clear();
                for (int i = 0; i < response.enmity.Count; i++)
                {
                    Entity item = EntityManager.Instance.GetEntity(response.enmity[i].key);
                    if (item != null)
                    {
                        robot.hatredList.AddHartedTarget(item, response.enmity[i].value);
                    }
                }
                if (robot.Target == null)
                {
                    robot.Target = robot.hatredList.First;
                }
            });
            CommandManager.Instance.AddListener("AI_AUTO_MOVE_FINISH", OnAutoMoveFinish);
            CommandManager.Instance.AddListener("c307", OnAutoFight);
            CommandManager.Instance.AddListener("ChangeFashion", ChangeFashion);
		    CommandManager.Instance.AddListener("c370", OnUIChangePKMode);
            CommandManager.Instance.AddListener("c392", OnNpcAttack);
            CommandManager.Instance.AddListener("c423", OnOpenTalkPanel);
            CommandManager.Instance.AddListener("c424", OnOpenCountDown);
            CommandManager.Instance.AddListener("StartGetTeamMemberInfo", IsStartSendTeamMemberHp);
             CommandManager.Instance.AddListener("ClearRobBannerdata", Cleardata);
            CommandManager.Instance.AddListener("c443", OnPanelShowOrClose);
            CommandManager.Instance.AddListener(MessageCode.UpdateRoleBanshengEle, OnAddSprite);
            CommandManager.Instance.AddListener(MessageCode.Fashion_Update, OnFashionUpdate);
            CommandManager.Instance.AddListener(MessageCode.UpdateSpriteCamp, OnUpdateSpriteCamp);

            //自动挂机
            CommandManager.Instance.AddListener(MessageCode.Push_Change_Auto, OnPushChangeAuto);

            CommandManager.Instance.AddListener(MessageCode.Team_Push_Follow_Change, OnTeamFollow);

            //军团战
            CommandManager.Instance.AddListener(MessageCode.Guild_Battle_King_Fight_Info, SetlifebarScoreNum);
            CommandManager.Instance.AddListener(MessageCode.Guild_Battle_King_Score_Update, UpdatelifebarScoreNum);
            CommandManager.Instance.AddListener(MessageCode.War_arena_get_flag_info, SetlifebarScoreNum_);
            CommandManager.Instance.AddListener(MessageCode.War_arena_get_flag_update, UpdatelifebarScoreNum_);

            // The default data is turned into a string and parsed with int.Parse, so a non-numeric
            // value throws here.
            CommandManager.Instance.AddListener("GetCurTeamCaptain", delegate(CommandData cd)
            {
                Models.playerModel.CurTeamCaptain = int.Parse(cd.GetDefaultData().ToString());
            });

            CommandManager.Instance.AddListener("GetTeamIsFollow", delegate(CommandData cd)
            {
                EventManager.Instance.Trigger<Event_TeamFollowStateChanged>(new Event_TeamFollowStateChanged((bool)cd.GetDefaultData()));
            });
            // Death and resurrection events drive the follow sprites; hate events drive boss
            // notices and monster HP bar visibility.
            EventManager.Instance.AddListener<Event_EntityDie>(OnEntityDie);
            EventManager.Instance.AddListener<EventResurgence>(OnEntityResurgence);
            EventManager.Instance.AddListener<Event_GetMonsterHate>(GetMonsterHate);
            EventManager.Instance.AddListener<Event_LostMonsterHate>(LostMonsterHate);
            // Repeat count -1 keeps this timer running for good. Each 0.1-second tick sends one
            // queued request, so three queued hits go out over about 0.3 seconds.
            TimerManager.Instance.Add(0.1f, -1, new TimerCallBack(SendReduceHp), null);
            // Called on every SceneRoot update; TryNextEnter throttles itself to one batch per 0.1
            // real seconds.
            SceneRoot.Instance.AddUpdate(TryNextEnter);
        }

        /// <summary>
        /// Adds each member id of the created team to EntityManager's shared team list, which the
        /// HP refresh and the hit filtering read.
        /// </summary>
        private void OnTeam_Create(CommandData data)
        {
            Team_Create_response response = data.GetPBProtocolContent() as Team_Create_response;
            if (response != null)
                for (int i = 0; i < response.teamInfo.member.Count; i++)
                {
                    EntityManager.Instance.TeamList.Add(response.teamInfo.member[i].id);
                }

        }
        /// <summary>
        /// Same as OnTeam_Create for a team-hall team; ids are appended in message order.
        /// </summary>
        private void OnTeam_Hall_Create(CommandData data)
        {
            Team_Hall_Create_response response = data.GetPBProtocolContent() as Team_Hall_Create_response;
            if (response != null)
                for (int i = 0; i < response.teamInfo.member.Count; i++)
                {
                    EntityManager.Instance.TeamList.Add(response.teamInfo.member[i].id);
                }
        }
        /// <summary>
        /// 清除所军团战的血量显示
        /// </summary>
        /// <param name="data"></param>
        public void Cleardata(CommandData data)
        {
            LiftScoreManager.Instance.Dispose();
        }
        /// <summary>
        /// （军团战）精灵状态
        /// </summary>
        /// <param name="data"></param>
        private void OnSpriteStateSend(CommandData data)
        {
            Sprite_state_send_response response = data.GetPBProtocolContent() as Sprite_state_send_response;
            if (response != null)
            {
                Entity ee = EntityManager.Instance.GetEntity(response.guid);
                if (ee == null) return;
                foreach (var item in response.states)
                {
                    switch (item)
                    {
                        case 1:
                            ee.BeKilled(null);
                            ee.HP = 0;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Turns the periodic team HP refresh on or off. Turning it on while it is off sends one
        /// refresh at once, removes any earlier timer and starts a 2-second repeat. Turning it off
        /// removes the timer. Repeating "on" while already on only stores the flag again.
        /// </summary>
        public void IsStartSendTeamMemberHp(CommandData data)
        {
            bool isSend = Convert.ToBoolean(data.GetDefaultData());
            if (isSend&&!IsSendTeamMemberHp)
            {
                SendTeamMemberHp(null);
                // A non-zero id means an earlier timer exists. It is removed first so that only
                // the new repeat stays active.
                if (SendTeamMemberHpTimeId!=0)
                {
                    TimerManager.Instance.Remove(SendTeamMemberHpTimeId);
                }
                SendTeamMemberHpTimeId = TimerManager.Instance.Add(2, -1, new TimerCallBack(SendTeamMemberHp));
            }
            if (!isSend)
            {
                TimerManager.Instance.Remove(SendTeamMemberHpTimeId);
            }
            IsSendTeamMemberHp = isSend;
        }

        /// <summary>
        /// Prefers local data: when every team member is loaded, SetLocalTeamHp fills the list and
        /// nothing is sent. Otherwise a living main role asks the server with Team_Get_Hp, and the
        /// reply is handled by OnTeamGetHp. A dead main role sends nothing and instead looks for
        /// its own entry to mark.
        /// </summary>
        public void SendTeamMemberHp(object p)
        {
            // With no team there is nothing to show, and neither the list nor the flags change.
            if (EntityManager.Instance.TeamList.Count == 0)
            {
                return;
            }
            if (SetLocalTeamHp())
            {
                return;
            }
            if (!EntityManager.Instance.mainRole.IsDead())
            {
                ProtocolManager.Instance.SendRequest(MessageCode.Team_Get_Hp, string.Empty);
                isDeathTeam = true;
            }
            else
            {
                // isDeathTeam turns false only when the main role's entry is found, so the search
                // is repeated on later ticks until that happens.
                if (isDeathTeam)
                {
                    // The Lua-backed list is indexed from 1, so the loop runs from 1 to the count
                    // inclusive.
                    for (int i = 1; i <= UIUtility.TeamMemberInfoLuaList.GetCount(); i++)
                    {
                        TeamInfo obj = UIUtility.TeamMemberInfoLuaList[i] as TeamInfo;
                        if (obj.memberGid == EntityManager.Instance.mainRole.GID)
                        {
                            obj.hpRate = "0.00";
                            isDeathTeam = false;
                            CommandManager.Instance.Notify("GetTeamMemberInfo", false);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tries to build team HP from local entities. It returns true only when every id in the
        /// team list resolves to a loaded entity. In that case each member's HP over MaxHP is
        /// formatted as "0.00" text into the Lua list and the UI is notified. If any member is
        /// missing, the partial list and dictionary are cleared and false is returned, so the
        /// caller asks the server instead.
        /// </summary>
        private bool SetLocalTeamHp()
        {
            List<long> teamList = EntityManager.Instance.TeamList;
            // The shared Lua list is emptied at the start of each pass, so it never mixes old and
            // new values.
            UIUtility.TeamMemberInfoLuaList.Clear();
            int teamMemberCount = teamList.Count;
            int realMemberCount = 0;
            for (int i = 0; i < teamList.Count; i++)
            {
                long id = teamList[i];
                Entity item = EntityManager.Instance.GetEntity(id);

                float hpRate = 0f;
                if (item != null)
                {
                    realMemberCount++;
                    hpRate = item.HP / item.MaxHP;
                    string hpStr = hpRate.ToString("0.00");
                    if (!m_TeamHpDic.ContainsKey(id))
                    {
                        m_TeamHpDic.Add(id, hpStr);
                        TeamInfo dic = new TeamInfo(id, hpStr);
                        UIUtility.TeamMemberInfoLuaList.Add(dic);
                    }
                }
            }
            // For example, three ids with three loaded entities return true, while three ids with
            // only two loaded return false and discard what was built.
            if (realMemberCount == teamMemberCount)
            {
                if (m_TeamHpDic.Count > 0)
                {
                    CommandManager.Instance.Notify("GetTeamMemberInfo", false);
                    m_TeamHpDic.Clear();
                }
            
                return true;
            }
            else
            {
                UIUtility.TeamMemberInfoLuaList.Clear();
                m_TeamHpDic.Clear();
                return false;
            }
            
        }

        /// <summary>
        /// Rebuilds the Lua team list from the server's (GID, value) pairs. Each value is divided
        /// by 100 to get the rate, so 75 becomes 0.75 and the string "0.75". The first pair for a
        /// repeated id wins, and the UI is notified only when at least one pair arrived.
        /// </summary>
        private void OnTeamGetHp(CommandData data)
        {
            Team_Get_Hp_response response = data.GetPBProtocolContent() as Team_Get_Hp_response;
            if (response != null)
            {
                UIUtility.TeamMemberInfoLuaList.Clear();
                m_TeamHpDic.Clear();
                foreach (PBPair64 item in response .hps)
                {
                    long id = item.key;
                    int hp = item.value;
                    // Dividing by 100f gives a float result; integer division would give 0 for
                    // every value below 100.
                    float hpRate = hp / 100f;
                    string hpStr = hpRate.ToString("0.00");
                    if (!m_TeamHpDic.ContainsKey(id))
                    {
                        m_TeamHpDic.Add(id, hpStr);
                        TeamInfo dic = new TeamInfo(id, hpStr);
                        UIUtility.TeamMemberInfoLuaList.Add(dic);
                    }
                }
                // The dictionary is cleared after notifying, so the next reply starts with no
                // remembered ids.
                if (m_TeamHpDic.Count > 0)
                {
                    CommandManager.Instance.Notify("GetTeamMemberInfo", false);
                    m_TeamHpDic.Clear();
                } 
            }
        }

        /// <summary>
        /// Stores each (GID, score) pair in LiftScoreManager, including roles that are not loaded.
        /// The life bar number is updated at once only for entities that are present.
        /// </summary>
        private void UpdatelifebarScoreNum(CommandData data)
        {
            Guild_Battle_King_Score_Update_response response = data.GetPBProtocolContent() as Guild_Battle_King_Score_Update_response;
            if (response != null)
            {
                foreach (PBPair64 key in response.scores)
                {
                    long id = key.key;
                    int socre = key.value;

                    LiftScoreManager.Instance.SetScoreInfo(id, socre);

                    Entity entity = EntityManager.Instance.GetEntity(id);
                    if (entity != null)
                    {
                        LiftScoreManager.Instance.SetLifeScoreNum(entity,socre);
                    }
                }
            }
        }
     
        /// <summary>
        /// Reads role id and score from each flag info entry, records it in LiftScoreManager and
        /// updates the life bar of loaded entities.
        /// </summary>
        private void SetlifebarScoreNum(CommandData data)
        {
            War_arena_get_flag_info_response response = data.GetPBProtocolContent() as War_arena_get_flag_info_response;
            if (response != null)
            {
                foreach (PBGetFlagInfo item in response.info)
                {
                    long id = item.roleId;
                    int score = item.score;
                    LiftScoreManager.Instance.SetScoreInfo(id,score);

                    Entity entity = EntityManager.Instance.GetEntity(id);
                    if (entity!=null)
                    {
                        LiftScoreManager.Instance.SetLifeScoreNum(entity, score);
                    }
                }

            }
        }
        /// <summary>
        /// Same flow as SetlifebarScoreNum, but each entry is a (role id, score) key/value pair.
        /// </summary>
        private void UpdatelifebarScoreNum_(CommandData data)
        {
            War_arena_get_flag_update_response response = data.GetPBProtocolContent() as War_arena_get_flag_update_response;
            if (response != null)
            {
                foreach (PBPair64 item in response.info)
                {
                    long id = item.key;
                    int score = item.value;
                    LiftScoreManager.Instance.SetScoreInfo(id,score);
                    Entity entity = EntityManager.Instance.GetEntity(id);
                    if (entity != null)
                    {
                        LiftScoreManager.Instance.SetLifeScoreNum(entity, score);
                    }
                }

            }
        }

        /// <summary>
        /// Same flow again, reading key and value from string-keyed pairs; each value is assigned
        /// to an int score.
        /// </summary>
        private void SetlifebarScoreNum_(CommandData data)
        {
            Guild_Battle_King_Fight_Info_response response = data.GetPBProtocolContent() as Guild_Battle_King_Fight_Info_response;
            if (response != null)
            {
                foreach (PBString64 item in response .scores)
                {
                    long id = item.key;
                    int score = item.value;
                    LiftScoreManager.Instance.SetScoreInfo(id, score);
                    Entity entity = EntityManager.Instance.GetEntity(id);
                    if (entity != null)
                    {
                        LiftScoreManager.Instance.SetLifeScoreNum(entity, score);
                    }

                }
            }
        }

        /// <summary>
        /// Passes true to the follow-state event when status is 0 and false for any other status.
        /// </summary>
        private void OnTeamFollow(CommandData data)
        {
            Team_Push_Follow_Change_response response = data.GetPBProtocolContent() as Team_Push_Follow_Change_response;
            EventManager.Instance.Trigger<Event_TeamFollowStateChanged>(new Event_TeamFollowStateChanged(response.status == 0));
        }
        /// <summary>
        /// The main role's skill levels live in the skill model under its SkillSet, so the level is
        /// written there. Other entities keep SkillData in their own list, and only the first entry
        /// with a matching id is updated.
        /// </summary>
        private void OnUpdateEffectSkillLv(CommandData data)
        {
            Update_Effect_SkillLv_response response = data.GetPBProtocolContent() as Update_Effect_SkillLv_response;
            if (response != null)
            {
                long guid = response.guid;
                int skillId = response.skill;
                int skillLv = response.level;
                Entity entity = EntityManager.Instance.GetEntity(guid);
                if (entity != null)
                {
                    // Entities that are not loaded are skipped, and the update is not kept for
                    // later.
                    if (entity.GetItemType() == EntityType.MAIN_ROLE)
                    {
                        SkillData skillData = Models.skillModel.GetSkillData(entity.SkillSet, skillId);
                        if (skillData != null)
                        {
                            skillData.level = skillLv;
                        }
                    }
                    else
                    {
                        List<SkillData> skilllist = entity.GetSkillVoList();
                        for (int i = 0; i < skilllist.Count; i++)
                        {
                            if (skilllist[i].id == skillId)
                            {
                                skilllist[i].level = skillLv;
                                break;
                            }

                        }
                    }

                }
            }
        }
        /// <summary>
        /// The nearest-monster position goes to the auto-fight selector while the main role is
        /// auto-fighting, and to the guide arrow manager otherwise.
        /// </summary>
        private void OnFindNearMonster(CommandData data)
        {
            Find_Near_Monster_response response = data.GetPBProtocolContent() as Find_Near_Monster_response;
            float posx = response.x;
            float posy = response.y;
            if (EntityManager.Instance.mainRole != null && EntityManager.Instance.mainRole.GetAI().AutoSelect.IsAutoFight)
            {
                EntityManager.Instance.mainRole.GetAI().AutoSelect.AddGjPos(posx, posy);
            }
            else
            {
                ArrowGuildManager.Instance.AddGjPos(posx, posy);
            }

        }

        /// <summary>
        /// Reads a Lua table with 1-based keys: [1] is the entity id and [2] the skill id. The
        /// skill is appended to the entity's data even if the list already contains it.
        /// </summary>
        private void OnAddSpriteSkill(CommandData data)
        {
            LuaTable lua = data.GetDefaultData() as LuaTable;
            int guid = Convert.ToInt32(lua[1]);
            int skill = Convert.ToInt32(lua[2]);
            Entity entity = EntityManager.Instance.GetEntity(guid);
            if (entity != null)
            {
                entity.GetItemVo().skillList.Add(skill);
            }
        }
        /// <summary>
        /// Opening one of the listed battle panels broadcasts BossReduceHp for each boss three
        /// times, one second apart (count 3). Opening the arena panel does the same for robots, the
        /// main role and server roles at 0.1-second intervals. Closing a panel does nothing here.
        /// </summary>
        private void OnPanelShowOrClose(CommandData data)
        {
            LuaTable lua = data.GetDefaultData() as LuaTable;
            // bool.Parse accepts only true/false text, in any letter case, and throws for anything
            // else.
            bool isShow = bool.Parse(lua["isShow"].ToString());
            string str = lua["name"].ToString();
            if (isShow)
            {
                if ("BattleMaterialCopyPanel" == str || "BattlePersonageBossPanel" == str || "BattleTeamBossPanel" == str || "BattleWorldBossPanel" == str || "BattleWorldBossPanel" == str || "BattleTreasureMapPanel" == str)
                {
                    // Entities are listed again on every tick, so a boss created between ticks is
                    // included in the later broadcasts.
                    TimerManager.Instance.Add(1f, 3, (s) =>
                    {
                        List<Entity> list = EntityManager.Instance.GetAllEntities();
                        foreach (Entity item in list)
                        {
                            if (item.GetItemVo().monstertype == MonsterType.boss)
                            {
                                CommandManager.Instance.Notify("BossReduceHp", item.GetItemVo());
                            }
                        }
                    }, null);
                }
                if ("BattleArenaPanel" == str)
                {
                    TimerManager.Instance.Add(0.1f, 3, (s) =>
                    {
                        List<Entity> list = EntityManager.Instance.GetAllEntities();
                        foreach (Entity item in list)
                        {
                            if (item.GetItemType() == EntityType.ROBOT || item.GetItemType() == EntityType.MAIN_ROLE || item.GetItemType() == EntityType.SERVER_ROLE)
                            {
                                CommandManager.Instance.Notify("BossReduceHp", item.GetItemVo());
                            }
                        }
                    }, null);
                }

            }

        }

        /// <summary>
        /// Ignored while the update-loading screen is active. Otherwise the Lua relogin function is
        /// called after a 0.2-second timer.
        /// </summary>
        private void OnLoginAgain(CommandData data)
        {
            if (UpdateLoading.Instance.gameObject.activeSelf == true)
            {
                return;
            }
            if (data != null)
            {
                TimerManager.Instance.Add(.2f, 1, (s) =>
                {
                    UIUtility.relogin.Call();
                }, null);
            }
        }
        /// <summary>
        /// is_auto 1 opens auto-fight and any other value exits it, each only when the current
        /// state differs. The state-changed event and the c368 notice are sent in both cases, with
        /// the state read after the change.
        /// </summary>
        private void OnPushChangeAuto(CommandData data)
        {
            Push_Change_Auto_response response = data.GetPBProtocolContent() as Push_Change_Auto_response;
            if (response != null)
            {
                Entity mainRole = EntityManager.Instance.mainRole;
                if (response.is_auto == 1)
                {
                    if (mainRole != null)
                    {
                        if (!mainRole.GetAI().AutoSelect.IsAutoFightOpen)
                        {
                            mainRole.GetAI().AutoSelect.OpenAutoFight();
                        }
                    }
                }
                else
                {
                    if (mainRole != null)
                    {
                        if (mainRole.GetAI().AutoSelect.IsAutoFightOpen)
                        {
                            mainRole.GetAI().AutoSelect.ExitAutoFight();
                        }
                    }
                }
                EventManager.Instance.Trigger<Event_AutoBattleStateChanged>(new Event_AutoBattleStateChanged(mainRole.GID, mainRole.GetAI().AutoSelect.IsAutoFightOpen), -1);

                //通知状态改变
                CommandManager.Instance.Notify("c368");
            }
        }

        private void OnOpenTalkPanel(CommandData data)
        {
            bool istalk = Convert.ToBoolean(data.GetDefaultData());
            Models.playerModel.IsTalking = istalk;
        }

        /// <summary>
        /// Server push for a role's possession elemental. It goes to the same path as
        /// OnCreateFellowSprite, where a sprite id of 0 removes the sprite.
        /// </summary>
        private void OnAddSprite(CommandData data)
        {
            UpdateRoleBanshengEle_response response = data.GetPBProtocolContent() as UpdateRoleBanshengEle_response;
            CreateFellowSprite(response.possessionEleOnlyId, response.possessionEle, response.guid);
        }

        /// <summary>
        /// Lua table with 1-based keys: [1] sprite id, [2] model id and [3] owner id, each
        /// converted with Convert.ToInt32.
        /// </summary>
        private void OnCreateFellowSprite(CommandData data)
        {
            LuaTable lua = data.GetDefaultData() as LuaTable;
            int fellowId = Convert.ToInt32(lua[1]);
            int modelId = Convert.ToInt32(lua[2]);
            int guid = Convert.ToInt32(lua[3]);
            CreateFellowSprite(fellowId, modelId, guid);
        }
        /// <summary>
        /// Creates, replaces or removes an owner's follow sprite. An owner id of 0 is replaced by
        /// the main role's GID. A sprite id of 0 removes the registered fellow sprite entity and
        /// its registration and clears FollowSpriteData. Otherwise new spirit data with a fixed
        /// 10000 HP is stored on the owner. The entity is spawned and registered only when the
        /// owner is alive.
        /// </summary>
        private void CreateFellowSprite(long gid, int modelid, long ownerid)
        {
            if (ownerid == 0)
            {
                ownerid = EntityManager.Instance.mainRole.GID;
            }
            Entity owner = null;
            if (ownerid == 0)
            {
                owner = EntityManager.Instance.mainRole;
            }
            else
            {
                owner = EntityManager.Instance.GetEntity(ownerid);
            }

            if (owner == null)
            {
                return;
            }

            // The removal uses EntityManager's registration for the owner, not FollowSpriteData,
            // to find the entity to delete.
            if (gid == 0)
            {
                long fsid = EntityManager.Instance.getFellowSprite(ownerid);
                EntityManager.Instance.RemoveEntity(fsid);
                EntityManager.Instance.RemoveFellowSprite(ownerid);
                owner.FollowSpriteData = null;
                return;
            }

            PBMessage.PBElemental elementalItem = new PBMessage.PBElemental();
            elementalItem.guid = gid;
            elementalItem.id = modelid;
            EntityData vo = CreateSpiritVo(elementalItem);
            vo.ownerId = ownerid;
            // Run speed is taken from the main role whoever the owner is, so the sprite keeps pace
            // with the player.
            vo.runSpeed = EntityManager.Instance.mainRole.GetSpeed() * 1f;
            vo.startPosition = owner.GetFollowSpritStandPos();
            vo.hp = 10000;
            vo.maxHp = 10000;
            owner.FollowSpriteData = vo;

            // A dead owner keeps the data in FollowSpriteData, but no entity or registration is
            // created for it here.
            if (!owner.IsDead())
            {
                CreateSpirit(vo);
                EntityManager.Instance.AddFellowSprite(owner.GID, vo.guid);
            }
        }

        private void OnOpenCountDown(CommandData data)
        {
            bool iscountdown = Convert.ToBoolean(data.GetDefaultData());
            Models.playerModel.IsOpenCountDown = iscountdown;
        }

        private void OnFashionUpdate(CommandData data)
        {
        }

        private void OnUpdateSpriteCamp(CommandData data)
        {
            UpdateSpriteCamp_response response = data.GetPBProtocolContent() as UpdateSpriteCamp_response;
            if (response != null)
            {
                long guid = response.guid;
                Entity entity = EntityManager.Instance.GetEntity(guid);
                if (entity != null)
                {
                    entity.GetItemVo().camp = response.camp;
                }
            }
        }

        /// <summary>
        /// A positive countdown breaks auto-fight for 5 seconds and sets the victory state. After 5
        /// seconds the state is cleared, and auto-fight is entered again only if it was left open
        /// and the map allows auto (SceneCanAuto is not -1).
        /// </summary>
        private void OnDuplicate_Having_Time(CommandData data)
        {
            Duplicate_Having_Time_response response = data.GetPBProtocolContent() as Duplicate_Having_Time_response;
            if (response != null)
            {
                if (response.countDown > 0)
                {
                    // BreakAutoFight(5) lines up with the 5-second timer below that clears
                    // VictoryState.
                    EntityManager.Instance.mainRole.GetAI().AutoSelect.BreakAutoFight(5);
                    EntityManager.Instance.mainRole.VictoryState = true;
                    TimerManager.Instance.Add(5, 1, (s) =>
                    {
                        EntityManager.Instance.mainRole.VictoryState = false;
                        if (SceneCanAuto != -1)
                        {
                            if (EntityManager.Instance.mainRole.GetAI().AutoSelect.IsAutoFightOpen)
                            {
                                EntityManager.Instance.mainRole.GetAI().AutoSelect.EnterAutoFight();
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Sends Duplicate_Touch_Action with id 999 after 0.5 seconds. It also sets
        /// IsLoadingMainrole inside the delayed callback, so the loading-tip skip only applies to
        /// scene entries after the timer fires.
        /// </summary>
        private void MainRoleCreatedHandler(Entity departureItem, object param)
        {
            //这个事件有时间丢失,使用延时发送;
	        TimerManager.Instance.Add(0.5f, 1, (s) =>
		     {
			    Duplicate_Touch_Action_request request = new Duplicate_Touch_Action_request();
			    request.id = 999;
                IsLoadingMainrole = true;
			    ProtocolManager.Instance.SendRequest(MessageCode.Duplicate_Touch_Action,request); 
		    });
        }
        
        /// <summary>
        /// Finds an entity by level id, sets its camp to 1, switches it to the NPC AI and raises
        /// Event_RobotEnterBattle keyed by its guid. Unknown level ids and null data return early.
        /// </summary>
        private void OnNpcAttack(CommandData data)
        {
            if (data == null)
            {
                return;
            }
            int levelid = Convert.ToInt32(data.GetDefaultData());
            Entity entity = EntityManager.Instance.GetEntityByLevelId(levelid);
            if (entity == null)
            {
                return;
            }
            EntityData vo = entity.GetItemVo();
            long guid = vo.guid;
            entity.GetItemVo().camp = 1;
            if (entity != null)
            {
                entity.SetAI(AI_DEFINE.NPC);
                EventManager.Instance.Trigger<Event_RobotEnterBattle>(new Event_RobotEnterBattle(guid), guid);
            }
        }

        /// <summary>
        /// Only the first successful login response loads data and sets IsInGameScene. Later ones
        /// are ignored while that flag stays true.
        /// </summary>
        private void OnLogin(CommandData data)
        {
            Login_response response = data.GetPBProtocolContent() as Login_response;
            if (response != null)
            {
                if (!Models.playerModel.IsInGameScene)
                {
                    LoadData(null);
                    Models.playerModel.IsInGameScene = true;
                    UIUtility.SetIsNetWorkLost(false);
                }
            }
        }

        /// <summary>
        /// Initialises the input circle size, the sprite call cooldowns and player rendering, then
        /// starts the scene loader's preload with argument 0. The text parameter is not read.
        /// </summary>
        private void LoadData(object text)
        {
            SceneLoader loader = SceneManager.Instance.GetSceneLoader() as SceneLoader;
            ProcessInput.Instance().InitCircleSize();
            CallSpriteManager.Instance.InitCdTime();
            PlayerRenderManager.Instance.Init();
            loader.PreLoadResource(0);

        }

        /// <summary>
        /// Each (item id, count) pair creates one drop item, attributed to the response's "from"
        /// id.
        /// </summary>
        private void OnDropItem(CommandData data)
        {
            Drop_push_response response = data.GetPBProtocolContent() as Drop_push_response;
            if (response != null)
            {
                long owner = response.from;
                foreach (PBPair item in response .items)
                {
                    int id = item.key;
                    int count = item.value;
                    StaticItemManager.Instance.CreateDropItem (id,owner,count);
                }
            }
        }
        /// <summary>
        /// Stores the new PK mode on the entity. For the main role in the suburb scene, a switch to
        /// mode 3 posts tip 348 and any other mode posts tip 349 through c395.
        /// </summary>
        private void OnChangPKModel(CommandData data)
        {
            Change_PkModel_response response = data.GetPBProtocolContent() as Change_PkModel_response;
            if (response != null)
            {
                Entity entity = EntityManager.Instance .GetEntity(response.guid);
                if (entity != null)
                {
                    entity .PkMode = response .pk;
                }
                if (entity != null && entity.GetItemType() == EntityType.MAIN_ROLE)
                {
                    if (response.pk == 3)
                    {
                       if(SceneManager.Instance .CurSceneType == CopySort.SuburbScene)
                       {
                           CommandManager.Instance.Notify("c395", 348);
                    }
                    }
                    else
                    {
                        if (SceneManager.Instance.CurSceneType == CopySort.SuburbScene)
                        {
                            CommandManager.Instance.Notify("c395", 349);
                        }
                    }

                }
            }

        }

        private void OnChangeModelOnMission(CommandData data)
        {
            Entity mainRole = EntityManager.Instance.GetEntity(0);
            EntityManager.Instance.ChangeModelInMission(mainRole, 1);
            Models.playerModel.IsInBianShen = true;
        }

        /// <summary>
        /// Asks the server to toggle the main role between PK modes 3 and 2. If the scene's PK type
        /// is 1, only tip 362 is shown and nothing is sent.
        /// </summary>
        private void OnUIChangePKMode(CommandData data)
        {
            if (data != null && (EntityManager.Instance.mainRole != null))
            {
                if (Models.playerModel.ScenePKType == 1)
                {
                    CommandManager.Instance.Notify("c395", 362);
                }
                else
                {
                    Change_PkModel_request request = new Change_PkModel_request();
                    // Leaving mode 3 is refused with tip 3214 while the role is in battle. From
                    // any mode other than 3 the request asks for mode 3, so mode 2 is reached only
                    // from 3.
                    if (EntityManager.Instance.mainRole.PkMode == 3)
                    {
                        if (EntityManager.Instance.mainRole.IsInBattleState)
                        {
                            CommandManager.Instance.Notify("c395", 3214);
                            return;
                        }
                        request.pk = 2;
                    }
                    else
                    {
                        request.pk = 3;
                    }
                    ProtocolManager.Instance.SendRequest(MessageCode.Change_PkModel, request);
                }
            }
        }

        /// <summary>
        /// Type 1 triggers the listed air-wall areas after a 1-second delay. Type 2 cancels them at
        /// once and clears the auto-target no-path list. Other types do nothing.
        /// </summary>
        private void OnFightAction(CommandData data)
        {
            FightAction_response response = data.GetPBProtocolContent() as FightAction_response;
            if (response != null)
            {
                if (response.type == 1)
                {
                    // The lambda captures the response, so the ids are read when the timer fires,
                    // one second later.
                    TimerManager.Instance.Add(1, 1, (s) =>
                    {
                        foreach (var item in response.ids)
                        {
                            AirWallManager.Instance.TrigerAirArea(item);
                        }
                    });
                }
                if (response.type == 2)
                {
                    foreach (var item in response.ids)
                    {
                        AirWallManager.Instance.CancleAirArea(item);
                    }

                    SkillAutoSelectTarget.GetInstance().ClearNoPathList();
                }
            }
        }

        /// <summary>
        /// When an entity dies, its follow sprite entity is removed. FollowSpriteData stays on the
        /// owner, and OnEntityResurgence uses it to rebuild the sprite.
        /// </summary>
        private void OnEntityDie(EventArgs e)
        {
            Event_EntityDie evt = e as Event_EntityDie;
            if (evt == null)
            {
                return;
            }
            Entity item = EntityManager.Instance.GetEntity(evt.Target.GID);
            if (item != null)
            {
                if (item.FollowSpriteData != null)
                {
                    EntityManager.Instance.RemoveEntity(item.FollowSpriteData.guid);
                }
            }
        }

        /// <summary>
        /// Rebuilds the follow sprite only when the stored data's guid still matches the fellow
        /// sprite registered for that owner. Otherwise the owner comes back without one.
        /// </summary>
        private void OnEntityResurgence(EventArgs e)
        {
            EventResurgence evt = e as EventResurgence;
            if (evt == null)
            {
                return;
            }

            Entity owner = EntityManager.Instance.GetEntity(evt.GID);
            if (owner != null && owner.FollowSpriteData != null && owner.FollowSpriteData.guid == EntityManager.Instance.getFellowSprite(evt.GID))
            {
                DoSummonFollowSprite(owner.FollowSpriteData);
            }
        }

        /// <summary>
        /// Only follow-type data is summoned. The owner's FollowSpriteData is refreshed, and
        /// CreateFollowSpirit spawns the entity at the owner's follow stand position.
        /// </summary>
        private void DoSummonFollowSprite(EntityData vo)
        {
            if (vo.spiritType == SpiritType.Follow)
            {
                Entity fs = EntityManager.Instance.GetEntity(vo.guid);
                Entity owner = EntityManager.Instance.GetEntity(vo.ownerId);
                if (owner != null)
                {
                    owner.FollowSpriteData = vo;
                }
                CreateFollowSpirit(vo, owner);
            }
        }

        /// <summary>
        /// Selecting a mission that is not the current one makes it current and allows a new
        /// mission; selecting the current one again disallows it. If the mission may break auto
        /// skills while auto-fight is on, auto-fight is exited, c368 is sent and the auto flags are
        /// left as they were. Otherwise MissionAutoManager.start and LastAutoMission follow
        /// IsClickCanAuto.
        /// </summary>
        private void OnClickMissionItem(CommandData data)
        {
 
            int missionId = Convert.ToInt32(data.GetDefaultData());
            Entity mainRole = EntityManager.Instance.mainRole;
            if (mainRole == null)
            {
                return;
            }

            if (MissionAutoManager.Instance.curDoingMissionId == 0 || MissionAutoManager.Instance.curDoingMissionId != missionId)
            {
                MissionAutoManager.Instance.curDoingMissionId = missionId;
                MissionAutoManager.Instance.IsCanDoNewMission = true;
            }
            else
            {
                MissionAutoManager.Instance.IsCanDoNewMission = false;
            }
            // The early return keeps the click from also starting an automatic mission in the same
            // call.
            if (MissionAutoManager.Instance.IsCanBreakAutoSkill(missionId, 0) && mainRole.GetAI().AutoSelect.IsAutoFightOpen)
            {
                mainRole.GetAI().AutoSelect.ExitAutoFight();
                CommandManager.Instance.Notify("c368");
                return;
            }
            bool isAutoMission = MissionAutoManager.Instance.IsClickCanAuto(missionId);
			if (isAutoMission)
			{
                MissionAutoManager.Instance.start = true;
                LastAutoMission = true;
			}
			else
			{
                MissionAutoManager.Instance.start = false;
                LastAutoMission = false;
			}
        }

        /// <summary>
        /// Copy of MissionAutoManager.start as set by the last mission click.
        /// </summary>
        private bool LastAutoMission = false;
        private void OnMissionShowDialogue(CommandData data)
        {
            Entity mainRole = EntityManager.Instance.mainRole;
        }

        private void OnChangeAutoTask(CommandData data)
        {
            Entity mainRole = EntityManager.Instance.mainRole;
            int autoOpen = Convert.ToInt32(data.GetDefaultData());
        }
        /// <summary>
        /// A value of 1 enters dash mode, and any other value exits it. Nothing happens without a
        /// main role.
        /// </summary>
        private void OnChangeAutoDash(CommandData data)
        {
            if (EntityManager.Instance.mainRole != null)
            {
                Entity mainRole = EntityManager.Instance.mainRole;
                int autoOpen = Convert.ToInt32(data.GetDefaultData());
                if (autoOpen == 1)
                {
                    mainRole.GetAI().AutoSelect.EnterDash();
                }
                else
                {
                    mainRole.GetAI().AutoSelect.ExitDash();
                }
            }
        }

        /// <summary>
        /// A value of 1 turns auto-aim on, and any other value turns it off.
        /// </summary>
        private void OnChangeAutoAim(CommandData data)
        {
            Entity mainRole = EntityManager.Instance.mainRole;
            if (mainRole == null)
            {
                return;
            }
            int autoOpen = Convert.ToInt32(data.GetDefaultData());
            if (autoOpen == 1)
            {
                mainRole.GetAI().AutoSelect.EnterAim();
            }
            else
            {
                mainRole.GetAI().AutoSelect.ExitAim();
            }
        }
        /// <summary>
        /// Feeds each mission id and status to MissionAutoManager.IsGetMissCanAuto; the returned
        /// boolean is not used here.
        /// </summary>
        private void OnGetMissionList(CommandData data)
        {
            Mission_Get_List_response response = data.GetPBProtocolContent<Mission_Get_List_response>();
            if (response != null)
            {
                foreach (PBMission item in response.mission)
                {
                    MissionAutoManager.Instance.IsGetMissCanAuto(item.mission_id, item.status);
                }
            }
        }

        /// <summary>
        /// Handles one mission update in a fixed order. A completion clears the current mission,
        /// and a repeat of a known state stops here. Completion also resets the auto path target.
        /// If the auto mission is complete the method stops. If the mission may run automatically,
        /// c308 is sent and auto is restarted after 2 seconds.
        /// </summary>
        private void OnMissionPush(CommandData data)
        {
            Entity mainRole = EntityManager.Instance.mainRole;
            if (mainRole == null)
            {
                return;
            }
            Mission_Push_response response = data.GetPBProtocolContent<Mission_Push_response>();
            if (response == null || response.mission == null)
            {
                return;
            }

            // Clearing the current id comes before the duplicate check, so a completion clears it
            // even if that state was already known.
            if (MissionAutoManager.Instance.curDoingMissionId == response.mission.mission_id && response.mission.status == (int)MissionStatus.complete)
            {
                MissionAutoManager.Instance.curDoingMissionId = 0;
            }

            if (MissionAutoManager.Instance.IsSameMission(response.mission.mission_id, response.mission.status) == true)
            {
                return;
            }

            if (response.mission.status == (int)MissionStatus.complete)
            {
                // autopos is reset only when it lies more than 0.1 from the origin.
                if (Vector2.Distance(UIUtility.autopos, Vector2.zero) > 0.1f)
                {
                    UIUtility.autopos = Vector2.zero;
                }
            }
            if (MissionAutoManager.Instance.IsAutoMissionComplete(response.mission.mission_id, response.mission.status) == true)
            {
                return;
            }

            // The lambda captures the response, so the mission id sent with c308 is the one from
            // this push.
            if (MissionAutoManager.Instance.IsGetMissCanAuto(response.mission.mission_id, response.mission.status) == true)
            {
                TimerManager.Instance.Add(2f, 1, (str) =>
                {
                    CommandManager.Instance.Notify("c308", response.mission.mission_id, false);

                    MissionAutoManager.Instance.start = true;

                }, null);
            }
        }

        /// <summary>
        /// Lua table with 1-based keys: [1] entity id, [2] fashion id and [3] weapon id. An entity
        /// under a change-model buff (changeModelId not 0) only caches the two ids. Any other
        /// loaded entity swaps its model now, with clip replacement off.
        /// </summary>
        private void ChangeFashion(CommandData data)
        {
            if (data != null)
            {
                LuaTable lua = data.GetDefaultData() as LuaTable;
                long item = Convert.ToInt64(lua[1]);
                Entity entity = EntityManager.Instance.GetEntity(item);
                if (entity != null && entity.buffProperties != null && entity.buffProperties.changeModelId != 0)
                {
                    entity.CacheFashinId = Convert.ToInt32(lua[2]);
                    entity.CacheWeaponId = Convert.ToInt32(lua[3]);
                }
                else if (entity != null)
                {
                    ChangeFashionInNewHand(entity, Convert.ToInt32(lua[2]), Convert.ToInt32(lua[3]), null);
                }
            }
        }

        /// <summary>
        /// Swaps the main role's model using the fashion's asset and skin and the weapon fashion's
        /// asset, weapon index and weapon skin. Nothing changes if the fashion id is unknown or
        /// there is no main role.
        /// </summary>
        public static void ChangeFashion(int fashionId, int weaponModelId)
        {
            Entity mainRole = EntityManager.Instance.mainRole;
            FashionVo fv = Models.playerModel.GetFashionVo(fashionId);
            FashionVo weaponFv = Models.playerModel.GetFashionVo(weaponModelId);
            if (fv != null)
            {
                if (mainRole != null)
                {
                    EntityManager.Instance.ChangeEntityModel(mainRole,
                       fv.assetName,
                      fv.skinIndex,
                      weaponFv.assetName,
                      weaponFv.weaponIndex,
                      weaponFv.weaponSkinIndex,
                        fv.isReplaceClips, null);
                }

            }
        }

        /// <summary>
        /// The same swap for any entity, with isReplaceClips always false and onChangeDone passed
        /// through to EntityManager.
        /// </summary>
        public void ChangeFashionInNewHand(Entity item, int fashionId, int weaponModelId, Action<Entity> onChangeDone)
        {
            FashionVo fv = Models.playerModel.GetFashionVo(fashionId);
            FashionVo weaponFv = Models.playerModel.GetFashionVo(weaponModelId);
            if (fv != null)
            {
                if (item != null)
                {
                    EntityManager.Instance.ChangeEntityModel(item,
                       fv.assetName,
                      fv.skinIndex,
                      weaponFv.assetName,
                      weaponFv.weaponIndex,
                      weaponFv.weaponSkinIndex,
                        false, onChangeDone);
                }
            }
        }

        private void RemoveSkill(CommandData data)
        {
            Remove_Skills_response response = data.GetPBProtocolContent<Remove_Skills_response>();
            SceneRoot.Instance.RemoveSkill(response.id, response.remSkill);
        }

        /// <summary>
        /// The pushed skill id is force-played on the entity at once. Entities that are not loaded
        /// are skipped.
        /// </summary>
        private void AddSkill(CommandData data)
        {
            Add_skills_response response = data.GetPBProtocolContent<Add_skills_response>();
            Entity item = EntityManager.Instance.GetEntity(response.id);
            if (item != null)
            {
                item.ForcePlaySkill(response.skillId, null, null);
            }
        }
        /// <summary>
        /// Toggles auto-fight for the main role and publishes the new state under key -1.
        /// </summary>
        private void OnAutoFight(CommandData data)
        {
            Entity mainRole = EntityManager.Instance.mainRole;
            if (mainRole != null)
            {
                if (!mainRole.GetAI().AutoSelect.IsAutoFightOpen)
                {
                    mainRole.GetAI().AutoSelect.OpenAutoFight();
                }
                else
                {
                    mainRole.GetAI().AutoSelect.ExitAutoFight();
                }
                EventManager.Instance.Trigger<Event_AutoBattleStateChanged>(new Event_AutoBattleStateChanged(mainRole.GID, mainRole.GetAI().AutoSelect.IsAutoFightOpen), -1);
            }
        }

        /// <summary>
        /// Clears the auto-moving flag. If the AI still has an attackable target, the role faces it
        /// and plays the auto-selected skill as a normal skill.
        /// </summary>
        private void OnAutoMoveFinish(CommandData data)
        {
            Entity mainRole = EntityManager.Instance.mainRole;
            mainRole.GetAI().AutoSelect.isAutoMoving = false;
            if (mainRole != null && mainRole.GetAI() != null && mainRole.GetAI().skilltarget != null && mainRole.GetAI().skilltarget.CanAttackObject != null)
            {
                mainRole.LookAt(mainRole.GetAI().skilltarget.CanAttackObject.transform);
                mainRole.PlayNormalSkill(mainRole.GetAI().AutoSelect.selectSkillid);
            }
        }

        /// <summary>
        /// Removes each listed buff from the entity; nothing happens if the entity is not loaded.
        /// </summary>
        private void RemoveBuff(CommandData data)
        {
            Remove_Buff_response response = data.GetPBProtocolContent<Remove_Buff_response>();
            Entity item = EntityManager.Instance.GetEntity(response.id);
            if (item == null)
            {
                return;
            }
            for (int i = 0; i < response.remBuffs.Count; i++)
            {
                item.RemoveBuff(response.remBuffs[i]);
            }
        }

        /// <summary>
        /// Each pushed buff is looked up in the buff model by id and applied with its instance guid
        /// and level. The attacker is resolved from attackId and is null when not loaded.
        /// </summary>
        private void AddBuff(CommandData data)
        {
            Add_Buff_response response = data.GetPBProtocolContent<Add_Buff_response>();
            if (response.addBuffs != null)
            {
                Entity item = EntityManager.Instance.GetEntity(response.id);
                if (item == null)
                {
                    return;
                }
                for (int i = 0; i < response.addBuffs.Count; i++)
                {
                    PBBuff playerBuff = response.addBuffs[i];
                    BuffData vo = Models.buffModel.GetBuffData(playerBuff.buffId);

                    item.AddBuff(vo, playerBuff.guid, playerBuff.level, EntityManager.Instance.GetEntity(response.attackId));
                }
            }

        }

        /// <summary>
        /// Loads the role info into the player model and reapplies the main role's saved buffs,
        /// skipping unknown buff ids. It then reads the experience-number interval, zeroes HP for a
        /// dead role and initialises static items and pathfinding effects. preSceneid and
        /// lastSceneType are reset to 0 so the next switch uses the loading path and starts fresh
        /// auto-fight comparisons.
        /// </summary>
        private void GetRoleInfo(CommandData data)
        {
            Get_role_info_response response = data.GetPBProtocolContent<Get_role_info_response>();
            Models.playerModel.GetRoleInfo(response);
            if (response.buffs != null)
            {
                for (int i = 0; i < response.buffs.Count; i++)
                {
                    BuffData vo = Models.buffModel.GetBuffData(response.buffs[i].buffId);
                    if (vo != null)
                    {
                        Entity mainRole = EntityManager.Instance.mainRole;
                        if (mainRole != null)
                        {
                            mainRole.AddBuff(vo, response.buffs[i].guid, response.buffs[i].level, mainRole);
                        }
                    }
                }
            }
            // For example, an appearCd of 300 in the table gives 0.3 seconds between experience
            // numbers.
            appearCd = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.DamageBoard>("DamageBoard", "DamageBoardTypeID", 10).appearCd / 1000f;

            // is_die 1 sets both values passed to UpdateItemHp to 0.
            if (response.is_die == 1)
            {
                EntityManager.Instance.mainRole.UpdateItemHp(0, 0);
            }

            SceneLoader loader = SceneManager.Instance.GetSceneLoader() as SceneLoader;
            StaticItemManager.Instance.Init();
            PathfindingEffectManager.Instance.Init();
            preSceneid = 0;
            lastSceneType = (CopySort)0;
        }

		/// <summary>
		/// Preloads every effect named by the main role's skills by requesting each one from
		/// EffectMgr with null callbacks.
		/// </summary>
		private void LoadEffect()
		{
			Dictionary<int, List<string>> effectDic = EntityManager.Instance.mainRole.GetSkillEffectName();
			foreach (var item in effectDic)
			{
				foreach (var item2 in item.Value)
				{
					EffectMgr.Instance.GetEffect(item2, null, null);
				}
			}

		}
		
		/// <summary>
		/// Plays fixed skill 1002 on the main role, then parses the command data as an int.
		/// </summary>
		private void CallSpiritSkill(CommandData data)
		{
            EntityManager.Instance.mainRole.PlaySkill(1002, null, null, false, true, 0);
            int elementId = int.Parse(data.GetDefaultData().ToString());
		}

        /// <summary>
        /// For entities already loaded, the method applies any buffered target change and updates
        /// camp, PK mode and title. It also refreshes the life score, teleports the entity to the
        /// server position and sets its facing, then loads the skill set for its type and model.
        /// Unknown guids are queued in enterList for TryNextEnter.
        /// </summary>
        private void OnEnter(CommandData data)
        {
            EnterEyeshotMsg_response response = data.GetPBProtocolContent() as EnterEyeshotMsg_response;
            if (response != null)
            {
                for (int i = 0; i < response.others.Count; i++)
                {
                    PBOtherRoleSimpInfo info = response.others[i];
                    Entity entity = EntityManager.Instance.GetEntity(info.guid);
                    if (entity != null)
                    {
                        // Applying the buffered target first means an update that arrived earlier
                        // is not lost when the entity is refreshed.
                        ProcessMonsterTargetChange(entity.GID);
                        entity.Camp = info.camp;
                        entity.PkMode = info.pk;
                        UIUtility.SetTitleName(info.guid, info.title_id);
                        LiftScoreManager.Instance.SetLifeScore(entity);
                        // Server coordinates are divided by 100, and the server's y becomes world
                        // z. For example, x 1250 and y 800 give (12.5, 0, 8).
                        Vector3 position = new Vector3(info.x / 100f, 0, info.y / 100f);
                        entity.SetPosition(position,ChangePositionType.Teleport,true,IgnoreRigidColliderType.All);
                        entity.SetRotation(info.face_y / 1f);
                        Models.skillModel.LoadSkillSet((ESpritType)info.type, info.modelId);
                    }
                    else
                    {
                        // Queued entries keep arrival order and are built in batches on later
                        // updates.
                        enterList.Add(info);
                    }

                }
            }
        }


        /// <summary>
        /// Roles that have entered view but are not built yet, in arrival order. OnEnterScene
        /// clears it, and OnLeaveEyeshot removes entries that leave first.
        /// </summary>
        private List<PBOtherRoleSimpInfo> enterList = new List<PBOtherRoleSimpInfo>();

        /// <summary>
        /// Real time of the last batch; TryNextEnter compares against it to space batches 0.1
        /// seconds apart.
        /// </summary>
        private float lastTime;

        /// <summary>
        /// Runs on every update but works at most once per 0.1 real seconds, building up to five
        /// queued entities per pass. For example, 12 queued roles take three passes (5, 5 and 2),
        /// about 0.3 seconds in all.
        /// </summary>
        private void TryNextEnter()
        {
            if (Time.realtimeSinceStartup - lastTime >= 0.1f)
            {
                lastTime = Time.realtimeSinceStartup;
                int count = 0;
                while (enterList.Count > 0 && count < 5)
                {
                    PBOtherRoleSimpInfo info = enterList[0];
                    enterList.RemoveAt(0);
                    count++;
                    // Any entity with the same guid is removed first, so the queued data replaces
                    // it rather than duplicating it.
                    EntityManager.Instance.RemoveEntity(info.guid);
                    Entity item = CreateRole(info);
                    // A null result (a door, a missing owner or missing data) still counts towards
                    // the five per pass.
                    if (item == null)
                    {
                        continue;
                    }
                    // Hatred comes from the message's enmity pairs; the attacker is looked up
                    // locally for each pair.
                    for (int j = 0; j < info.enmity.Count; j++)
                    {
                        Entity attacker = EntityManager.Instance.GetEntity(info.enmity[j].key);
                        item.hatredList.AddHartedTarget(attacker, info.enmity[j].value);
                    }
                    // A target update that arrived before the entity existed is applied now.
                    ProcessMonsterTargetChange(item.GID);
                    if (item != null && info != null)
                    {
                        item.PkMode = info.pk;
                    }
                    //火元素，创建数据后就要创建福身的元素，服务器不在发送
                    if (item != null && info.possessionEle != 0)
                    {
                        // The possession spirit's message is built locally with the owner's camp,
                        // 1000000 HP, the possession model, the owner's GID and the possession
                        // unique id. It then goes through the same entity-data factory as any
                        // other role.
                        PBOtherRoleSimpInfo pbItem = new PBOtherRoleSimpInfo();
                        pbItem.camp = item.Camp;
                        pbItem.curr_hp = 1000000;
                        pbItem.modelId = info.possessionEle;
                        pbItem.owerId = item.GID;
                        pbItem.type = (int)ESpritType.spirit;
                        pbItem.guid = info.possessionEleOnlyId;
                        Models.skillModel.LoadSkillSet((ESpritType)pbItem.type, pbItem.modelId);

                        EntityData fsData = Models.sceneItemModel.CreateEntityData(pbItem);
                        if (fsData.spiritType == SpiritType.Follow)
                        {
                            item.FollowSpriteData = fsData;
                        }
                        // Data is kept on the owner even when it is dead; the entity is spawned
                        // and registered only when the owner is alive.
                        if (!item.IsDead())
                        {
                            CreateSpirit(fsData);
                            EntityManager.Instance.AddFellowSprite(fsData.ownerId, fsData.guid);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds an entity from a simple role message, or returns null. Owned objects whose owner
        /// is not loaded are skipped, unless they are their own owner. Door-type entries become
        /// ground buffs, not entities. Spirits take the main role's speed (6 when there is no main
        /// role) and are retyped as call or follow spirits before CreateSpirit. Everything else
        /// goes straight to EntityManager with OnItemCreated as the load callback.
        /// </summary>
        private Entity CreateRole(PBOtherRoleSimpInfo other)
        {
            if (other == null)
            {
                return null;
            }
            // owerId 0 means the entry has no owner, so the owner check is skipped.
            if (other.owerId != 0)
            {
                Entity owner = EntityManager.Instance.GetEntity(other.owerId);
                if (other.guid != other.owerId && owner == null)
                {
                    return null;
                }
            }
            if (other.type != (int)ESpritType.door)
            {
                EntityData vo = Models.sceneItemModel.CreateEntityData(other);
                Entity entity = null;
                if (vo == null)
                {
                    return null;
                }
                vo.PkMode = other.pk;

                if (vo.type == EntityType.SPIRIT || vo.type == EntityType.PVP_SPIRIT)
                {
                    if (EntityManager.Instance.mainRole != null)
                    {
                        vo.runSpeed = EntityManager.Instance.mainRole.GetSpeed();
                    }
                    else
                    {
                        vo.runSpeed = 6f;
                    }
                    // A call spirit with no start position (Vector3.zero) is placed at the owner's
                    // call stand position.
                    if (vo.spiritType == SpiritType.Call)
                    {
                        vo.type = EntityType.CALL_SPIRIT;
                        if (vo.startPosition == Vector3.zero)
                        {
                            Entity owner = EntityManager.Instance.GetEntity(vo.ownerId);
                            vo.startPosition = owner.GetCallSpritStandPos(vo);
                        }
                    }
                    else if (vo.spiritType == SpiritType.Follow)
                    {
                        vo.type = EntityType.FOLLOW_SPIRIT;
                    }

                    entity = CreateSpirit(vo);
                }
                else
                {
                    entity = EntityManager.Instance.CreateEntity(vo, CacheType.UNLOAD_ON_SCENE_CHANGE, vo.assetName, OnItemCreated, null);
                }

                // Only skills the entity actually has are disabled, by giving them a huge
                // cooldown.
                for (int i = 0; i < other.disable_skill.Count; i++)
                {
                    if (vo.skillList.Contains(other.disable_skill[i]))
                    {
                        // A cooldown of 1e7 seconds, about 115 days, keeps the skill unusable for
                        // the entity's whole life.
                        entity.AddCD(other.disable_skill[i], 1e+7f, 1e+7f);
                    }
                }
                // In TeamBoss and BigSecret, robots are switched to the team robot AI after
                // creation.
                if (SceneManager.Instance.CurSceneType == CopySort.TeamBoss || SceneManager.Instance.CurSceneType == CopySort.BigSecret)
                {
                    if (entity != null && entity.ItemType == EntityType.ROBOT)
                    {
                        entity.SetAI(AI_DEFINE.TEAM_ROBOT);
                    }
                }

                return entity;
            }
            else
            {
                // The door's model id is used as a buff id, and the ground buff starts at the
                // server position divided by 100.
                BuffData data = Models.buffModel.GetBuffData(other.modelId);
                BuffUtility.StartGroundBuff(data, other.guid, new Vector3(other.x / 100.0f, 0, other.y / 100.0f), 0);
                return null;
            }

        }

        /// <summary>
        /// For each leaving guid, the method unlinks the entity from its owner's follow data and
        /// removes its follow sprite and called sprites. It then removes the entity if it is alive
        /// or is not a monster, so a dead monster stays in the scene. Matching entries in enterList
        /// and in the buffered target updates are dropped even when the entity was never built.
        /// </summary>
        private void OnLeaveEyeshot(CommandData data)
        {
            LeaveEyeshotMsg_response response = data.GetPBProtocolContent() as LeaveEyeshotMsg_response;
            for (int i = 0; i < response.guids.Count; i++)
            {
                long item = response.guids[i];
                Entity entity = EntityManager.Instance.GetEntity(item);
                if (entity != null)
                {
                    // Clears the owner's link only when this entity is that owner's follow sprite.
                    if (entity.owner != null && entity.owner.FollowSpriteData != null)
                    {
                        if (entity.owner.FollowSpriteData.guid == entity.GID)
                        {
                            entity.owner.FollowSpriteData = null;
                        }
                    }
                    if (entity.FollowSpriteData != null)
                    {
                        EntityManager.Instance.RemoveEntity(entity.FollowSpriteData.guid);
                    }
                    List<EntityData> spritevos = entity.GetCalledSprits();
                    for (int j = 0; j < spritevos.Count; j++)
                    {
                        EntityManager.Instance.RemoveEntity(spritevos[j].guid);
                    }
                    if (!entity.IsDead())
                    {
                        EntityManager.Instance.RemoveEntity(item);
                    }
                    if (entity.GetItemType() != EntityType.MONSTER)
                    {
                        EntityManager.Instance.RemoveEntity(item);
                    }
                }
                // Searching from the end and stopping at the first match removes only the newest
                // queued entry for this guid.
                if (enterList.Count > 0)
                {
                    for (int j = enterList.Count - 1; j >= 0; j--)
                    {
                        if (enterList[j].guid == item)
                        {
                            enterList.RemoveAt(j);
                            break;
                        }
                    }
                }
                // Drops one buffered target update for the leaving guid, so it cannot be applied
                // to a later entity with the same id.
                if (m_updateMonTarList.Count > 0)
                {
                    for (int j = m_updateMonTarList.Count - 1; j >= 0; j--)
                    {
                        if (m_updateMonTarList[j].guid == item)
                        {
                            m_updateMonTarList.RemoveAt(j);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each reborn entry is teleported to its position (server units divided by 100, y to z)
        /// with its HP, then resurrected.
        /// </summary>
        private void OnResurgence(CommandData data)
        {
            Reborn_Do_response response = data.GetPBProtocolContent() as Reborn_Do_response;
            if (response != null)
            {
                for (int i = 0; i < response.reborn.Count; i++)
                {
                    Vector3 position = new Vector3(response.reborn[i].x / 100f, 0, response.reborn[i].y / 100f);
                    ResurgenceItem(response.reborn[i].id, position, response.reborn[i].hp);
                }
            }
        }

        /// <summary>
        /// Guids that are not loaded are ignored; the HP is set before Resurgence runs.
        /// </summary>
        private void ResurgenceItem(long guid, Vector3 position, int hp)
        {
            Entity item = EntityManager.Instance.GetEntity(guid);
            if (item != null)
            {
                item.SetPosition(position, ChangePositionType.Teleport,true,IgnoreRigidColliderType.UnrealRigidColliderSenior);
                item.HP = hp;
                item.Resurgence();
            }
        }


        private void CallSpirit(CommandData data)
        {
            int modelId = Convert.ToInt32(data.GetDefaultData());
            if (SceneManager.Instance.CurSceneType == CopySort.WorldBoss)
            {
                return;
            }
            Entity mainRole = EntityManager.Instance.mainRole;
        }

        /// <summary>
        /// Handles NPC data only. A patrolling NPC is reported to the server, stopped locally,
        /// marked as no longer moving by the server and turned to face the main role. Every NPC
        /// click is then forwarded as NPC_CLICK.
        /// </summary>
        private void SceneItemClick(CommandData data)
        {
            EntityData enityData = data.GetDefaultData() as EntityData;
            if (enityData != null && enityData.type == EntityType.NPC)
            {
                if (enityData.isPatrol)
                {
                    Click_FuncMoveNpc_request request = new Click_FuncMoveNpc_request();
                    request.id = enityData.guid;
                    ProtocolManager.Instance.SendRequest(MessageCode.Click_FuncMoveNpc, request);

                    Entity ett = EntityManager.Instance.GetEntity(enityData.guid);

                    if (ett != null)
                    {
                        ett.StopMove();
                        ett.IsServerMoving = false;
                        ett.LookAt(EntityManager.Instance.mainRole);
                    }
                }

                CommandManager.Instance.Notify("NPC_CLICK", enityData);
            }
        }

        /// <summary>
        /// Queues non-null requests; they are sent by SendReduceHp on the 0.1-second timer.
        /// </summary>
        private void AddReduceHp(CommandData data)
        {
            Role_useSkill_fighting_request request = data.GetDefaultData() as Role_useSkill_fighting_request;
            if (request != null)
            {
                reduceHpList.Add(request);
            }
        }
        /// <summary>
        /// First-in, first-out queue: AddReduceHp appends and SendReduceHp takes the oldest entry.
        /// </summary>
        List<Role_useSkill_fighting_request> reduceHpList = new List<Role_useSkill_fighting_request>();

        /// <summary>
        /// Sends the oldest queued request, passing an empty string and true, and then removes it.
        /// An empty queue does nothing.
        /// </summary>
        void SendReduceHp(object p)
        {
            if (reduceHpList.Count > 0)
            {
                ProtocolManager.Instance.SendRequest(MessageCode.Role_useSkill_fighting, reduceHpList[0], string.Empty, true);
                reduceHpList.RemoveAt(0);
            }
        }

        /// <summary>
        /// A targetId of 0 clears the target. A non-zero id that is not loaded leaves the current
        /// target unchanged.
        /// </summary>
        private void ChangeEntityTarget(Entity sceneItem, long targetId)
        {
            Entity target = EntityManager.Instance.GetEntity(targetId);
            if (targetId == 0)
            {
                sceneItem.Target = null;
            }
            else if (null != target)
            {
                sceneItem.Target = target;
            }
        }

        /// <summary>
        /// Applies and removes the first buffered target update for this id, but only when the
        /// entity is loaded and alive. Otherwise the update stays buffered for a later call from
        /// OnEnter or TryNextEnter.
        /// </summary>
        private void ProcessMonsterTargetChange(long id)
        {
            Entity item = EntityManager.Instance.GetEntity(id);
            if (item == null)
            {
                return;
            }
            if (item.IsDead())
            {
                return;
            }
            Update_monster_target_response response = null;
            if (m_updateMonTarList == null)
            {
                return;
            }
            for (int i = 0; i < m_updateMonTarList.Count; i++)
            {
                if (m_updateMonTarList[i]==null)
                {
                    continue;
                }
                if (m_updateMonTarList[i].guid == id)
                {
                    response = m_updateMonTarList[i];
                    m_updateMonTarList.RemoveAt(i);
                    break;
                }
            }
            if (response != null && item != null)
            {
                ChangeEntityTarget(item, response.target);
            }
        }

        /// <summary>
        /// Buffers first and then tries to apply it, so updates for entities not yet created wait
        /// in the list.
        /// </summary>
        private void OnMonsterTargetChange(CommandData data)
        {
            Update_monster_target_response response = data.GetPBProtocolContent<Update_monster_target_response>();
            if (response != null)
            {
                m_updateMonTarList.Add(response);
                ProcessMonsterTargetChange(response.guid);
            }
        }

        /// <summary>
        /// Pending monster target updates, in arrival order; OnLeaveEyeshot prunes them.
        /// </summary>
        private List<Update_monster_target_response> m_updateMonTarList = new List<Update_monster_target_response>();

        /// <summary>
        /// Applies the server's hit results. Each target's HP is updated and the attacker's damage
        /// goes to DpsMgr. Floating numbers are shown only when the main role has isJumpNum set,
        /// and in the suburb scene only for hits related to the team or the main role. Each typed
        /// entry picks a jump-text code. A plain number is shown when no typed entry marked the
        /// hit.
        /// </summary>
        private void ReduceHp(CommandData data)
        {
            Role_useSkill_fighting_response response = data.GetPBProtocolContent<Role_useSkill_fighting_response>();
            if (response != null)
            {
                for (int i = 0; i < response.target_event.Count; i++)
                {
                    Entity item = EntityManager.Instance.GetEntity(response.target_event[i].id);
                    Entity Attacktem = EntityManager.Instance.GetEntity(response.target_event[i].attacker);
                    if (item != null)
                    {
                        // Read before UpdateItemHp so it holds the change. For example, 1000 HP
                        // down to 640 gives 360, and a heal gives a negative number.
                        int showDam = (int)(item.GetItemVo().hp - response.target_event[i].curr_hp);
                        item.UpdateItemHp(response.target_event[i].curr_hp,response .target_event[i].attacker);
                        // DPS is recorded before any display filtering, so hidden numbers still
                        // count.
                        if (Attacktem != null && DpsMgr.getinstance() != null)
                        {
                            DpsMgr.getinstance().AddEntity(Attacktem, showDam);
                        }

                        // When the setting is off, HP and DPS are already updated; only the
                        // floating numbers are skipped.
                        if (EntityManager.Instance.mainRole.GetItemVo().isJumpNum == false)
                        {
                            continue;
                        }

                        // In the suburb scene, hits between other players and their call spirits
                        // are skipped unless at least one side is in the team. Hits involving
                        // monsters show only when the non-monster side is in the team, is the main
                        // role, or is a call spirit of the main role.
                        if (SceneManager.Instance.CurSceneType == CopySort.SuburbScene)
                        {
                            if(Attacktem ==null)
                            {
                                Debug.LogError("AttackItem == null");
                            }
                            if (item.GetItemVo().type != EntityType.MONSTER && Attacktem != null && Attacktem.GetItemVo().type != EntityType.MONSTER)
                            {
                                if (item.GetItemVo().type  == EntityType.SERVER_ROLE && Attacktem.GetItemVo().type == EntityType.SERVER_ROLE)
                                {
                                    if (EntityManager.Instance.IsInTeam(item.GetItemVo().guid) == false && EntityManager.Instance.IsInTeam(Attacktem.GetItemVo().guid) == false)
                                    {
                                        continue;
                                    }

                                }
                                else if (item.GetItemVo().type == EntityType.SERVER_ROLE && Attacktem.GetItemVo().type == EntityType.CALL_SPIRIT && Attacktem.GetItemVo().ownerId != EntityManager.Instance.mainRole.GID)
                                {
                                    if (EntityManager.Instance.IsInTeam(item.GetItemVo().guid) == false && EntityManager.Instance.IsInTeam(Attacktem.GetItemVo().ownerId) == false)
                                    {
                                        continue;
                                    }

                                }
                                else if (item.GetItemVo().type == EntityType.CALL_SPIRIT && Attacktem.GetItemVo().type == EntityType.SERVER_ROLE && item.GetItemVo().ownerId != EntityManager.Instance.mainRole.GID)
                                {
                                    if (EntityManager.Instance.IsInTeam(item.GetItemVo().ownerId) == false && EntityManager.Instance.IsInTeam(Attacktem.GetItemVo().guid) == false)
                                    {
                                        continue;
                                    }

                                }
                                else if (item.GetItemVo().type == EntityType.CALL_SPIRIT && Attacktem.GetItemVo().type == EntityType.CALL_SPIRIT && item.GetItemVo().ownerId != EntityManager.Instance.mainRole.GID && Attacktem.GetItemVo().ownerId != EntityManager.Instance.mainRole.GID && EntityManager.Instance.IsInTeam(item.GetItemVo().ownerId) == false && EntityManager.Instance.IsInTeam(Attacktem.GetItemVo().ownerId) == false)
                                {
                                    continue;
                                }
                            }
                            else if (Attacktem != null && Attacktem.GetItemVo().type == EntityType.MONSTER)
                            {
                                // A monster hitting a server role is shown only when that role is
                                // in the team.
                                if (item.GetItemVo().type == EntityType.SERVER_ROLE)
                                {
                                    if (EntityManager.Instance.IsInTeam(item.GetItemVo().guid) == false)
                                    {
                                        continue;
                                    }
                                }
                                else if (item.GetItemVo().type == EntityType.CALL_SPIRIT && item.GetItemVo().ownerId != EntityManager.Instance.mainRole.GID)
                                {
                                    if (EntityManager.Instance.IsInTeam(item.GetItemVo().ownerId) == false)
                                    {
                                        continue;
                                    }
                                }
                            }
                            else if (item.GetItemVo().type == EntityType.MONSTER)
                            {
                                // A hit on a monster with an unknown attacker is never shown here.
                                if (Attacktem == null)
                                {
                                    continue;
                                }

                                if (Attacktem.GetItemVo().type == EntityType.SERVER_ROLE)
                                {
                                    if (EntityManager.Instance.IsInTeam(Attacktem.GetItemVo().guid) == false)
                                    {
                                        continue;
                                    }
                                }
                                else if (Attacktem.GetItemVo().type == EntityType.CALL_SPIRIT && EntityManager.Instance.IsInTeam(Attacktem.GetItemVo().ownerId) == false && Attacktem.GetItemVo().ownerId != EntityManager.Instance.mainRole.GID)
                                {
                                    continue;
                                }
                            }
                        }

                        // Reset for each target so one target's flag does not carry over to the
                        // next.
                        isCriticalAttack = false;
                        for (int j = 0; j < response.target_event[i].type_hp.Count; j++)
                        {
                            // The key selects the jump-text code, and the number after the comma
                            // is what is displayed. Keys outside 1 to 9 are ignored.
                            int reduceType = response.target_event[i].type_hp[j].key;
                            if (reduceType == 1)
                            {
                                isCriticalAttack = true;
                                item.AddJumpText("1," + response.target_event[i].type_hp[j].value);
                            }
                            else if (reduceType == 2)
                            {
                                isCriticalAttack = true;
                                if (Attacktem != null)
                                {
                                    // The main role receiving type 2 gets code 23 instead of 2, so
                                    // its own numbers use a separate style.
                                    if (item.IsMainRole() == true)
                                    {
                                        item.JumpNumDot.Add("23," + response.target_event[i].type_hp[j].value);
                                        item.JumpNum_Dps();
                                    }
                                    else
                                    {
                                        item.JumpNumDot.Add("2," + response.target_event[i].type_hp[j].value);
                                        item.JumpNum_Dps();
                                    }
                                }
                            }
                            else if (reduceType == 3)//Hot
                            {
                                isCriticalAttack = true;
                                item.JumpNumHot.Add("3," + response.target_event[i].type_hp[j].value);
                                item.JumpNum_Hot();
                            }
                            else if (reduceType == 4)  //免疫
                            {
                                // Shows text 4 and raises a shield-absorb event with the entry's
                                // value, keyed by the target's GID.
                                item.AddJumpText("4");
                                Event_ShieldAbsorbsDamage sh = new Event_ShieldAbsorbsDamage(item.GID, response.target_event[i].type_hp[j].value);
                                EventManager.Instance.Trigger<Event_ShieldAbsorbsDamage>(sh, item.GID);
                            }
                            else if (reduceType == 5)
                            {
                                item.AddJumpText("5");
                            }
                            else if (reduceType == 6)
                            {
                                isCriticalAttack = true;
                                // Code 24 is used when the main role is hit, or when the attacker
                                // is owned by the main role or belongs to the team; code 6
                                // otherwise. Both show showDam with a plus sign, not the entry's
                                // value.
                                if (item.IsMainRole() == true || (Attacktem != null && (Attacktem.owner.GID == EntityManager.Instance.mainRole.GID || EntityManager.Instance.IsInTeam(Attacktem.GID) == true || EntityManager.Instance.IsInTeam(Attacktem.owner.GID) == true)))
                                {
                                    item.JumpNumDps.Add("24,+" + showDam);
                                    item.JumpNum_Dps();
                                }
                                else
                                {
                                    item.JumpNumDps.Add("6,+" + showDam);
                                    item.JumpNum_Dps();
                                }
                            }
                            else if (reduceType == 7)
                            {
                                // Type 7 shows nothing when HP did not change, and then also skips
                                // the CriticalAttack buff and skill triggers.
                                if (showDam != 0)
                                {
                                    isCriticalAttack = true;
                                    if (Attacktem != null)
                                    {
                                        if (item.IsMainRole() == true)
                                        {
                                            item.JumpNumDps.Add("21,+" + showDam);
                                            item.JumpNum_Dps();
                                        }
                                        else if (Attacktem.IsMainRole() == true)
                                        {
                                            item.JumpNumDps.Add("7,+" + showDam);
                                            item.JumpNum_Dps();
                                        }
                                        else if (Attacktem.owner.GID == EntityManager.Instance.mainRole.GID || EntityManager.Instance.IsInTeam(Attacktem.GID) == true || EntityManager.Instance.IsInTeam(Attacktem.owner.GID) == true)
                                        {
                                            item.JumpNumDps.Add("12,+" + showDam);
                                            item.JumpNum_Dps();
                                        }
                                        else if (item.GetItemVo().type == EntityType.NPC)
                                        {
                                            item.JumpNumDps.Add("21," + showDam);
                                            item.JumpNum_Dps();
                                        }
                                    }
                                    item.TriggerExtraBuffs(BuffTriggerType.CriticalAttack);
                                    item.TriggerSkills(BuffTriggerType.CriticalAttack);
                                }
                            }
                            else if (reduceType == 8)
                            {
                                isCriticalAttack = true;

                                if (item.IsMainRole())
                                {
                                    item.AddJumpText("22");
                                }
                                else
                                {
                                    item.AddJumpText("8");
                                }
                                // Evade triggers extra buffs and skills on the target even when no
                                // number is shown.
                                item.TriggerExtraBuffs(BuffTriggerType.Evade);
                                item.TriggerSkills(BuffTriggerType.Evade);
                            }
                            else if (reduceType == 9)
                            {
                                isCriticalAttack = true;
                                item.JumpNumHot.Add("9," + response.target_event[i].type_hp[j].value.ToString());
                                item.JumpNum_Hot();
                            }
                        }
                        // Plain damage is shown only when no typed entry marked the hit. For
                        // example, 360 dealt by the main role shows "0,360". Code 20 is used when
                        // the main role is hit or the target is an NPC, and code 11 for attackers
                        // tied to the main role or team. Other cases show nothing.
                        if (isCriticalAttack == false && showDam != 0 && Attacktem != null)
                        {
                            if (item.IsMainRole() == true)
                            {
                                item.JumpNumDps.Add("20," + showDam);
                                item.JumpNum_Dps();
                            }
                            else if (Attacktem.IsMainRole() == true)
                            {
                                item.JumpNumDps.Add("0," + showDam);
                                item.JumpNum_Dps();
                            }
                            else if (Attacktem.owner.GID == EntityManager.Instance.mainRole.GID || EntityManager.Instance.IsInTeam(Attacktem.GID) == true || EntityManager.Instance.IsInTeam(Attacktem.owner.GID) == true)
                            {
                                item.JumpNumDps.Add("11," + showDam);
                                item.JumpNum_Dps();
                            }
                            else if (item.GetItemVo().type == EntityType.NPC)
                            {
                                item.JumpNumDps.Add("20," + showDam);
                                item.JumpNum_Dps();
                            }
                        }
                    }
                }
            }
        }


        
		
		/// <summary>
		/// Delay before TriggerStroy after EnterSceneOK. It is set to 2.2 seconds for scene 19901
		/// and 0.4 otherwise, so the initial 1.4 is replaced before first use.
		/// </summary>
		private float HideTime = 1.4f;
       
        /// <summary>
        /// Only type 1 updates with a positive show_exp queue a number, and only when the main
        /// role's isShowExp is set.
        /// </summary>
        private void UpdateRoleExp(CommandData data)
        {
            Update_exp_response response = data.GetPBProtocolContent<Update_exp_response>();
            if (response != null)
            {
                Entity mainRole = EntityManager.Instance.mainRole;

                if (mainRole != null && mainRole.GetItemVo().isShowExp == true)
                {
                    if (response.type == 1)
                    {
                        if (response.show_exp > 0)
                        {
                            ExpList.Add(response.show_exp);
                            showExp();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Experience values waiting to be shown, oldest first.
        /// </summary>
        List<int> ExpList = new List<int>();

		/// <summary>
		/// True while the experience timer runs; it keeps showExp from starting a second timer.
		/// </summary>
		private bool isShowExp = false;
		private int expTimer;
		/// <summary>
		/// Starts one repeating timer at the appearCd interval if none is running. Each tick shows
		/// the oldest queued value with code 10 and removes it. When the queue empties, the timer
		/// removes itself. Values added while it runs join the same queue, so three quick gains
		/// appear one per interval.
		/// </summary>
		public void showExp()
		{
            if (isShowExp)
			{
				return;
			}
			isShowExp = true;
			Entity sceneItem = EntityManager.Instance.mainRole;
			// The main role is captured once, so every tick of this timer uses the role that was
			// current when it started.
			expTimer = TimerManager.Instance.Add(appearCd, -1, delegate(object s1)
			{
				sceneItem.AddJumpText("10," + ExpList[0]);
                ExpList.RemoveAt(0);
				if (ExpList.Count == 0)
				{
					TimerManager.Instance.Remove(expTimer);
					isShowExp = false;
				}
			});
		}

        /// <summary>
        /// Main role captured by OnEnterScene and EnterSceneOK. The scene callbacks and the
        /// main-role HP update use it during and after a switch.
        /// </summary>
        private Entity tempMainRole;

        /// <summary>
        /// The ripple transition needs a previous scene (preSceneid not 0). The current scene must
        /// be a CopyScene, or the scene being left was one, or this is TreasureMap duplicate 1.
        /// CurSceneType has already been set from the new response when this runs.
        /// </summary>
        private bool CanPlayWave()
        {
            if (preSceneid == 0)
            {
                return false;
            }
            if (SceneManager.Instance.CurSceneType == CopySort.CopyScene || IsInCopyScene)
            {
                return true;
            }
            //只在一号副本波纹
            if (SceneManager.Instance.CurSceneType == CopySort.TreasureMap && cur_dupeid == 1)
            {
                return true;
            } 
            return false;
        }

        /// <summary>
        /// Starts a scene switch after a successful protocol result. It hides and pauses the main
        /// role, picks the ripple path or the loading screen, stores the scene sort and unique id,
        /// and starts loading the scene with OnSceneChangeDone as the done callback.
        /// </summary>
        private void OnEnterScene(CommandData data)
        {
            if (data == null)
            {
                return;
            }
            PBProtocol container = (PBProtocol)data.GetData("Protocol");
            if (container == null || container.result != (int)RESULT_STATE.SUCCESS)
            {
                return;
            }
            // IsTeleporting stays true until the EnterSceneOK handler clears it.
            SceneManager.Instance.IsTeleporting = true;
            ArrowGuildManager.Instance.IsEnable = false;
            OnEnterScene_response response = data.GetPBProtocolContent<OnEnterScene_response>();
            if (response == null)
            {
                return;
            }
            // Protocol handling is paused while the scene loads; OnSceneChangeDone and
            // SceneChangeDone turn it back on.
            ProtocolManager.Instance.SetActive(false);
            AttackBossId = 0;
            sceneType = response.dup_type;
            // Entities queued from the old scene must not be built in the new one.
            enterList.Clear();
            // A dup_type or dup_id of 0 keeps the previous value, while sceneType above always
            // takes the raw value.
            if (response.dup_type!=0)
            {
                SceneManager.Instance.CurSceneType=(CopySort)response.dup_type;
            }
            if (response.dup_id!=0)
            {
                cur_dupeid = response.dup_id;
            }

            // The switch event is raised before the main role is paused, so listeners see the role
            // still in its old state.
            EventManager.Instance.Trigger<Event_SwitchScene>(new Event_SwitchScene());
            tempMainRole = EntityManager.Instance.mainRole;

            if (null != tempMainRole)
            {
                tempMainRole.VictoryState = false;
                tempMainRole.SetVisible(false);
                tempMainRole.GetAI().Pause(true);

                //切换场景需要停止玩家所有技能;
                tempMainRole.StopAllSkills();
                if (tempMainRole.GetAI().AutoSelect != null)
                {
                    tempMainRole.GetAI().AutoSelect.isActive = false;
                    if (tempMainRole.GetAI().AutoSelect.IsAutoFightOpen)
                    {
                        tempMainRole.GetAI().AutoSelect.BreakAutoFight(3f);
                    }
                }
            }
            // The ripple path closes the scene and main panel at once, and HideForSceneCopy
            // reopens the scene after EnterSceneOK. Otherwise the loading screen covers the
            // switch.
            if (CanPlayWave())
            {
                RippleEnable render = SceneCamera.GetInstance().mainCamera.gameObject.GetComponent<RippleEnable>();
                render.enabled = true;
                SceneRoot.Instance.CloseScene();
                CommandManager.Instance.Notify("CloseMainPanle");
            }
            else
            {
                // IsLoadingMainrole skips the tips once and is then cleared, so later switches
                // show them again.
                if (!IsLoadingMainrole)
                {

                    UpdateLoading.Instance.Tips(null);  //不带参数的显示提示
                    SceneRoot.Instance.UILoadingActive(); //主界面隐藏
                }
                if (IsLoadingMainrole)
                {
                    IsLoadingMainrole = false;
                }
            }
            CommandManager.Instance.SetData("c302", "sceneSort", response.dup_type);

            Models.playerModel.SetSceneOnlyId(response.sceneOnlyId);
            // OnSceneChangeDone sends EnterSceneOK only when the main role and its AI exist, but
            // it always turns protocol handling back on.
            ChangeScene(response.scene, OnSceneChangeDone);

            EffectManager.InitJump();
        }

        private void ProcessWorldBoss()
        {

        }
        /// <summary>
        /// Teleports the main role to oldPos and raises the hero-position event.
        /// </summary>
        private void OnChangerFashion(Entity item)
        {
            tempMainRole.SetPosition(oldPos, ChangePositionType.Teleport,true,IgnoreRigidColliderType.UnrealRigidColliderSenior);
            EventManager.Instance.Trigger<Event_SwitchSceneSetHeroPosition>(new Event_SwitchSceneSetHeroPosition());
        }

        Vector3 oldPos;
        /// <summary>
        /// Scene type seen by the previous StartAutoSkill call; GetRoleInfo resets it to 0.
        /// </summary>
        private CopySort lastSceneType;

        /// <summary>
        /// First skill of the possession elemental, also handed to the auto-select as its sprite
        /// skill.
        /// </summary>
        private int extraSkillId;

        /// <summary>
        /// Entering a CopyScene or StoryScen activates and opens auto-fight. Leaving one of those,
        /// or arriving in the suburb scene from any known type other than the suburb, exits
        /// auto-fight. Other moves leave it alone.
        /// </summary>
        private void StartAutoSkill()
        {
            if (SceneManager.Instance.CurSceneType == CopySort.CopyScene || SceneManager.Instance.CurSceneType == CopySort.StoryScen)
            {
                if (tempMainRole != null && tempMainRole.GetAI() != null && tempMainRole.GetAI().AutoSelect != null)
                {
                    tempMainRole.GetAI().AutoSelect.isActive = true;
                    if (!tempMainRole.GetAI().AutoSelect.IsAutoFightOpen)
                    {
                        tempMainRole.GetAI().AutoSelect.OpenAutoFight();
                    }
                }
            }
            else if (lastSceneType == CopySort.CopyScene || lastSceneType == CopySort.StoryScen
				|| (lastSceneType != CopySort.Unknown && lastSceneType != CopySort.SuburbScene && SceneManager.Instance.CurSceneType == CopySort.SuburbScene))
            {
                if (tempMainRole != null && tempMainRole.GetAI() != null && tempMainRole.GetAI().AutoSelect != null && tempMainRole.GetAI().AutoSelect.IsAutoFightOpen)
                {
                    tempMainRole.GetAI().AutoSelect.ExitAutoFight();
                }
            }
            // Updated last, so the next call compares against this scene.
            lastSceneType = SceneManager.Instance.CurSceneType;
        }

        /// <summary>
        /// Completes a switch after the server confirms the load. It frees unused assets and
        /// records the scene id, then restores the main role and its sprites and teleports the role
        /// onto the ground. It applies the map's music, camera, PK type and auto settings,
        /// schedules the story trigger, refreshes skins and finishes either through the ripple
        /// timers or by hiding the loading screen.
        /// </summary>
        private void EnterSceneOK(CommandData data)
        {
            SceneManager.Instance.IsTeleporting = false;
            MissionAutoManager.Instance.clearCurMission();

            //释放内存
			Resources.UnloadUnusedAssets();
			// Collects generation 0 only, in optimized mode, after unloading unused assets.
			GC.Collect(0, GCCollectionMode.Optimized);

            //停止远近箭头
            ArrowGuildManager.Instance.IsEnable = false;
            EnterSceneOK_response response = data.GetPBProtocolContent<EnterSceneOK_response>();
            if (response == null)
                return;
            // Stored for CanPlayWave, so the next switch knows a previous scene exists.
            preSceneid = response.scene;

            tempMainRole = EntityManager.Instance.mainRole;
            Models.playerModel.IsCanClick = true;
            LiftScoreManager.Instance.Clear();
            if (tempMainRole)
            {
                //坐骑状态下强行回归地面问题解决
                if (tempMainRole.FlyState)
                {
                    tempMainRole.EndFly();
                }

                //禁用骨骼动画组件
                tempMainRole.ModelGameObject.GetComponent<Animation>().enabled = false;
                //启用骨骼动画组件
                TimerManager.Instance.Add(0.2f, 1, (s) =>
                {
                    // The delayed re-enable reads mainRole again when it fires, 0.2 seconds later.
                    EntityManager.Instance.mainRole.ModelGameObject.GetComponent<Animation>().enabled = true;
                });
                if (tempMainRole.GetAI() != null)
                {
                    tempMainRole.GetAI().Pause(false);
                }
                // Sprites were paused with the role, so all of them are resumed here.
                List<Entity> list = EntityManager.Instance.GetAllSprite();
                foreach (Entity item in list)
                {
                    if (item != null && item.GetAI() != null)
                    {
                        item.GetAI().Pause(false);
                    }
                }
            }

            RippleEnable render = SceneCamera.GetInstance().mainCamera.gameObject.GetComponent<RippleEnable>();
            SceneCamera.GetInstance().SetCameraMove(false);
            // Server position divided by 100, y to z, then snapped onto the ground when SceneRoot
            // exists.
            Vector3 position = new Vector3(response.x / 100f, 0, response.y / 100f);
            if (SceneRoot.GetInstance() != null)
            {
                position = SceneRoot.GetInstance().GetPointOnGround(position);
            }
            if (tempMainRole)
            {
                tempMainRole.SetPosition(position, ChangePositionType.Teleport, true, IgnoreRigidColliderType.UnrealRigidColliderSenior);
                tempMainRole.SetRotation(response.face);
                tempMainRole.SetVisible(true);

                EventManager.Instance.Trigger<Event_SwitchSceneSetHeroPosition>(new Event_SwitchSceneSetHeroPosition());
            }
            // sceneId is updated only while a main role exists, so the map lookup below uses the
            // last scene seen with a role.
            if (sceneId != response.scene && tempMainRole)
            {
                sceneId = response.scene;
            }

            float distane = Vector3.Distance(new Vector3(position.x, 0, position.z), new Vector3(139, 0, 108));
            if (sceneId == 11103)
            {
                Models.playerModel.SetIsLandId(1);
            }

            DBTables.map mapItem = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.map>("map", "id", sceneId);

            if (mapItem != null)
            {
                if (mapItem.mapBGM != 0)
                {
                    SoundManager.instance.PlayBGMusic(mapItem.mapBGM, 0.5f, 0.5f);
                }
                // An empty cameraChange stops any start camera move. A non-empty one is applied by
                // the delayed timers at the end of this method.
                if (mapItem.cameraChange == string.Empty)
                {
                    SceneCamera.GetInstance().SetStartCameraMove(false, 0, 0, 0);
                }
                //默认普通自动挂机
                if (tempMainRole && tempMainRole.GetAI().AutoSelect != null)
                {
                    tempMainRole.GetAI().AutoSelect.m_type = AUTOTYPE.GLOBAL;
                }
                //玩家PK类型设定
                Models.playerModel.ScenePKType = mapItem.pkType;

                // Stored for OnDuplicate_Having_Time; -1 means this map allows no auto-fight.
                SceneCanAuto = mapItem.auto;
                if (tempMainRole && tempMainRole.GetAI().AutoSelect != null)
                {
                    // Auto-select is first reset to GLOBAL. Maps whose mapType is not 1 and whose
                    // auto value is not -1 then switch to that value's type.
                    tempMainRole.GetAI().AutoSelect.ChangeAutoSelectType(AUTOTYPE.GLOBAL, sceneType);
                }
                if (mapItem.mapType != 1)
                {
                    if (tempMainRole && tempMainRole.GetAI().AutoSelect != null && mapItem.auto != -1)
                    {
                        tempMainRole.GetAI().AutoSelect.ChangeAutoSelectType((AUTOTYPE)mapItem.auto, sceneType);
                    }

                    // The guide arrow is turned on only for such maps with arrow 1; it was turned
                    // off at the start of this method.
                    if (mapItem.arrow == 1)
                    {
                        ArrowGuildManager.Instance.IsEnable = true;
                    }
                }
            }
            StartAutoSkill();
            ProcessInput.Instance().Init();

            // Scenes with a start countdown open the countdown flag and do not resume auto-fight
            // here.
            bool countDown = GlobeUtility.GetIsHaveCoolDown((GlobeDefine.CopySort)sceneType);
            if (countDown == true)
            {
                Models.playerModel.IsOpenCountDown = true;
            }
            // If auto-fight was open, a map that allows auto resumes it (except in countdown
            // scenes) and sends CloseAuto false. A map with auto -1 exits it, sends c368 and
            // CloseAuto true. If auto-fight was not open, only the CloseAuto flag follows the map.
            if (tempMainRole != null && tempMainRole.GetAI() != null && tempMainRole.GetAI().AutoSelect != null)
            {
                tempMainRole.GetAI().AutoSelect.isActive = true;
                if (tempMainRole.GetAI().AutoSelect.IsAutoFightOpen)
                {
                    if (mapItem.auto != -1)
                    {
                        if (countDown == false)
                        {
                            tempMainRole.GetAI().AutoSelect.EnterAutoFight();
                        }
                        CommandManager.Instance.Notify("CloseAuto", false);
                    }
                    else
                    {
                        tempMainRole.GetAI().AutoSelect.ExitAutoFight();
                        CommandManager.Instance.Notify("c368");
                        CommandManager.Instance.Notify("CloseAuto", true);
                    }
                }
                else
                {
                    if (mapItem.auto == -1)
                    {
                        CommandManager.Instance.Notify("CloseAuto", true);
                    }
                    else
                    {
                        CommandManager.Instance.Notify("CloseAuto", false);
                    }
                }
            }
           

            // Scene 19901 creates its map NPCs, is remembered for TriggerNewStroy and gets the
            // longer 2.2-second story delay.
            if (sceneId == 19901)
            {
                StoryNPCfactory.CreateMapNPC(19901);
                lastSceneid = 19901;
                HideTime = 2.2f;
			}
            else
            {
                HideTime = 0.4f;
            }
            // sceneId is passed boxed as the timer parameter; TriggerStroy unboxes it with an int
            // cast.
            TimerManager.Instance.Add(HideTime, 1, TriggerStroy, sceneId);

            // IsInCopyScene ends up true only for CopyScene or TreasureMap duplicate 1, ready for
            // CanPlayWave on the next switch.
            if (IsInCopyScene)
            {
                IsInCopyScene = false;
            }
            if (SceneManager.Instance.CurSceneType == CopySort.CopyScene)
            {
                IsInCopyScene = true;
            }

            // The follow sprite's skin is reapplied from the main role's stored data.
            if (tempMainRole != null && tempMainRole.FollowSpriteData != null)
            {
                long fs = EntityManager.Instance.getFellowSprite(tempMainRole.GID);
                Entity fsEntity = EntityManager.Instance.GetEntity(fs);
                if (fsEntity != null)
                {
                    fsEntity.rendererManager.ChangeRoleSkin(tempMainRole.FollowSpriteData.assetName, tempMainRole.FollowSpriteData.defaultSkinId);
                }
            }
            // The main role's skin and all three weapon slots are reset to the defaults in its
            // data.
            if (tempMainRole != null)
            {
                EntityData itemVo = tempMainRole.GetItemVo();
                tempMainRole.rendererManager.ChangeRoleSkin(itemVo.assetName, itemVo.defaultSkinId);
                tempMainRole.rendererManager.ChangeWeapon01(itemVo.assetWeaponName, itemVo.defaultWeaponId, itemVo.defaultWeaponSkinId);
                tempMainRole.rendererManager.ChangeWeapon02(itemVo.assetWeaponName, itemVo.defaultWeaponId, itemVo.defaultWeaponSkinId);
                tempMainRole.rendererManager.ChangeWeapon03(itemVo.assetWeaponName, itemVo.defaultWeaponId, itemVo.defaultWeaponSkinId);
            }
            if (SceneManager.Instance.CurSceneType == CopySort.TreasureMap && cur_dupeid == 1)
            {
                IsInCopyScene = true;
            }
            // render.enabled is true after OnEnterScene took the ripple path. That path notifies
            // c508 and c427, reopens the scene after 1 second through HideForSceneCopy and applies
            // the camera move after 1.5 seconds. Otherwise loading is hidden now and the camera
            // move waits 1 second.
            if (render.enabled == true)
            {
                CommandManager.Instance.Notify("c508");
                TimerManager.Instance.Add(1, 1, HideForSceneCopy, sceneId + "");
                CommandManager.Instance.Notify("c427");
                if (mapItem != null)
                {
                    TimerManager.Instance.Add(1.5f, 1, (object a) =>
                    {
                        if (mapItem.cameraChange != string.Empty)
                        {
                            string[] str = mapItem.cameraChange.Split(',');
                            // cameraChange holds three comma-separated numbers divided by 100; for
                            // example "150,200,300" gives 1.5, 2 and 3.
                            SceneCamera.GetInstance().SetStartCameraMove(true, Convert.ToInt32(str[0]) / 100.0f, Convert.ToInt32(str[1]) / 100.0f, Convert.ToInt32(str[2]) / 100.0f);
                        }
                    }, sceneId + "");
                }
            }
            else
            {
                // The loading-screen path ends here with HideLoading.
                HideLoading(null);
                if (mapItem != null)
                {
                    if (mapItem.cameraChange != string.Empty)
                    {
                        TimerManager.Instance.Add(1f, 1, (object a) =>
                        {
                            if (mapItem.cameraChange != string.Empty)
                            {
                                string[] str = mapItem.cameraChange.Split(',');
                                SceneCamera.GetInstance().SetStartCameraMove(true, Convert.ToInt32(str[0]) / 100.0f, Convert.ToInt32(str[1]) / 100.0f, Convert.ToInt32(str[2]) / 100.0f);
                            }
                        }, sceneId + "");
                    }
                }
            }
            //设置血条队伍，公会，担保颜色显示;
            LiftScoreManager.Instance.SetLifeScore(EntityManager.Instance.mainRole);
            
        }

        /// <summary>
        /// Set to 19901 when that scene is entered and reset to 0 by TriggerNewStroy.
        /// </summary>
        private int lastSceneid;

        /// <summary>
        /// Done callback for the load started in OnEnterScene.
        /// </summary>
        private void OnSceneChangeDone(int sceneId)
        {
            if (tempMainRole && tempMainRole.GetAI() != null)
            {
                ChangeSceneDoneHandler(sceneId);
            }
            ProtocolManager.Instance.SetActive(true);
        }

        /// <summary>
        /// Scene change started by a command; its callback always sends EnterSceneOK through
        /// SceneChangeDone.
        /// </summary>
        private void ChangeScene(CommandData data)
        {
            int sceneId = Convert.ToInt32(data.GetDefaultData());
            ChangeScene(sceneId, ChangeSceneDoneHandler);
        }
        /// <summary>
        /// Sends EnterSceneOK through SceneChangeDone.
        /// </summary>
        private void ChangeSceneDoneHandler(int sceneId)
        {
            SceneChangeDone(sceneId);
        }

        /// <summary>
        /// Spawns the fighting elementals that are not already present. Only ids above 0 listed in
        /// the fighting set (banshengId, fushenId, zhaohuanId1 and zhaohuanId2) are used. A follow
        /// type becomes the owner's follow sprite and is spawned if the owner is alive. A
        /// possession type records its id and, when it has skills, gives its first skill to the
        /// auto-select.
        /// </summary>
        private void GetElementals(CommandData data)
        {
            Get_Elementals_response response = data.GetPBProtocolContent<Get_Elementals_response>();
            EntityData vo = null;
            if (response.elementals != null && response.fighting != null)
            {
                PBFightElemental fighting = response.fighting;
                if (fighting != null)
                {
                    // The dictionary works as a set; repeated ids among the four fields just
                    // overwrite the same key.
                    Dictionary<int, bool> idList = new Dictionary<int, bool>();
                    idList[fighting.banshengId] = true;
                    idList[fighting.fushenId] = true;
                    idList[fighting.zhaohuanId1] = true;
                    idList[fighting.zhaohuanId2] = true;
                    for (int i = 0; i < response.elementals.Count; i++)
                    {
                        if (response.elementals[i].id > 0 && idList.ContainsKey(response.elementals[i].id))
                        {
                            Entity entity = EntityManager.Instance.GetEntity(response.elementals[i].guid);
                            if (entity == null)
                            {
                                vo = CreateSpiritVo(response.elementals[i]);
                                if (vo != null)
                                {
                                    Entity mainRole = EntityManager.Instance.GetEntity(vo.ownerId);
                                    // The owner comes from the data's ownerId, which
                                    // CreateSpiritVo sets to the main role's GID.
                                    if (vo.spiritType == SpiritType.Follow)
                                    {
                                        vo.runSpeed = EntityManager.Instance.mainRole.GetSpeed() * 1f;
                                        vo.startPosition = mainRole.GetFollowSpritStandPos();
                                        mainRole.FollowSpriteData = vo;
                                        if (!mainRole.IsDead())
                                        {
                                            CreateSpirit(vo);
                                            EntityManager.Instance.AddFellowSprite(mainRole.GID, vo.guid);
                                        }
                                    }
                                    else if (vo.spiritType == SpiritType.Possession)
                                    {
                                        // A possession elemental is not spawned here; only its id
                                        // and skill are recorded.
                                        Models.playerModel.PossessionSpritId = response.elementals[i].id;
                                        if (response.elementals[i].eleSkill.Count > 0)
                                        {
                                            extraSkillId = response.elementals[i].eleSkill[0].key;
                                            EntityManager.Instance.mainRole.GetAI().AutoSelect.spriteskill = extraSkillId;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
		
		/// <summary>
		/// Ends a duplicate. Unless this is a guild dungeon round that is not the last, auto-fight
		/// is broken for 60 seconds, sprites pause and face the camera, and robots and monsters
		/// pause. Clicks are disabled in every case. On success the victory clip is scheduled and
		/// c404 fires after 4 seconds; on failure c404 fires after 1 second.
		/// </summary>
		public void OnResult(CommandData data)
		{
			Duplicate_Result_response response = data.GetPBProtocolContent<Duplicate_Result_response>();
			string name="victory";
			EntityManager.Instance.mainRole.StopAllSkills();
			AnimationClip clip = StoryUtility.GetAnimClipByName(name, EntityManager.Instance.mainRole.model);
            // For GuildDungeon the freeze happens only when is_last is 1.
            if (SceneManager.Instance.CurSceneType != CopySort.GuildDungeon || response.guild_dup.is_last == 1)
            {
                EntityManager.Instance.mainRole.GetAI().AutoSelect.BreakAutoFight(60f);

                List<Entity> allSprite = EntityManager.Instance.GetAllSprite();
                foreach (Entity item in allSprite)
                {
                    if (item != null)
                    {
                        if (item.GetAI() != null)
                        {
                            item.GetAI().Pause(true);
                        }
                        item.LookAt(SceneCamera.GetInstance().transform.position);
                    }
                }
                List<Entity> robots = EntityManager.Instance.GetEntityByType(EntityType.ROBOT);
                foreach (Entity item in robots)
                {
                    if (item != null && item.GetAI() != null)
                    {
                        item.GetAI().Pause(true);
                    }
                }
                List<Entity> monsters = EntityManager.Instance.GetEntityByType(EntityType.MONSTER);
                foreach (Entity item in monsters)
                {
                    if (item != null && item.GetAI() != null)
                    {
                        item.GetAI().Pause(true);

                    }
                }
            }
			Models.playerModel.IsCanClick = false;
            // Type 1 is success; any other type is handled as failure.
            if (response.type == 1)   //成功
            {
                if (SceneManager.Instance.CurSceneType != CopySort.GuildDungeon || response.guild_dup.is_last == 1)
                {
                    EntityManager.Instance.mainRole.VictoryState = true;

                    EntityManager.Instance.mainRole.GetAI().AutoSelect.BreakAutoFight(60f);
                    if (EntityManager.Instance.mainRole != null)
                    {
                        EntityManager.Instance.mainRole.ChangeAnimationState(RoleAnimationState.Stand);
                    }
                    if (EntityManager.Instance.mainRole != null)
                    {
                        EntityManager.Instance.mainRole.LookAt(SceneCamera.GetInstance().transform.position);
                    }
                    SceneCamera.GetInstance().SetCameraMove(true);
				    // The victory clip starts after 2 seconds, and its completion callback returns
				    // the role to standing.
				    TimerManager.Instance.Add(2, 1, delegate(object s1)
                    {
                        //胜利动画播放
                        EntityManager.Instance.mainRole.ChangeAnimationState(RoleAnimationState.UserClip, name, 1f, false, 1, (string s2, AnimationPlayRet r, object obj) =>
                        {
                            if (EntityManager.Instance.mainRole != null)
                            {
                                EntityManager.Instance.mainRole.ChangeAnimationState(RoleAnimationState.Stand);
                            }
                        }, 1);
                    });
                }
                
                TimerManager.Instance.Add(4, 1, (s) =>
                {
                    CommandManager.Instance.Notify("c404", false);
                });
            }
            else
            {
                TimerManager.Instance.Add(1f, 1, (s) =>
                {
                    CommandManager.Instance.Notify("c404", false);
                });
            }
        }

        /// <summary>
        /// Notifies c427 with false and hides the loading screen after reading the
        /// elementalPvpMapId config entry.
        /// </summary>
        private void OnElementalsPvp(CommandData data)
        {
            DBTables.config_key_value configValue = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.config_key_value>("config_key_value", "name", "elementalPvpMapId");
            CommandManager.Instance.Notify("c427", false);
            UpdateLoading.Instance.SetActive(false);

        }


		/// <summary>
		/// Builds SPIRIT entity data for an elemental at the main role's position and rotation,
		/// owned by the main role. HP and max HP come from the CUR_HP and MAX_HP attributes when
		/// present. Returns null for null input or when the model gives no data.
		/// </summary>
		private EntityData CreateSpiritVo(PBElemental elementalItem)
		{
			if (elementalItem != null)
			{
				Vector3 position = EntityManager.Instance.mainRole.Position;
                EntityData vo = Models.sceneItemModel.CreateEntityData(EntityType.SPIRIT,elementalItem,position, position, EntityManager.Instance.mainRole.transform.rotation, elementalItem.id, elementalItem.level, elementalItem.guid, AttackModel.InitiativeIndepend, elementalItem.guid, 0);
				if (vo != null)
				{
					for (int j = vo.skillList.Count - 1; j >= 0; j--)
					{
                        int skillId=vo.skillList[j];
                        DBTables.elemental_talent elementtalent = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.elemental_talent>("elemental_talent", "skillId",skillId);
                    }
                    vo.ownerId = EntityManager.Instance.mainRole.GID;
                    // Attributes are scanned in order, so a later entry with the same key
                    // overwrites an earlier one.
                    if (elementalItem.attrs != null)
                    {
                        for (int i = 0; i < elementalItem.attrs.Count; i++)
                        {
                            if (elementalItem.attrs[i].key == (int)CharAttribute.CUR_HP)
                            {
                                vo.hp = elementalItem.attrs[i].value;
                            }
                            else if (elementalItem.attrs[i].key == (int)CharAttribute.MAX_HP)
                            {
                                vo.maxHp = elementalItem.attrs[i].value;
                            }
                        }
                    }
					return vo;
				}
			}
			return null;
		}

        /// <summary>
        /// Spawns a follow-type spirit at the owner's follow stand position, typed FOLLOW_SPIRIT.
        /// When loaded it gets a 2-second spawn effect, the follow AI and camp 0. Other spirit
        /// types are not spawned.
        /// </summary>
        private void CreateFollowSpirit(EntityData vo, Entity owner)
        {
            if (vo != null)
            {
                vo.ownerId = owner.GID;
                Entity entity = null;
                if (vo.spiritType == SpiritType.Follow)
                {
                    vo.startPosition = owner.GetFollowSpritStandPos();
                    vo.type = EntityType.FOLLOW_SPIRIT;

                    // This uses its own load callback, not OnItemCreated, so owner linking and the
                    // scene 19901 checks do not run for this sprite.
                    entity = EntityManager.Instance.CreateEntity(vo, CacheType.UNLOAD_ON_SCENE_CHANGE, vo.assetName, (Entity item, object param) =>
                    {
                        if (item != null)
                        {
                            EffectManager.CreateEffect("ele_bs_cx", CacheType.FOREVER_EXIST, (GameObject go, object p) =>
                            {
                                go.transform.parent = item.transform;
                                go.transform.localScale = Vector3.one;
                                go.transform.localEulerAngles = Vector3.zero;
                                go.transform.localPosition = Vector3.zero;
                                TimerManager.Instance.Add(2, 1, (str) =>
                                {
                                    GameObject.Destroy(go);
                                });
                            });
                            item.SetAI(AI_DEFINE.FOLLOW_SPRIT);
                            item.Camp = 0;
                        }
                    });
                }
            }
        }

		/// <summary>
		/// Returns null when the owner is not loaded. SPIRIT data is retyped to CALL_SPIRIT, or to
		/// FOLLOW_SPIRIT, which also becomes the owner's FollowSpriteData. SPIRIT data of any other
		/// spirit type creates nothing. Data of any other entity type is created as it is. All
		/// created entities use OnItemCreated.
		/// </summary>
		private Entity CreateSpirit(EntityData vo)
		{
			if (vo != null)
			{
				Entity owner = EntityManager.Instance.GetEntity(vo.ownerId);
                if (owner == null)
                {
                    return null;
                }
				Entity entity = null;
				if (vo.type == EntityType.SPIRIT) 
				{
                    if (vo.spiritType == SpiritType.Call)
					{
                        vo.type = EntityType.CALL_SPIRIT;
						entity = EntityManager.Instance.CreateEntity(vo, CacheType.UNLOAD_ON_SCENE_CHANGE, vo.assetName,OnItemCreated, null);
					}
                    else if (vo.spiritType == SpiritType.Follow)
					{
                        vo.type = EntityType.FOLLOW_SPIRIT;
						entity = EntityManager.Instance.CreateEntity(vo, CacheType.UNLOAD_ON_SCENE_CHANGE, vo.assetName,OnItemCreated, null);
                        owner.FollowSpriteData = vo;
					}
				}
                else
                {
                    // CreateRole retypes spirits before calling, so its data always reaches this
                    // branch.
                    entity = EntityManager.Instance.CreateEntity(vo, CacheType.UNLOAD_ON_SCENE_CHANGE, vo.assetName,OnItemCreated, null);
                }

                return entity;
			}
            return null;
		}

        /// <summary>
        /// Load callback for created entities. In scene 19901 it hides some level ids and hidden
        /// robots, registers level 10060004 by level id and sends ONCREATEMODLE when the level id
        /// differs from the guid. It links the owner, falling back to the entity itself. Call
        /// spirits get a spawn effect and an AI chosen by owner; follow spirits get the follow AI
        /// and camp 0.
        /// </summary>
        private void OnItemCreated(Entity sceneItem, object param)
        {
            if (sceneItem != null)
            {
                EntityData vo = sceneItem.GetItemVo();

                if (Models.playerModel.GetCurSceneId() == 19901)
                {
                    if (vo.LevelId == 10010001 || vo.LevelId == 10010002 || vo.LevelId == 10010003 || vo.LevelId == 10040010 || vo.LevelId == 10050006 || vo.LevelId == 10050009 || vo.LevelId == 50010016)
                    {
                        sceneItem.SetVisible(false);
                    }
                    if (GlobeUtility.IsHiddenRobot(vo.LevelId))
                    {
                        sceneItem.SetVisible(false);
                    }
                    //新手引导表演AI给一个世界句柄
                    if (vo.LevelId == 10060004)
                    {
                        EntityManager.Instance.AddEntityByLevelId(vo.LevelId, sceneItem);
                    }
                    if (vo.LevelId != vo.guid)
                    { CommandManager.Instance.Notify("ONCREATEMODLE", vo.LevelId, true); }
                }
                // An ownerId of 0, or an owner that is not loaded, makes the entity its own owner,
                // so owner.GID is always usable in ReduceHp.
                Entity owner = EntityManager.Instance.GetEntity(vo.ownerId);
                if (owner != null && vo.ownerId != 0)
                {
                    sceneItem.owner = owner;
                }
                else
                {
                    sceneItem.owner = sceneItem;
                }
                if (vo.type == EntityType.SPIRIT || vo.type == EntityType.CALL_SPIRIT || vo.type == EntityType.FOLLOW_SPIRIT)
                {
                    if (vo.spiritType == SpiritType.Call) //召唤
                    {
                        // The spawn effect shows when the main role owns the spirit, when
                        // isShowCallEle is on, or outside WorldBoss; it is destroyed after 2
                        // seconds.
                        if (vo.ownerId == EntityManager.Instance.mainRole.GetItemVo().guid || EntityManager.Instance.mainRole.GetItemVo().isShowCallEle == true || SceneManager.Instance.CurSceneType != CopySort.WorldBoss)
                        {
                            EffectManager.CreateEffect("ele_zh_cx", CacheType.FOREVER_EXIST, (GameObject go, object p) =>
                            {
                                go.transform.parent = sceneItem.transform;
                                go.transform.localScale = Vector3.one;
                                go.transform.localEulerAngles = Vector3.zero;
                                go.transform.localPosition = Vector3.zero;
                                TimerManager.Instance.Add(2, 1, (str) =>
                                {
                                    GameObject.Destroy(go);
                                });
                            });
                        }
                        // In TeamBoss and BigSecret, call spirits of robots also run the local
                        // call AI like the main role's. Elsewhere only the main role's spirits do,
                        // and the rest use the server-driven AI.
                        if (SceneManager.Instance.CurSceneType == CopySort.TeamBoss || SceneManager.Instance.CurSceneType == CopySort.BigSecret)
                        {
                            Entity ee = EntityManager.Instance.GetEntity(vo.ownerId);
                            if (ee.ItemType == EntityType.ROBOT || ee.ItemType == EntityType.MAIN_ROLE)
                            {
                                sceneItem.SetAI(AI_DEFINE.CALL_SPRIT);
                            }
                            else
                            {
                                sceneItem.SetAI(AI_DEFINE.SERVER_CALLSPRITE);
                            }
                        }
                        else
                        {
                            if (vo.ownerId == EntityManager.Instance.mainRole.GID)
                            {
                                sceneItem.SetAI(AI_DEFINE.CALL_SPRIT);
                            }
                            else
                            {
                                sceneItem.SetAI(AI_DEFINE.SERVER_CALLSPRITE);
                            }
                        }
                    }
                    else if (vo.spiritType == SpiritType.Follow) //跟
                    {
                        // Follow spirits get camp 0, the same as in CreateFollowSpirit.
                        sceneItem.SetAI(AI_DEFINE.FOLLOW_SPRIT);
                        sceneItem.Camp = 0;
                    }
                }
            }
        }

		/// <summary>
		/// With no main role yet, the player data is set up from the response. With one, the server
		/// is asked to enter the response's scene. CreateMainRole then creates the role only if
		/// none exists, and the cached response is released.
		/// </summary>
		private void LoginRole(CommandData data)
		{
			login_Role_response response = data.GetPBProtocolContent<login_Role_response>();
			if (response != null)
			{
                cacheLoginRole = response;
                if (EntityManager.Instance.mainRole == null)
                {
                    ProcessLoginRole(cacheLoginRole);
                }
                else
                {
                    OnEnterScene_request request = new OnEnterScene_request();
                    request.scene = response.role.sceneId;
                    request.sceneOnlyId = response.role.sceneOnlyId;
                    ProtocolManager.Instance.SendRequest(MessageCode.OnEnterScene, request);
                }
                // This runs in both branches but does nothing when a main role already exists.
                CreateMainRole(cacheLoginRole);
                cacheLoginRole = null;
            }
		}

        /// <summary>
        /// Holds the response only for the duration of LoginRole.
        /// </summary>
        PBMessage.login_Role_response cacheLoginRole;
        /// <summary>
        /// One-time logic setup called from ProcessLoginRole: air walls, the bad-word list and boss
        /// circles.
        /// </summary>
        void OnLogicInitData()
        {
            AirWallManager.Instance.Init();
            BadWordsCheck.GetInstance().InitBadWords();
            SceneRoot.Instance.InitBossCircle();
        }
		
		/// <summary>
		/// Fills the player model from the login response: scene id, unique scene id, island id,
		/// role data and role id. It then sets camp and HP, loads the player skill set for the job
		/// id and runs the one-time logic setup.
		/// </summary>
		private void ProcessLoginRole(login_Role_response response)
		{
			int sceneId = response.role.sceneId;
            int sceneOnlyId = response.role.sceneOnlyId;
			Models.playerModel.Init();
			Models.playerModel.SetSceneId(sceneId);
			Models.playerModel.SetSceneOnlyId(sceneOnlyId);
			Models.playerModel.SetIsLandId(response.role.islind);
			Models.playerModel.CreatRoleVo(response);
			Models.playerModel.RoleID = response.role.guid;
			EntityData vo = Models.playerModel.GetMainRoleVo();
			// HP and max HP both start at 1000000 here; OnMainRolePropertyUpdate overwrites them
			// from the server.
			vo.hp =1000000;
			vo.maxHp =vo.hp;
			vo.camp = response.role.camp;
			Models.skillModel.LoadSkillSet(ESpritType.player, response.role.jobId);
            OnLogicInitData();
		}

        /// <summary>
        /// Creates the main role once, cached for the whole session. It then restores a saved
        /// cooldown from PlayerPrefs under "&lt;GID&gt;_HeTiCD", stored as
        /// skillId:totalCd:cd:ticks. A missing or malformed entry throws inside the try and is
        /// ignored.
        /// </summary>
        private void CreateMainRole(PBMessage.login_Role_response response)
        {
            if (EntityManager.Instance.mainRole == null)
            {
                SceneRoot.Instance.UILoadingActive();
                EntityData vo = Models.playerModel.GetMainRoleVo();
                vo.SetDefaltAssetName();
                EntityManager.Instance.CreateEntity(vo, CacheType.FOREVER_EXIST, vo.assetName, null);
                try
                {
                    // The main role is read right after CreateEntity, so this relies on that call
                    // setting mainRole before it returns; otherwise the catch absorbs the failure.
                    string cdInfo = PlayerPrefs.GetString(EntityManager.Instance.mainRole.GID + "_HeTiCD");
                    string[] Info = cdInfo.Split(':');
                    int skillId = int.Parse(Info[0]);
                    float totalCd = float.Parse(Info[1]);
                    float cd = float.Parse(Info[2]);
                    long time = long.Parse(Info[3]);

                    // Only a positive total cooldown is restored.
                    if (totalCd > 0) //有公共cd
                    {
                        DateTime timecache = new DateTime(time);
                        // Remaining time is the total minus the seconds since the saved tick
                        // count. For example, a total of 60 saved 45 seconds ago leaves 15, while
                        // a save 70 seconds ago gives -10 and adds nothing.
                        float ttt = totalCd - (float)(DateTime.Now - timecache).TotalSeconds;

                        if (ttt > 0)
                        {
                            EntityManager.Instance.mainRole.AddCD(skillId, cd, ttt);
                        }
                    }
                }
                catch (Exception e)
                {

                }

               
            }
        }

        /// <summary>
        /// Ends the loading-screen path. It notifies c376, turns off the ripple in a copy scene and
        /// sends c427 when UIUtility allows. The loading screen is hidden after 0.1 seconds, and
        /// the main role is shown with its animation and, for title type 1, its title.
        /// </summary>
        private void HideLoading(object str)
        {
            CommandManager.Instance.Notify("c376");
            if (SceneManager.Instance.CurSceneType == CopySort.CopyScene)
            {
                RippleEnable render = SceneCamera.GetInstance().mainCamera.gameObject.GetComponent<RippleEnable>();
                render.enabled = false;
            }
            if (UIUtility.IsCanEnterSceneOk() == true)
            {
                //告诉服务器可以发1102
                CommandManager.Instance.Notify("c427", false);
            }
            // The loading screen is hidden on a short delay, after the role is shown below.
            TimerManager.Instance.Add(0.1f, 1, (object s) => { UpdateLoading.Instance.SetActive(false); });
            if (EntityManager.Instance.mainRole != null)
            {
                EntityManager.Instance.mainRole.SetVisible(true);
                EntityManager.Instance.mainRole.ModelGameObject.GetComponent<Animation>().enabled = true;
                if (EntityManager.Instance.mainRole != null && EntityManager.Instance.mainRole.lifeBar != null && EntityManager.Instance.mainRole.lifeBar.titletype == 1)
                {
                    EntityManager.Instance.mainRole.lifeBar.SetTitleActive(true);
                }
            }
        }

        /// <summary>
        /// Ripple finish, called 1 second after EnterSceneOK. It turns off the ripple, reopens the
        /// scene closed in OnEnterScene, shows the main role with its animation and resets the
        /// loading slider to 0.1.
        /// </summary>
        private void HideForSceneCopy(object str)
        {
            RippleEnable render = SceneCamera.GetInstance().mainCamera.gameObject.GetComponent<RippleEnable>();
            render.enabled = false;
            SceneRoot.Instance.OpenScene();
            EntityManager.Instance.mainRole.SetVisible(true);
            EntityManager.Instance.mainRole.ModelGameObject.GetComponent<Animation>().enabled = true;
            UpdateLoading.Instance.ResetSliderValue(0.1f);
        }

        /// <summary>
        /// StoryUtility.Clear always runs. After scene 19901 or a confirmation, story axis 1031 is
        /// queued and the confirmation, the can-enter flag and lastSceneid are reset.
        /// </summary>
        private void TriggerNewStroy(string str)
        {
            StoryUtility.Clear();
            if (lastSceneid == 19901 || IsConfirm)
            {
                Singleton<StoryManager>.instance.AddStoryAxis(1031);
                IsConfirm = false;
                Models.playerModel.IsConfirm = IsConfirm;
                UIUtility.SetCanEnterSceneOk(false);
                lastSceneid = 0;
                return;
            }
        }

        //剧情第二条
        private void TriggerStroy(object str)
        {
            // Only scene 19901 starts the level manager, the new-hand tasks and story axis 1001.
            if ((int)str == 19901)
            {
                LevelManger.Instance.Init((int)str);
                Singleton<NewHandTaskManager>.instance.Init();
                Singleton<StoryManager>.instance.AddStoryAxis(1001);
            }

        }

        /// <summary>
        /// Turns protocol handling back on, initialises fly points and tells the server that
        /// loading is done. The reply arrives at the EnterSceneOK handler.
        /// </summary>
        private void SceneChangeDone(int sceneId)
        {
            ProtocolManager.Instance.SetActive(true);
            FlyPointManager.Instance.Init();

            Debug.LogWarning("Enter 1101 EnterSceneOk   ");
            ProtocolManager.Instance.SendRequest(MessageCode.EnterSceneOK,
                string.Empty);
        }

        private void ChangeScene(int sceneId)
        {
            ChangeScene(sceneId, null);
        }

        /// <summary>
        /// The scene id is stored in the player model before SceneManager starts loading.
        /// </summary>
        private void ChangeScene(int sceneId, Action<int> doneHandler)
        {
            Models.playerModel.SetSceneId(sceneId);
            SceneManager.Instance.ChangeScene(sceneId, doneHandler);
        }


        private struct CREATE_SPIRIT_PARAM
        {
            public bool manual;
            public CAMP_TYPE campType;

            public CREATE_SPIRIT_PARAM(bool m, CAMP_TYPE c)
            {
                manual = m;
                campType = c;
            }
        }

        private enum CAMP_TYPE
        {
            ATTACKER,
            DEFENDER
        }

        /// <summary>
        /// NearTo callback. On REACH it faces the target passed as param and casts SkillID. Other
        /// results do nothing, and any exception is swallowed.
        /// </summary>
        public void OnMoveEnd(Entity item, MoveResult ret, object param)
        {
            try
            {
                if (ret == MoveResult.REACH)
                {
                    Entity tar = (Entity)param;
                    if (tar != null)
                    {
                        EntityManager.Instance.mainRole.LookAt(tar.transform);
                    }
                    PlaySkill(SkillID);
                }
            }
            catch (Exception e)
            {
            }
        }
		/// <summary>
		/// Refuses while flying or in the victory state, stops auto path-search and looks up the
		/// skill. With a live selected target and an adjust skill, the role walks into range and
		/// casts on arrival; otherwise it casts at once.
		/// </summary>
		public void DoPlaySkill(int skillId)
		{
			Entity mainRole = EntityManager.Instance.mainRole;
			if(mainRole!=null && mainRole.FlyState)
			{
				return;
			}
			if (mainRole != null && mainRole.VictoryState)
			{
				return;
			}
            // Stopping the auto path-search first keeps it from moving the role while the skill
            // runs.
            if (FlyPointManager.Instance.m_bIsAutoSearching)
            {
                FlyPointManager.Instance.Finish();
            }

            SkillData skill = Models.skillModel.GetSkillData(mainRole.SkillSet, skillId);
            if (skill == null)
            {
                return;
            }
            // The approach range is the skill range plus 2.5 for dash skills, and ranges of 0.1 or
            // less become 1. For example, range 3 with dash gives 5.5.
            float range = skill.range;
            if (skill.dash > 0)
            {
                range += 2.5f;
            }
            if (range <= 0.1f)
            {
                range = 1;
            }
            bool can = EntityManager.Instance.mainRole.CanUseSkill(skillId);
            if (can)
            {
                // A selected target the auto-select reports as empty is deselected before it can
                // be used.
                if (EntityManager.Instance.mainRole.GetAI().selectTarget != null && EntityManager.Instance.mainRole.GetAI().AutoSelect.isSelecttargetEmpty(EntityManager.Instance.mainRole.GetAI().selectTarget))
                {
                    ProcessInput.Instance().DisapearSelect(EntityManager.Instance.mainRole.GetAI().selectTarget.GID);
                    EntityManager.Instance.mainRole.GetAI().selectTarget = null;
                }
                Entity defaultTarget = EntityManager.Instance.mainRole.GetAI().selectTarget;
                // SkillID is stored before NearTo, so OnMoveEnd casts this skill when the move
                // ends.
                if (defaultTarget != null && skill.adjust != 0 && !defaultTarget.IsDead() && defaultTarget.GetItemVo() != null)
                {
                    SkillID = skillId;
                    EntityManager.Instance.mainRole.LookAt(defaultTarget.transform);
                    EntityManager.Instance.mainRole.NearTo(defaultTarget, range, OnMoveEnd, defaultTarget);
                }
                else
                {
                    PlaySkill(skillId);
                }
            }
        }
		
        /// <summary>
        /// Runs the same flying, victory and path-search guards, then casts if CanUseSkill allows
        /// it, after sending c263.
        /// </summary>
        private void PlaySkill(int skillId)
        {
            Entity mainRole = EntityManager.Instance.mainRole;
            if(mainRole!=null&& mainRole.FlyState)
			{
				return;
			}
			if (mainRole != null && mainRole.VictoryState)
			{
				return;
			}
            if (FlyPointManager.Instance.m_bIsAutoSearching)
            {
                FlyPointManager.Instance.Finish();
            }
            SkillData skill = Models.skillModel.GetSkillData(mainRole.SkillSet, skillId);
            if (skill == null)
            {
                return;
            }
            bool can = EntityManager.Instance.mainRole.CanUseSkill(skillId);
            if (can)
            {
				CommandManager.Instance.Notify("c263");
                // A manual cast breaks running auto-fight for 1 second.
                if (mainRole.GetAI().AutoSelect.IsAutoFight)
                {
                    mainRole.GetAI().AutoSelect.BreakAutoFight(1f);
                }
                // skillSort 0 goes through PlayNormalSkill. Other skills go through PlaySkill with
                // a random int from 0 to 9999, because Random.Range excludes the int upper bound.
                if (skill.skillSort == 0)
                {
                    EntityManager.Instance.mainRole.PlayNormalSkill(skillId, null);
                }
                else
                {
                    EntityManager.Instance.mainRole.PlaySkill(skillId, null, null, false, true, UnityEngine.Random.Range(0, 10000));
                }
            }
        }

        /// <summary>
        /// Skill button 1 sends the skill id as default data; 0 means the main role's normal
        /// attack.
        /// </summary>
        private void PlaySkill1(CommandData data)
        {
            int skillId = Convert.ToInt32(data.GetDefaultData());
			if(skillId==0)
			{
				skillId=EntityManager.Instance.mainRole.GetItemVo().normalAttackId;
			}
            DoPlaySkill(skillId);
        }

        /// <summary>
        /// Same as the other skill buttons: refuses while the sneer-state modifier is active, then
        /// goes through DoPlaySkill.
        /// </summary>
        private void PlaySkill2(CommandData data)
        {
            //主角状态下限制技能释放
            if (EntityManager.Instance.mainRole.BuffCom.GetIsInSneerStateModifier())
            {
                return;
            }
            int skillId = Convert.ToInt32(data.GetDefaultData());
            DoPlaySkill(skillId);
        }

        private void PlaySkill3(CommandData data)
        {
            //主角状态下限制技能释放
            if (EntityManager.Instance.mainRole.BuffCom.GetIsInSneerStateModifier())
            {
                return;
            }
            int skillId = Convert.ToInt32(data.GetDefaultData());
            DoPlaySkill(skillId);
        }

        private void PlaySkill4(CommandData data)
        {
            //主角状态下限制技能释放
            if (EntityManager.Instance.mainRole.BuffCom.GetIsInSneerStateModifier())
            {
                return;
            }
            int skillId = Convert.ToInt32(data.GetDefaultData());
            DoPlaySkill(skillId);
        }

        private void PlaySkill5(CommandData data)
        {
            //主角状态下限制技能释放
            if (EntityManager.Instance.mainRole.BuffCom.GetIsInSneerStateModifier())
            {
                return;
            }
            int skillId = Convert.ToInt32(data.GetDefaultData());
            // Skill 1000 is cast straight through SkillCom, skipping DoPlaySkill's range, target
            // and guard checks.
            if (skillId == 1000)
            {
                EntityManager.Instance.mainRole.SkillCom.Cast(1000, null, null, null);
            }
            else
            {
                DoPlaySkill(skillId);
            }
        }

        /// <summary>
        /// A non-zero guid only updates that entity's life bar, using the first attribute value
        /// against its max HP. A guid of 0 means the main role: MAX_HP and CUR_HP update its data.
        /// A CUR_HP update also shows the life bar, notifies UpdateSceneItemHp and sets the bar.
        /// </summary>
        private void OnMainRolePropertyUpdate(CommandData data)
        {
            Role_property_update_response response = data.GetPBProtocolContent<Role_property_update_response>();
            if (response != null)
            {
                if (response.guid != 0)
                {
                    Entity entity = EntityManager.Instance.GetEntity(response.guid);
                    if (entity != null && entity.lifeBar != null)
                    {
                        entity.lifeBar.SetValue(response.attrs[0].value, entity.GetItemVo().maxHp);
                    }
                }
                else
                {
                    // Attributes are applied in message order, so a MAX_HP listed before CUR_HP is
                    // already used by the bar in the same update.
                    EntityData data1;
                    data1 = Models.playerModel.GetMainRoleVo();
                    for (int i = 0; i < response.attrs.Count; i++)
                    {
                        if (response.attrs[i].key == (int)CharAttribute.MAX_HP)
                        {
                            if (data1 != null)
                            {
                                data1.maxHp = response.attrs[i].value;
                            }
                        }
                        if (response.attrs[i].key == (int)CharAttribute.CUR_HP)
                        {

                            if (data1 != null)
                            {
                                data1.hp = response.attrs[i].value;
                                if (tempMainRole != null && tempMainRole.lifeBar != null)
                                {
                                    tempMainRole.lifeBar.SetActive(true);
                                    CommandManager.Instance.Notify("UpdateSceneItemHp", data1, false);
                                    tempMainRole.lifeBar.SetValue(data1.hp, data1.maxHp);
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// With tpos, the pos and tpos slots are swapped, or pos is cleared to 0 when tpos is -1.
        /// Without tpos, slot pos gets skillId (0 if absent) and its level (1 if absent). A pos
        /// past the end appends, so with 4 slots pos 6 lands at index 4.
        /// </summary>
        private void OnChangeSkill(CommandData data)
        {
            object obj = data.GetDefaultData();
            if (obj != null)
            {
                LuaTable lua = obj as LuaTable;
                if (lua["tpos"] != null)
                {
                    //交换
                    int pos1 = Utility.ParseInt(lua["pos"].ToString());
                    int pos2 = Utility.ParseInt(lua["tpos"].ToString());
                    // A tpos of -1 means the skill was removed, not moved.
                    if (pos2 != -1)
                    {
                        int skillid = EntityManager.Instance.mainRole.GetItemVo().skillList[pos2];
                        EntityManager.Instance.mainRole.GetItemVo().skillList[pos2] = EntityManager.Instance.mainRole.GetItemVo().skillList[pos1];
                        EntityManager.Instance.mainRole.GetItemVo().skillList[pos1] = skillid;
                    }
                    else
                    {
                        EntityManager.Instance.mainRole.GetItemVo().skillList[pos1] = 0;
                    }
                }
                else
                {
                    //单个更改
                    int pos1 = Utility.ParseInt(lua["pos"].ToString());

                    int level = 1;
                    int id = 0;
                    if (lua["skillId"] != null)
                    {
                        id = Utility.ParseInt(lua["skillId"].ToString());
                        level = Utility.ParseInt(lua["level"].ToString());
                    }
                    // Appending instead of indexing keeps an out-of-range pos from throwing.
                    if (pos1 > EntityManager.Instance.mainRole.GetItemVo().skillList.Count - 1)
                    {
                        EntityManager.Instance.mainRole.GetItemVo().skillList.Add(id);
                    }
                    else
                    {
                        EntityManager.Instance.mainRole.GetItemVo().skillList[pos1] = id;
                    }
                    SkillData skilldata = Models.skillModel.GetSkillData(EntityManager.Instance.mainRole.SkillSet, id);
                    if (skilldata != null)
                    {
                        skilldata.level = level;
                    }
                }
                //显示层根据ID重刷
                EntityManager.Instance.mainRole.GetAI().AutoSelect.SkillCount = -1;
            }
        }

        /// <summary>
        /// Announces a boss once per new boss GID, only while it is alive. Its HP bar is shown at
        /// once, or, if the bar is not created yet, polled every 0.1 seconds up to 20 times (about
        /// 2 seconds) until it exists.
        /// </summary>
        private void GetMonsterHate(EventArgs monster)
        {
            Event_GetMonsterHate monsterEvt = monster as Event_GetMonsterHate;

            Entity entity = null;
            if (monsterEvt != null)
            {
                entity = monsterEvt.Target;
                // AttackBossId keeps a repeat hate event on the same boss from sending AttackBoss
                // again.
                if (AttackBossId != entity.GID && !entity.IsDead() && entity.GetItemVo().monstertype == MonsterType.boss)
                {
                    CommandManager.Instance.Notify("AttackBoss", entity.GetItemVo());
                    AttackBossId = entity.GID;
                }

                if (entity.lifeBar != null)
                {
                    UIUtility.SetActive(entity.lifeBar.hpSlider.gameObject, true);
                }
                else
                {
                    //Monster lifeBar create lazily.
                    int id = 0;
                    // id is captured by the lambda and assigned before the first tick, so Remove
                    // stops the poll once the bar appears.
                    id = TimerManager.Instance.Add(0.1f, 20, (str) =>
                    {
                        if (entity.lifeBar != null)
                        {
                            UIUtility.SetActive(entity.lifeBar.hpSlider.gameObject, true);
                            TimerManager.Instance.Remove(id);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Losing hate on a boss sends CancelAttackBoss. The monster's HP bar is hidden, except in
        /// AresTower, TeamBoss and TreasureMaps.
        /// </summary>
        private void LostMonsterHate(EventArgs monster)
        {
            Event_LostMonsterHate monsterEB = monster as Event_LostMonsterHate;
            Entity entityEB = null;
            if (monsterEB != null)
            {
                entityEB = monsterEB.Target;
                if (entityEB != null && entityEB.GetItemVo().monstertype == MonsterType.boss)
                {
                    CommandManager.Instance.Notify("CancelAttackBoss", false);
                }

                if (entityEB != null && entityEB.lifeBar != null && entityEB.lifeBar.hpSlider != null)
                {
                    if (SceneManager.Instance.CurSceneType != CopySort.AresTower && SceneManager.Instance.CurSceneType != CopySort.TeamBoss && SceneManager.Instance.CurSceneType != CopySort.TreasureMaps)
                    {
                        UIUtility.SetActive(entityEB.lifeBar.hpSlider.gameObject, false);
                    }
                }
            }
        }

        #region-----组队相关-----

        /// <summary>
        /// Adds team-hall members that are not yet in the shared team list.
        /// </summary>
        private void OnTeam_Hall_Get_TeamInfo(CommandData data)
        {
            Team_Hall_Get_Teams_response response = data.GetPBProtocolContent<Team_Hall_Get_Teams_response>();
            if (response != null)
            {
                if(response.team!=null&&response.team.member!=null)
                {
                    for (int i = 0; i < response.team.member.Count; i++)
                    {
                        if (!EntityManager.Instance.TeamList.Contains(response.team.member[i].id))
                        {
                            EntityManager.Instance.TeamList.Add(response.team.member[i].id);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A teamId of -1 means no team and nothing changes. For each member, the id is added if
        /// missing and removed from the main role's and call sprite's hatred lists. For the main
        /// role's own entry, following the captain is recorded as is_follow 0.
        /// </summary>
        private void OnTeam_Get_TeamInfo(CommandData data)
        {
            Team_Get_TeamInfo_response response = data.GetPBProtocolContent<Team_Get_TeamInfo_response>();
            if (response.teamId != -1)
            {
                for (int i = 0; i < response.teamInfo.member.Count; i++)
                {
                    if (!EntityManager.Instance.TeamList.Contains(response.teamInfo.member[i].id))
                    {
                        EntityManager.Instance.TeamList.Add(response.teamInfo.member[i].id);
                    }
                    Entity enemy = EntityManager.Instance.GetEntity(response.teamInfo.member[i].id);
                    if (enemy != null)
                    {
                        // Team members are dropped from hatred so the main role and its call
                        // sprite stop treating them as targets.
                        if (EntityManager.Instance.mainRole.hatredList != null && EntityManager.Instance.mainRole.hatredList.Contains(enemy))
                        {
                            EntityManager.Instance.mainRole.hatredList.RemoveHartedTarget(enemy);
                        }
                        Entity callSprite = EntityManager.Instance.GetCallSprite();
                        if (callSprite != null)
                        {
                            callSprite.hatredList.Contains(enemy);
                            callSprite.hatredList.RemoveHartedTarget(enemy);
                        }
                    }
                    if (response.teamInfo.member[i].id == EntityManager.Instance.mainRole.GID)
                    {
                        Models.playerModel.IsFollowTeamCaptain = response.teamInfo.member[i].is_follow == 0;
                    }
                }

            }
        }

        /// <summary>
        /// Adds every invited team-hall member not already in the shared team list.
        /// </summary>
        private void OnTeam_Hall_Handle_Invite(CommandData data)
        {

            Team_Hall_Handle_Invite_response response = data.GetPBProtocolContent<Team_Hall_Handle_Invite_response>();
            if (response != null)
            {
                for (int i = 0; i < response.teamInfo.member.Count; i++)
                {
                    if (!EntityManager.Instance.TeamList.Contains(response.teamInfo.member[i].id))
                    {
                        EntityManager.Instance.TeamList.Add(response.teamInfo.member[i].id);
                    }
                }
            }
        }
        /// <summary>
        /// Same member and hatred handling as OnTeam_Get_TeamInfo. Loaded members other than the
        /// main role also get the friendly life-bar style: the "youfang" foreground sprite and a
        /// visible HP bar.
        /// </summary>
        private void OnTeam_Handle_Invite(CommandData data)
        {
            Team_Handle_Invite_response response = data.GetPBProtocolContent<Team_Handle_Invite_response>();
            if (response != null)
            {
                for (int i = 0; i < response.teamInfo.member.Count; i++)
                {
                    if (!EntityManager.Instance.TeamList.Contains(response.teamInfo.member[i].id))
                    {
                        EntityManager.Instance.TeamList.Add(response.teamInfo.member[i].id);
                    }
                    Entity enemy = EntityManager.Instance.GetEntity(response.teamInfo.member[i].id);
                    if (enemy != null)
                    {
                        if (EntityManager.Instance.mainRole.hatredList != null && EntityManager.Instance.mainRole.hatredList.Contains(enemy))
                        {
                            EntityManager.Instance.mainRole.hatredList.RemoveHartedTarget(enemy);
                        }

                        Entity callSprite = EntityManager.Instance.GetCallSprite();
                        if (callSprite != null)
                        {
                            callSprite.hatredList.Contains(enemy);
                            callSprite.hatredList.RemoveHartedTarget(enemy);
                        }
                    }
                    if (response.teamInfo.member[i].id == EntityManager.Instance.mainRole.GID)
                    {
                        Models.playerModel.IsFollowTeamCaptain = response.teamInfo.member[i].is_follow == 0;
                    }
                    else
                    {
                        if (enemy != null)
                        {
                            EntityManager.Instance.SetSpriteLifebar(enemy, true);
                            UIUtility.SetSpriteItemName(enemy.lifeBar.foreground, "youfang");
                            UIUtility.SetActive(enemy.lifeBar.hpSlider.gameObject, true);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds the new member and removes it from the main role's and call sprite's hatred lists.
        /// </summary>
        private void OnTeam_Hall_Push_Add(CommandData data)
        {
            Team_Hall_Push_Add_response response = data.GetPBProtocolContent<Team_Hall_Push_Add_response>();
            if (response != null)
            {
                EntityManager.Instance.TeamList.Add(response.member.id);
                Entity enemy = EntityManager.Instance.GetEntity(response.member.id);
                if (enemy != null)
                {
                    if (EntityManager.Instance.mainRole.hatredList != null && EntityManager.Instance.mainRole.hatredList.Contains(enemy))
                    {
                        EntityManager.Instance.mainRole.hatredList.RemoveHartedTarget(enemy);
                    }

                    Entity callSprite = EntityManager.Instance.GetCallSprite();
                    if (callSprite != null)
                    {
                        callSprite.hatredList.Contains(enemy);
                        callSprite.hatredList.RemoveHartedTarget(enemy);
                    }
                }
            }
        }
        /// <summary>
        /// Same as OnTeam_Hall_Push_Add, and a loaded member also gets the friendly life-bar style
        /// and a colour based on its PK mode.
        /// </summary>
        private void OnTeam_Push_Add(CommandData data)
        {
            Team_Push_Add_response response = data.GetPBProtocolContent<Team_Push_Add_response>();
            if (response != null)
            {
                EntityManager.Instance.TeamList.Add(response.member.id);
                Entity enemy = EntityManager.Instance.GetEntity(response.member.id);
                if (enemy != null)
                {
                    if (EntityManager.Instance.mainRole.hatredList != null && EntityManager.Instance.mainRole.hatredList.Contains(enemy))
                    {
                        EntityManager.Instance.mainRole.hatredList.RemoveHartedTarget(enemy);
                    }

                    Entity callSprite = EntityManager.Instance.GetCallSprite();
                    if (callSprite != null)
                    {
                        callSprite.hatredList.Contains(enemy);
                        callSprite.hatredList.RemoveHartedTarget(enemy);
                    }
                    EntityManager.Instance.SetSpriteLifebar(enemy, true);
                    UIUtility.SetSpriteItemName(enemy.lifeBar.foreground, "youfang");
                    UIUtility.SetActive(enemy.lifeBar.hpSlider.gameObject, true);
                    enemy.SereverRoleColor(enemy.PkMode);
                }
            }
        }

        /// <summary>
        /// Removes the member. If it is the main role's own id, the whole team list is cleared.
        /// </summary>
        private void OnTeam_Hall_Push_Del(CommandData data)
        {
            Team_Hall_Push_Del_response response = data.GetPBProtocolContent<Team_Hall_Push_Del_response>();
            if (response != null)
            {
                EntityManager.Instance.TeamList.Remove(response.id);
                if (response.id == EntityManager.Instance.mainRole.GID)
                {
                    EntityManager.Instance.TeamList.Clear();
                }
            }
        }
        /// <summary>
        /// If the main role itself left, each remaining loaded member's bar is restyled by PK mode
        /// before the list is cleared. Mode 3 gets colour FF0000FF, a visible bar and "difang";
        /// other modes get FFFFFFFF, a hidden bar and "youfang". If another member left, only that
        /// id is removed.
        /// </summary>
        private void OnTeam_Push_Del(CommandData data)
        {
            Team_Push_Del_response response = data.GetPBProtocolContent<Team_Push_Del_response>();
            if (response != null)
            {
                EntityManager.Instance.TeamList.Remove(response.id);
                Entity t = null;
                if (response.id == EntityManager.Instance.mainRole.GID)
                {
                    for (int i = 0; i < EntityManager.Instance.TeamList.Count; i++)
                    {
                        t = EntityManager.Instance.GetEntity(EntityManager.Instance.TeamList[i]);
                        if (t != null)
                        {
                            if (t.PkMode == 3)
                            {
                                t.lifeBar.SetColor("FF0000FF");
                                UIUtility.SetActive(t.lifeBar.hpSlider.gameObject, true);
                                UIUtility.SetSpriteItemName(t.lifeBar.foreground, "difang");
                                EntityManager.Instance.SetSpriteLifebar(t, false);
                            }
                            else
                            {
                                t.lifeBar.SetColor("FFFFFFFF");
                                UIUtility.SetActive(t.lifeBar.hpSlider.gameObject, false);
                                UIUtility.SetSpriteItemName(t.lifeBar.foreground, "youfang");
                                EntityManager.Instance.SetSpriteLifebar(t, false);
                            }
                        }
                    }
                    EntityManager.Instance.TeamList.Clear();
                    // t is the last loaded member visited in the loop; if it is in mode 3 it gets
                    // the "difang" sprite and the server role colour again.
                    if (t != null && t.PkMode == 3)
                    {
                        UIUtility.SetSpriteItemName(t.lifeBar.foreground, "difang");
                        t.SereverRoleColor(t.PkMode);
                    }
                }
            }
        }
        /// <summary>
        /// Leaving the team hall clears the whole team list.
        /// </summary>
        private void OnTeam_Hall_Leave(CommandData data)
        {
            EntityManager.Instance.TeamList.Clear();
        }

        
        /// <summary>
        /// Restyles every loaded teammate except the main role by PK mode, the same way as
        /// OnTeam_Push_Del, then clears the list.
        /// </summary>
        private void OnTeam_Leave(CommandData data)
        {
            Entity enemy = null;
            for (int i = 0; i < EntityManager.Instance.TeamList.Count; i++)
            {
                enemy = EntityManager.Instance.GetEntity(EntityManager.Instance.TeamList[i]);
                // The main role's own entry is skipped, so its bar keeps its current style.
                if (enemy != null && EntityManager.Instance.mainRole.GID != EntityManager.Instance.TeamList[i])
                {
                    if (enemy.PkMode == 3)
                    {
                        //红名
                        enemy.lifeBar.SetColor("FF0000FF");
                        UIUtility.SetActive(enemy.lifeBar.hpSlider.gameObject, true);
                        UIUtility.SetSpriteItemName(enemy.lifeBar.foreground, "difang");
                        EntityManager.Instance.SetSpriteLifebar(enemy, false);
                    }
                    else
                    {
                        enemy.lifeBar.SetColor("FFFFFFFF");
                        UIUtility.SetActive(enemy.lifeBar.hpSlider.gameObject, false);
                        UIUtility.SetSpriteItemName(enemy.lifeBar.foreground, "youfang");
                        EntityManager.Instance.SetSpriteLifebar(enemy, false);
                    }
                }
            }
            EntityManager.Instance.TeamList.Clear();
        }
        #endregion
    }
}
