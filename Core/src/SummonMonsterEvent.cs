/*
 * Asks the server to summon a monster after a delay. StartEvent records a real-time start and
 * reads the monster, level, attack mode, facing angle, camp and offset properties. Update waits
 * until DelayTime real seconds have passed, then builds a Call_Monster request from the caster's
 * position and yaw. It sends the request through ProtocolManager and finishes. Stop is overridden
 * to do nothing, so the base stop is skipped.
 */
using Core.Manager;
using PBMessage;
using UnityEngine;

[EventTypeDeclare(SkillEventTypeDefine.SummonMonster)]
public class SummonMonsterEvent : LogicEvent
{
    private int m_nMonsterID;

    private int m_nMonsterLevel;

    private int m_nAngle;

    private float m_fDelayTime;

    /// <summary>
    /// Set once the request has been sent; any later Update only calls SetDone again.
    /// </summary>
    private bool m_bCalled = false;

    private float m_fStartTime;

    private SummonPositionType m_eSummonPositionType = SummonPositionType.CallerPosition;

    private Vector3 m_vOffPosition = Vector3.zero;

    private AttackModel m_eAttackModel = AttackModel.InitiativeIndepend;

    private CampType m_campType = CampType.Ally;

    public SummonMonsterEvent() : base() { }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
        // The delay is measured with realtimeSinceStartup, not with the deltaTime passed to
        // Update, so time scaling does not stretch it.
        m_fStartTime = Time.realtimeSinceStartup;
        m_bCalled = false;

        m_eSummonPositionType = (SummonPositionType)(int) GetProperty("SummonPositionType");
        m_vOffPosition = (Vector3) GetProperty("OffPosition");

        m_nMonsterID = (int)GetProperty("MonsterID");
        m_nMonsterLevel = (int)GetProperty("MonsterLevel");
        m_eAttackModel = (AttackModel)(int)GetProperty("SummonMonsterAttackModel");
        m_nAngle = (int)GetProperty("StartAngle");

        m_fDelayTime = (float)GetProperty("DelayTime");

        m_campType = (CampType)(int)GetProperty("Camp");
    }

    public override void Stop() { }

    public override void Update(float deltaTime)
    {
        base.Update(deltaTime);

        if (m_bCalled)
        {
            SetDone();
        }
        else
        {
            // With the default DelayTime of 0, the request goes out on the first Update.
            if (Time.realtimeSinceStartup - m_fStartTime >= m_fDelayTime)
            {
                m_bCalled = true;


                // Spawn point: the offset turned into the caster's facing plus the caster's
                // position; an offset of (0,0,2) places the monster two units in front.
                Vector3 tempVec = m_skill.sceneItem.transform.rotation*m_vOffPosition + m_skill.sceneItem.Position;

                //xy轴坐标*100
                Call_Monster_request request = new Call_Monster_request();
                request.attackMode = (int)m_eAttackModel;
                request.camp = (int)m_campType;
                // Sent in whole seconds, truncated: a delay of 1.7 is sent as 1.
                request.delay = (int)m_fDelayTime;
                request.enemyID = m_nMonsterID;
                // Facing is the configured angle plus the caster's yaw, truncated: 30 + 45.6 gives
                // 75.
                request.face = (int)(m_nAngle + m_skill.sceneItem.transform.eulerAngles.y);
                request.lv = m_nMonsterLevel;
                // Coordinates are truncated toward zero after scaling, so 12.345 becomes 1234; the
                // ground-plane z goes into the request's y.
                request.x = (int)(tempVec.x*100);
                request.y = (int)(tempVec.z*100);
                ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Call_Monster, request);
                SetDone();
            }
        }
    }

    protected override void InitProperties()
    {
        base.InitProperties();
        isExclusion = true;

        DefineProperty("SummonPositionType", typeof(SummonPositionType), SummonPositionType.CallerPosition);
        DefineProperty("OffPosition", typeof(Vector3), Vector3.zero);
        DefineProperty("MonsterID", typeof(int), 0);
        DefineProperty("MonsterLevel", typeof(int), -1);
        DefineProperty("SummonMonsterAttackModel", typeof(AttackModel), AttackModel.InitiativeIndepend);
        DefineProperty("StartAngle", typeof(int), 0);
        DefineProperty("DelayTime", typeof(float), 0);
        DefineProperty("Camp", typeof(CampType), CampType.Ally);
	}
}
