/*
 * Holds the string constants used as command and message names, grouped into regions. Values take
 * two forms: short codes of "c" plus a number, and readable strings that usually match the
 * constant's own name. Every value in the class is distinct, which matters because any code
 * comparing these strings cannot tell two equal values apart. Since they are const, each value is
 * copied into every caller at compile time, so a changed value only takes effect once those
 * callers are rebuilt.
 */
using Core.Base;

public class ClientMessage
{
    #region 基础技能
	/// <summary>
	/// Skill1 to Skill6 use consecutive codes, so SkillN maps to "c" plus 106+N; for example,
	/// Skill3 is 106+3 = "c109".
	/// </summary>
	public const string Skill1 = "c107";
	public const string Skill2 = "c108";
	public const string Skill3 = "c109";
	public const string Skill4 = "c110";
	public const string Skill5 = "c111";
	public const string Skill6 = "c112";
    #endregion

    #region 键盘
    /// <summary>
    /// Key constants use their own identifier as the value; for example, KeyEscape is "KeyEscape",
    /// so the name and the string cannot drift apart.
    /// </summary>
    public const string KeyJ = "KeyJ";
    public const string KeyK = "KeyK";
    public const string KeyL = "KeyL";
    public const string KeyU = "KeyU";
    public const string KeyI = "KeyI";    
    public const string KeyEscape = "KeyEscape";
    #endregion

    #region 提示
    public const string ShowHintFrame = "c126";
    #endregion

    #region 通用
    //开始进入游戏
    public const string LoadSceneStart = "c278";
    //玩家已经进入指定地图
    public const string LoadSceneFinish = "c141";
    //错误信息
    public const string Error = "Error";
    //进入地图
    public const string ChangeScene = "ChangeScene";
    //请求精灵上阵参入战斗
    public const string CallSpirit = "CallSpirit";
    //换装
    public const string ChangeFashion = "ChangeFashion";
    #endregion

    #region < AI >
    //AI操作指令
    public const string AI_DoAction = "AI_DoAction";
    //掉血指令
    public const string AI_ReduceHp = "AI_ReduceHp";
    //自动移动完成(Client发消息)
    public const string AI_AUTO_MOVE_FINISH = "AI_AUTO_MOVE_FINISH";
    #endregion

    #region < Item> MainUI
    public const string Item_Click = "Item_Click";
    #endregion
    #region < NPC >
    public const string NPC_CLICK = "NPC_CLICK";
    #endregion

    #region < 摇杆 >
    //显示摇杆（c137）
    public const string ShowJoystick = "c137";
    #endregion
	#region < 主角移动(摇杆操作) >
	/// <summary>
	/// HideJoystick is "c197" and ShowJoystick is "c137", so the two joystick codes are not
	/// adjacent even though they form a pair.
	/// </summary>
	public const string HideJoystick = "c197";
	/// <summary>
	/// The three main-role move codes run consecutively, c261, c262 and c263, in the same order as
	/// start, moving and finish.
	/// </summary>
	public const string MAIN_ROLE_MOVE_START = "c261";
	public const string MAIN_ROLE_MOVING = "c262";
	public const string MAIN_ROLE_MOVE_FINISH = "c263";
	#endregion

	#region < 任务 >
	/// <summary>
	/// The three NPC task codes are consecutive, c287 to c289, while GetSceneSort below takes c302
	/// inside the same region.
	/// </summary>
	public const string GetNpcTaskInfo="c287";
	public const string SendNpcTaskInfo="c288";
	public const string SendNpcRemoveTask="c289";
    public const string GetSceneSort = "c302";
	#endregion

	#region < 自动 >
	//自动战斗
    public const string AutoFight = "c307";

	//自动执行任务
	public const string AutoExeMission = "c308";
	
	//自动寻怪的目标
	public const string AutoToCalibrationTarget = "c311";
    #endregion

    #region < 技能 >
    public const string SkillSpurt = "c312";
    #endregion

    #region < 复活系分线 >
    public const string AidResurgenceLoad = "c316";
    #endregion

    #region < 任务 >
    /// <summary>
    /// These codes continue as c320, c321 and c322; this is a second region with the same task
    /// label as the one above.
    /// </summary>
    public const string MissionShowDialogue = "c320";
    public const string ClickMissionItem = "c321";
    public const string AutoTask = "c322";
    #endregion

    #region < 技能栏 >
    /// <summary>
    /// 显示玩家技能CD
    /// </summary>
    public const string SendPlayerSkillCD = "SendPlayerSkillCD";
    /// <summary>
    /// 移除玩家技能CD
    /// </summary>
    public const string RemovePlayerSkillCD = "RemovePlayerSkillCD";
    /// <summary>
    /// 更新技能栏目标血量
    /// </summary>
    public const string UpdateSceneItemHp = "UpdateSceneItemHp";
    /// <summary>
    /// 更换技能栏
    /// </summary>
    public const string ChangeSkill = "ChangeSkill";
    /// <summary>
    /// 切换到精灵技能栏
    /// </summary>
    public const string SwitchSkillToSpirit = "SwitchSkillToSpirit";
    /// <summary>
    /// 切换到人物技能栏
    /// </summary>
    public const string SwitchSkillToRole = "SwitchSkillToRole";
    /// <summary>
    /// 切换到目标技能栏
    /// </summary>
    public const string SwitchSkillToTarget = "SwitchSkillToTarget";
    #endregion

    #region < 防止回包乱序 >
    /// <summary>
    /// UpdateAutoFight is c368, separate from AutoFight's c307, so a handler for one never receives
    /// the other.
    /// </summary>
    public const string UpdateAutoFight = "c368";
    #endregion

    #region < PK模式 >
    public const string ChangPKMode = "c370";
    #endregion
    /// <summary>
    /// 销毁所有面板
    /// </summary>
    public const string DestroyAllUI = "c376";

    /// <summary>
    /// 关闭当前UI
    /// </summary>
    public const string CloseCurMainPanel = "CloseCurMainPanel";
    #region < 主角打Boss的指引>
    /// <summary>
    /// The finish code c388 is declared before the start code c391, so the numbers do not follow
    /// the declaration order.
    /// </summary>
    public const string SendFristBattleGuideFinish = "c388";
    public const string SendFristBattleGuideStart = "c391";
    #endregion

    #region < 切换机器人攻击 >
    /// <summary>
    /// 切换机器人攻击(SC 发给 UI)
    /// 由ActionAutoRobot触发
    /// </summary>
    public const string ChangeRobotAttack = "c392"; 
    #endregion

    #region < ChangeSceneResume >
    /// <summary>
    /// 切换场景的时， 机器人状态恢复
    /// </summary>
    public const string ChangeSceneResume = "c393";
    #endregion

    #region < 更新小地图精灵头像 >
    /// <summary>
    /// The code c394 sits between ChangeSceneResume's c393 and ShowNotice's c395.
    /// </summary>
    public const string UpdataSmallSecretSprite = "c394";
    #endregion

    #region < 全局警告条 >
    /// <summary>
    /// 全局警告条
    /// </summary>
    public const string ShowNotice = "c395"; 
    #endregion

    #region < 显示全UI界面 >
    public const string ShowAllUI = "c397";
    #endregion


    #region < 新手指引 >
    /// <summary>
    /// Codes c398 to c404 run without gaps across this region, the single-server region and the
    /// second new-hand and dungeon-result regions.
    /// </summary>
    public const string ShowSkill = "c398";
    public const string HideSkill = "c399";
    public const string PowerUp = "c400";
    #endregion

    #region < 单服场景内容更新 >
    public const string SoloBattleInfo = "c401";
    #endregion

    #region < 新手指引 >
    /// <summary>
    /// 开启新手引导任务
    /// </summary>
    public const string NewHandTaskOpen = "c402";

    /// <summary>
    /// 关闭新手引导任务
    /// </summary>
    public const string NewHandTaskClose = "c403";
    #endregion

    #region < 副本结果 >
    /// <summary>
    /// 副本结果
    /// </summary>
    public const string DuplicateResult = "c404";
    #endregion

    #region < 切换场景确认 >
    /// <summary>
    /// 切换场景确认
    /// </summary>
    public const string ChangeSceneConfirm = "c408";
    #endregion


    #region < 创建模型 >
    /// <summary>
    /// The value is the upper-case "ONCREATEMODLE", not the identifier's casing, and .NET string
    /// equality is case-sensitive, so only the constant itself matches reliably.
    /// </summary>
    public const string OnCreateModle = "ONCREATEMODLE";
	#endregion


	#region < 副本倒计时 >
	/// <summary>
	/// IsOpenTalkPanel and IsOpenCountDown share the dungeon countdown region with consecutive
	/// codes c423 and c424.
	/// </summary>
	public const string IsOpenTalkPanel = "c423";
	public const string IsOpenCountDown = "c424";
	#endregion

	#region < 是否能进入场景 >
	public const string IsCanEnterScene = "c427";
	#endregion
	/// <summary>
	/// 退出游戏关闭主面板
	/// </summary>
	public const string CloseMainPanle = "CloseMainPanle";

	/// <summary>
	/// 加载Text
	/// </summary>
	public const string LoadText = "LoadText";

	/// <summary>
	/// 登陆
	/// </summary>
	public const string ShowLogin = "ShowLogin";

	#region  < 加载情况 >
	/// <summary>
	/// 加载界面好了
	/// </summary>
	public const string UILoadingReady = "UILoadingReady";

	/// <summary>
	/// 设置加载的进度分母
	/// </summary>
	public const string UILoadingUpStep = "UILoadingUpStep";
	#endregion

	#region  < 重新登录 >
	/// <summary>
	/// 角色重登录
	/// </summary>
	public const string ReLogin = "ReLogin";
	#endregion

	#region < PKBuff >
	/// <summary>
	/// 点击其他玩家
	/// </summary>
	public const string ClickOtherPlayer = "ClickOtherPlayer";

	/// <summary>
	/// 关闭其他玩家点击
	/// </summary>
	public const string ClickOtherPlayerDestory = "ClickOtherPlayerDestory";
	#endregion



	#region <Boss的血条>
	#region <Boss刷新之后就可以攻击了>
	/// <summary>
	/// The boss health-bar constants, from AttackBoss to BossReduceHp, all use their identifier as
	/// the value, nested in sub-regions of one outer region.
	/// </summary>
	public const string AttackBoss = "AttackBoss";
	#endregion

	#region < Boss退出挑战 血条 闪>
	public const string CancelAttackBoss = "CancelAttackBoss";
	
	/// <summary>
	/// Boss死亡
	/// </summary>
	public const string BossDeath = "BossDeath";
	#endregion

	#region < BOSS掉血 >
	public const string BossReduceHp = "BossReduceHp";
	#endregion
	#endregion
	#region < 右侧隐藏按钮 >
	public const string PanelShowOrClose = "c443";
	#endregion

	#region < 获取队伍队长 >
	public const string GetCurTeamCaptain = "GetCurTeamCaptain";
	#endregion

	#region <  >

	/// <summary>
	/// This region has an empty label; its value is just the identifier text.
	/// </summary>
	public const string GetTeamIsFollow = "GetTeamIsFollow";

	#endregion

	public const string SdkUserKey = "SdkUserKey";

	public const string SdkIsLogin = "SdkIsLogin";

	public const string CloseAuto = "CloseAuto";

    /// <summary>
    /// UpdateUIDepth and CloseGuardLifeBar take c507 and c508.
    /// </summary>
    public const string UpdateUIDepth = "c507";

    public const string CloseGuardLifeBar = "c508";
    /// <summary>
    /// This is the only coded value written with a capital "C", so a case-sensitive comparison
    /// treats "c509" as a different string.
    /// </summary>
    public const string JIUBUGAOSUNI = "C509";

    /// <summary>
    /// Here the value "CreateFellow" differs from the identifier, so searching for the name text
    /// will not find places that use the raw string.
    /// </summary>
    public const string CREATEFOLLOWSPRITE = "CreateFellow";

    /// <summary>
    /// The value is the mixed-case "EleAddSkill", while the identifier is all upper case.
    /// </summary>
    public const string ELEADDSKILL = "EleAddSkill";

    /// <summary>
    /// 清除占领帮派的数据
    /// </summary>
    public const string ClearRobBannerdata = "ClearRobBannerdata";

    public const string AddMessage = "AddMessage";

    public const string GetTeamMemberInfo = "GetTeamMemberInfo";

    public const string StartGetTeamMemberInfo = "StartGetTeamMemberInfo";

    public const string GoBackLogin = "GoBackLogin";

	
}
