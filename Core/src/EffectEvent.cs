/*
 * Plays a configured visual effect for a skill event, either by requesting pooled effect objects
 * mounted on entities or by spawning departure-skill entities that cast a further skill.
 * StartEvent copies the properties into fields and may start a buff at once, also sending a
 * Trigger_Buff request for family-2 buffs. Update waits DelayDuration, then runs CreateEffect a
 * single time. Effect instances arrive through OnEffectCreated into m_effectList, and departure
 * entities arrive through OnDepartureCreated into m_createdDeparture. The event ends after
 * MaxTime, or, when MaxTime is not positive, once the tracked effects are gone or inactive; Reset,
 * Stop, Clear and Dispose recycle what is tracked.
 */
using UnityEngine;
using System.Collections.Generic;
using Fight.Core;
using System;
using PBMessage;
using Core.Manager;


[EventTypeDeclare(SkillEventTypeDefine.EffectEvent)]
public class EffectEvent : RequiredTargetEvent
{

	/// <summary>
	/// Model name passed to CreateEntity for every departure entity.
	/// </summary>
	public const string Model_SkillDeparture = "Model_SkillDeparture";

	public EffectEvent()
	{

	}

	/// <summary>
	/// Seconds after StartEvent before CreateEffect runs; Update compares it against startTime.
	/// </summary>
	float delayDuration = 0f;

	Vector3 offPosition = Vector3.zero;
	float startAngle = 0.0f;
	/// <summary>
	/// Chooses whose position or bone is used: Self is item, Current is the targets. Falls back to
	/// Current when the property is null.
	/// </summary>
	MountTarget mountTarget;

	/// <summary>
	/// Lifetime in seconds, counted after the delay. Zero or less keeps the effect until every
	/// spawned instance is destroyed or deactivated.
	/// </summary>
	float maxTime = 0.0f;
	
	/// <summary>
	/// Instances delivered by OnEffectCreated; Update and the reset paths remove their colliders
	/// and recycle them through EffectMgr.
	/// </summary>
	List<GameObject> m_effectList = new List<GameObject>();

	/// <summary>
	/// Set once the delay has passed, so CreateEffect runs only once per start. Cleared by Reset,
	/// Stop and when a lasting effect ends.
	/// </summary>
	bool m_hasCreated = false;

	/// <summary>
	/// Departure selects the departure-skill path in CreateEffect. Any value other than Follow
	/// detaches instances from their bone after placement.
	/// </summary>
	TrackType trackType = TrackType.Normal;

	/// <summary>
	/// Time accumulated by Update since StartEvent, which zeroes it.
	/// </summary>
	float startTime = 0.0f;

	/// <summary>
	/// Yaw in degrees added to the mount's heading when OffPosition is rotated.
	/// </summary>
	float offAngle = 0.0f;

	/// <summary>
	/// Multiplied by the mount entity's Scale to give each instance's localScale.
	/// </summary>
	Vector3 m_scale = Vector3.one;

	/// <summary>
	/// Expected number of effects or departures, from GetEffectNeedCount. OnDepartureCreated ends
	/// the event when the callback for index targetCount-1 arrives.
	/// </summary>
	int targetCount = 0;
	
	/// <summary>
	/// Departure entities spawned by this event; an entry is removed when its skill completes, and
	/// all are removed in Reset.
	/// </summary>
	List<Entity> m_createdDeparture = new List<Entity>();

	bool m_DestroyWhenOwnerDestroy = false;


	public override void StartEvent(BaseEvent parent)
	{
		base.StartEvent(parent);
		m_hasCreated = false;
		delayDuration = (float)GetProperty("DelayDuration");

		startAngle = (float)GetProperty("StartAngle");
		offAngle = (float)GetProperty("OffAngle");
		object target = GetProperty("MountTarget");
		if (target != null)
		{
			mountTarget = (MountTarget)(int)target;
		}
		else
		{
			mountTarget = MountTarget.Current;
		}
		offPosition = (Vector3)GetProperty("OffPosition");

		maxTime = (float)GetProperty("MaxTime");
		trackType = (TrackType)(int)GetProperty("TrackType");
		startTime = 0.0f;

		object scale = GetProperty("Scale");
		// Reset to one first, so a null Scale property does not keep the previous start's value.
		m_scale = Vector3.one;
		if (scale != null)
		{
			m_scale = (Vector3)scale;
		}

		int buffId = (int)GetProperty("BuffId");
		// A positive BuffId starts that buff on item right away, regardless of DelayDuration.
		if (buffId > 0)
		{
			global::BuffData data = Models.buffModel.GetBuffData(buffId);
			if (data != null)
			{
				BuffUtility.StartBuff(data, item,Core.Manager.ISingleton<EntityManager>.Instance.GetClientGuid(), m_skill.GetSkillData().level, offPosition, null, m_skill.SkillID);
				//消息发送
				if (data.family == 2)
				{
					Trigger_Buff_request trigger = new Trigger_Buff_request();
					if (item.ItemType == EntityType.DEPARTURE_SKILL)
					{
						// A departure entity reports its owner's id, so the request names the
						// entity that cast the skill.
						trigger.itemId = item.owner.GID;
					}
					else
					{
						trigger.itemId = item.GID;
					}
					trigger.buffId = data.modelId;
					trigger.skillId = m_skill.SkillID;
					// Sent as integer hundredths: x 1.234 becomes 123. World z goes into the y
					// field.
					trigger.x = (int)(item.Position.x * 100);
					trigger.y = (int)(item.Position.z * 100);
					for (int i = 0; i < targets.Count; i++)
					{
						trigger.targets.Add(targets[i].GID);
					}
					if (Utility.IsClientControl(item))
						ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Trigger_Buff, trigger);
				}
			}
		}


	}

	public override void SetDone()
	{
		base.SetDone();
	}
	
	void CreateEffect()
	{
		targetCount = GetEffectNeedCount();

		// Departure path: spawns entities that play DepatureSkillId. When the id is not positive
		// or no skill data is found, the event simply ends.
		if (trackType == TrackType.Departure)
		{
			//主动技持续特效处理。
			int departureSkillId = (int)GetProperty("DepatureSkillId");
            //取主动技持续特效半径
            float departureRadius = (float)GetProperty("DepartureRadius");
			
			if (departureSkillId > 0)
			{
				SkillData depatureSkillData = Models.skillModel.GetSkillData(item.SkillSet, departureSkillId,false);
				if (depatureSkillData != null)
				{
					StartDepartureSkill(depatureSkillData, departureRadius);
				}
				else
				{
					SetDone();
				}
			}
			else
			{
				SetDone();
			}
		}
		else
		{
			string name = string.Empty;
			EffectComponent eComponent = GetProperty("NcEffect") as EffectComponent;
			if (eComponent != null)
            {
				name = eComponent.gameObject.name;;
			}
            else
            {
			    SerializeObjectVo serializeObjectVo = GetProperty("NcEffect") as SerializeObjectVo;
			    if (serializeObjectVo != null)
			    {
				    name = serializeObjectVo.name;
			    }
                else
                {
                    SetDone();
                }
			}
			
			// Without a usable effect name the event ends and nothing is requested.
			if (string.IsNullOrEmpty(name))
			{
				SetDone();
				return;
			}
			// Normalises the name: "Fx Hit  A" becomes "Fx_Hit__A", then "Fx_Hit_A".
			name = name.Replace(" ", "_");
			name = name.Replace("__", "_");

			EffectTargetType effectTarget = (EffectTargetType)(int)GetProperty("TargetType");
			if (name.Contains("2203_tuyongshi@skill4_2_420"))
			{
				string targetslength = "";
				for (int i = 0; i < targets.Count; i++)
				{
					if (targets[i] != null)
						targetslength = targetslength + targets[i].GID + "   ";
				}
				
				Debug.Log("targetCount :" + targetCount + "   targets.count=" + targets.Count + "   targetIds:" + targetslength + "   EffectTargetType:" + effectTarget + "   mountTarget:" + mountTarget);
			}
			//获取特效节点引用
			if (mountTarget == MountTarget.Self)
			{
				// Self mount attaches every instance to item. With the Current target type, one
				// instance per target is still requested on item.
				if (effectTarget == EffectTargetType.Self)
				{
					ISingleton<EffectMgr>.Instance.GetEffect(name, OnEffectCreated, item.GID);
				}
				else if (effectTarget == EffectTargetType.Current)
				{
					for (int i = 0; i < targets.Count; i++)
					{
						ISingleton<EffectMgr>.Instance.GetEffect(name, OnEffectCreated, item.GID);
					}
				}
			}
			else if (mountTarget == MountTarget.Current)
			{
				// Choose replaces targets with the AI target, or with item itself when there is
				// none. The list stays changed for the rest of the event.
				if (effectTarget == EffectTargetType.Choose)
				{
					targets.Clear();
					if (aiTarget != null)
					{
						targets.Add(aiTarget);
					}
					else
					{
						targets.Add(item);
					}
				}
				for (int i = 0; i < targets.Count; i++)
				{
					// The GID is the callback param; OnEffectCreated uses it to look up the entity
					// to mount on.
					ISingleton<EffectMgr>.Instance.GetEffect(name, OnEffectCreated, targets[i].GID);
				}
			}
		}
	}
	
	/// <summary>
	/// Reads the name the same way as CreateEffect but without the underscore normalisation.
	/// Returns empty when NcEffect is neither type.
	/// </summary>
	public override string GetEffectName()
	{
		string name = string.Empty;
		EffectComponent eComponent = GetProperty("NcEffect") as EffectComponent;
		if (eComponent != null)
		{
			name = eComponent.gameObject.name;
			;
		}
		else
		{
			
			SerializeObjectVo serializeObjectVo = GetProperty("NcEffect") as SerializeObjectVo;
			if (serializeObjectVo != null)
			{
				name = serializeObjectVo.name;
			}
		}

		return name;
	}
	
	void StartDepartureSkill(SkillData skillData, float departureRadius)
	{
		targetCount = GetEffectNeedCount();
		
		// One departure per count. The Current, Self_Current and Random branches read targets[i],
		// so they rely on targetCount not exceeding targets.Count.
		for (int i = 0; i < targetCount; i++)
		{
			EntityData data = new EntityData();
			data.type = EntityType.DEPARTURE_SKILL;
			data.maxHp = data.hp = 10000;
			
			if (item.ItemType != EntityType.DEPARTURE_SKILL)
			{
				data.ownerId = item.GID;
			}
			else
			{
				// A departure spawned by another departure takes that one's owner, or itself when
				// it has none, so chains point back to the caster.
				data.ownerId = item.owner != null ? item.owner.GID : item.GID;
			}
			
            //主动技持续特效位置处理
			data.camp = item.Camp;
			// A positive radius makes the entity a rigid body; the same radius sizes its collider
			// after creation.
			if (departureRadius > 0.0f)
			{
				data.isRigidBody = true;
			}
			object param = null;
			
			if (mountTarget == MountTarget.Self)
			{
				data.startPosition = item.Position;
				// OffPosition is turned by item's yaw plus offAngle. With yaw 90, offAngle 0 and
				// offset (0,0,1), the start is item position plus (1,0,0).
				data.startPosition += Quaternion.Euler(0, item.transform.localEulerAngles.y + offAngle, 0) * offPosition;
				data.startRotation = Quaternion.Euler(0, startAngle + item.transform.localEulerAngles.y, 0);
				
				// Param layout is [entity the skill aims at, index, skill data], read back by
				// OnDepartureCreated.
				param = new object[3] {item,i, skillData};
			}
			else if (mountTarget == MountTarget.Current)
			{
				data.startPosition = targets[i].Position;
				data.startPosition += Quaternion.Euler(0, targets[i].transform.localEulerAngles.y + offAngle, 0) * offPosition;
				data.startRotation = Quaternion.Euler(0, startAngle + targets[i].transform.localEulerAngles.y, 0);
				
				param = new object[3] { targets[i],i,skillData };
			}
			else if (mountTarget == MountTarget.Self_Current)
			{
				// Self_Current is placed from item like Self, but its skill aims at targets[i].
				data.startPosition = item.Position;
				data.startPosition += Quaternion.Euler(0, item.transform.localEulerAngles.y + offAngle, 0) * offPosition;
				data.startRotation = Quaternion.Euler(0, startAngle + item.transform.localEulerAngles.y, 0);
				
				
				param = new object[3] { targets[i],i,skillData };
			}
			else if (mountTarget == MountTarget.Random)
			{
				// Random takes its position from the parent RandomPointEvent's GetPoint and is
				// only valid under that parent type.
				if ( Parent is RandomPointEvent)
				{
					RandomPointEvent sepcTypeParent = Parent as RandomPointEvent;
					data.startPosition = sepcTypeParent.GetPoint();
					data.startRotation = Quaternion.Euler(0, startAngle + item.transform.localEulerAngles.y, 0);
					
					
					param = new object[3] { targets[i],i,skillData };
				}
				else
				{
					Debug.LogError("This option is only supported 'Random Point Event'!!!");
					SetDone();
				}
			}
			// OnDepartureCreated fires once the entity is ready; the entity is unloaded on scene
			// change.
			Entity departure = ISingleton<EntityManager>.Instance.CreateEntity(data, CacheType.UNLOAD_ON_SCENE_CHANGE,Model_SkillDeparture,OnDepartureCreated, param);
			departure.rigidCollider.radius = departureRadius;
			departure.rigidCollider.center = Vector3.zero;
			departure.rigidCollider.height =departureRadius;
			departure.rigidCollider.direction = 1;
			departure.Scale = item.Scale;
			if (departure)
			{
				departure.isUpdatePosition = false;
				m_createdDeparture.Add(departure);
			}
		}
	}
	/// <summary>
	/// 特殊处理，这里需要等待客户端模型加载完了以后才释放技能
	/// </summary>
	/// <param name="departureItem"></param>
	/// <param name="param"></param>
	void OnDepartureCreated(Entity departureItem, object param)
	{
		object[] data = param as object[];
		Entity owner = ISingleton<EntityManager>.Instance.GetEntity(departureItem.GetItemVo().ownerId);
		// The owner is linked only when it is found and the stored owner id is nonzero.
		if (owner != null && departureItem.GetItemVo().ownerId != 0)
		{
			departureItem.owner = owner;
		}
		
		// Plays the skill at data[0]. SkillDoneHandler later untracks and removes this entity.
		departureItem.PlaySkill(((SkillData)data[2]).id, data[0] as Entity, SkillDoneHandler, false,true);
		// The event ends at the last index's callback. With targetCount 3, the callback carrying
		// index 2 calls SetDone.
		if ((int)data[1] == targetCount - 1)
		{
			SetDone();
		}
	}
	
	/// <summary>
	/// Untracks the departure entity and removes it from EntityManager once its skill completes.
	/// </summary>
	private void SkillDoneHandler(Entity item,SkillData data)
	{
		m_createdDeparture.Remove(item);
		ISingleton<EntityManager>.Instance.RemoveEntity(item.GID);
	}
	
	/// <summary>
	/// Gives these counts: Self with Self mount gives 1, Self with Current mount gives
	/// targets.Count, and Self with any other mount gives 0. The Current target type gives
	/// targets.Count, and any other type, such as Choose, gives 1.
	/// </summary>
	int GetEffectNeedCount()
	{
		EffectTargetType effectTarget = (EffectTargetType)(int)GetProperty("TargetType");
		
		if (effectTarget == EffectTargetType.Self)
		{
			if (mountTarget == MountTarget.Self)
			{
				return 1;
			}
			else
			{
				if (mountTarget == MountTarget.Current)
				{
					return targets.Count;
				}
			}
			
		}
		else
		{
			if (effectTarget == EffectTargetType.Current)
			{
				return targets.Count;
			}
			else
			{
				return 1;
			}
		}
		return 0;
	}

 	void OnEffectCreated(GameObject instance, object param)
	{
		long itemId = (long)param;
		Entity entity = ISingleton<EntityManager>.Instance.GetEntity(itemId);

		//因为传过来检查目标为空，使得物体生成在角色（0，0，0）位置
		if (instance != null )
        {
			// Recycles the instance at once when its mount entity is gone, or when other players'
			// effects are hidden and item, or item's owner, is a SERVER_ROLE.
			if (entity == null || (!Core.Manager.ISingleton<EffectMgr>.Instance.IsShowOtherEffect  && (this.item.GetItemType() == EntityType.SERVER_ROLE || ( this.item.owner != null && this.item.owner.GetItemType() == EntityType.SERVER_ROLE))))
			{
				Core.Manager.ISingleton<EffectMgr>.Instance.RecyleEffect(instance);
			}
			else
			{
				if (param != null)
				{
					// Effects from server roles get the other-player quality setting; everything
					// else gets the normal one.
					if (this.item.GetItemType() == EntityType.SERVER_ROLE || (this.item.owner != null && this.item.owner.GetItemType() == EntityType.SERVER_ROLE))
					{
                        Core.Manager.ISingleton<EffectMgr>.Instance.SetOtherPlayEffectQuality(instance);
					}
					else
					{
						Core.Manager.ISingleton<EffectMgr>.Instance.SetEffectQuality(instance);
					}
				}

				m_effectList.Add(instance);
				object mountObject = GetProperty("MountPoint");
				// Without a MountPoint the instance stays tracked but is never attached, scaled or
				// activated.
				if (mountObject == null)
				{
					return;
				}
				MountPoint mountPoint = (MountPoint)(int)mountObject;
				Transform mountBone = Bones.GetMountPoint(entity, mountPoint);
		
				m_skill.AddRigidCollider(instance.transform);
				UIUtility.AddChild(mountBone, instance);
				Vector3 off = (Vector3)GetProperty("OffPosition");
				// The offset is raised 0.1, turned by offAngle and scaled. With off (0,0,1),
				// offAngle 0 and Scale 2, the local position is (0,0.2,2).
				off.y += 0.1f;
				instance.transform.localPosition = Quaternion.Euler(0, offAngle, 0) * off * entity.Scale;
				instance.transform.localRotation = Quaternion.Euler(0, startAngle, 0);
				
				Entity effectEntity = instance.GetComponent<Entity>();
				OffsetToCamara offsetCom = instance.GetComponent<OffsetToCamara>();
				if (offsetCom != null)
				{
					offsetCom.Reset(mountBone);
				}
		
				// Reparenting keeps the world pose, so a non-Follow effect stays where it spawned
				// instead of moving with the bone.
				if (trackType != TrackType.Follow)
				{
					instance.transform.parent = ISingleton<EntityManager>.Instance.GetEffectRoot();
				}

				instance.transform.localScale = m_scale * entity.Scale;
				instance.SetActive(true);
			}
		}
	}

	public override void Update(float deltaTime)
	{
		base.Update(deltaTime);
		startTime += deltaTime;
		if (!m_hasCreated)
		{
			// With a delay of 0.5 and MaxTime 2, creation happens on the first frame where
			// startTime reaches 0.5, and the end comes at 2.5.
			if (startTime >= delayDuration)
			{
				m_hasCreated = true;
				CreateEffect();
			}
		}
		else
		{
			if (maxTime > 0)
			{
				if (startTime >= delayDuration + maxTime)
				{
					Clear();
					SetDone();
				}
			}
			//永久特效处理，放技能end后当对象为空时放结束
			else
			{
				// Lasting effect: destroyed entries are dropped, and deactivated ones lose their
				// collider and are recycled. The event ends once the list is empty.
				if (m_effectList.Count > 0)
				{
					for (int i = m_effectList.Count - 1; i >= 0; i--)
					{
						if (m_effectList[i] == null)
						{
							m_effectList.RemoveAt(i);
						}
						else
						{
							if (!m_effectList[i].activeSelf)
                            {
								m_skill.RemoveRigidCollider(m_effectList[i].transform);
                                Core.Manager.ISingleton<EffectMgr>.Instance.RecyleEffect(m_effectList[i]);
								m_effectList.RemoveAt(i);
							}
						}
					}
				}
				
				if (m_effectList.Count <= 0 )
				{
					m_hasCreated = false;
					SetDone();
				}
			}
		}
	}
	
	/// <summary>
	/// Recycles every tracked instance and removes every departure entity, leaving both lists
	/// empty.
	/// </summary>
	public override void Reset()
	{
		base.Reset();
		m_hasCreated = false;
		for (int i = m_effectList.Count - 1; i >= 0; i--)
		{
			if (m_effectList[i] == null)
			{
				m_effectList.RemoveAt(i);
			}
			else
			{
				m_skill.RemoveRigidCollider(m_effectList[i].transform);	
				Core.Manager.ISingleton<EffectMgr>.Instance.RecyleEffect(m_effectList[i]);
				m_effectList.RemoveAt(i);
			}
		}
		for (int i = 0; i < m_createdDeparture.Count; i++)
		{
			if (m_createdDeparture[i] != null)
			{
				ISingleton<EntityManager>.Instance.RemoveEntity(m_createdDeparture[i].GID);
			}
		}
		
		m_createdDeparture.Clear();
	}
	
	/// <summary>
	/// Recycles effect instances like Reset does, but leaves departure entities running.
	/// </summary>
	public override void Stop()
	{
		m_hasCreated = false;
		for (int i = m_effectList.Count - 1; i >= 0; i--)
		{
            if (m_effectList[i] == null)
            {
                m_effectList.RemoveAt(i);
            }
            else
            {
				m_skill.RemoveRigidCollider(m_effectList[i].transform);
				Core.Manager.ISingleton<EffectMgr>.Instance.RecyleEffect(m_effectList[i]);
				m_effectList.RemoveAt(i);
			}
		}
	}
	
	public override void Clear()
	{
		// Releases tracked objects before the base cleanup runs.
		Reset();
		base.Clear();
	}
	
	public override void Dispose()
	{
		Reset();
		base.Dispose();
	}


	public override string GetTitle()
	{
		// Titles the event by its effect component's name when one is set.
		EffectComponent effectCom = GetProperty("NcEffect") as EffectComponent;
		if(effectCom!=null)
			return effectCom.name;
		else
			return base.GetTitle();
	}

	protected override void InitParams()
	{
		base.InitParams();
		isShow = true;
	}

	protected override void InitProperties()
	{
		base.InitProperties();
		// Defaults used when a property is not configured; for example, MountTarget is Current and
		// Scale is one.
		DefineProperty("TargetType", typeof(EffectTargetType), EffectTargetType.Current);	
		DefineProperty("MaxTime", typeof(float), 0f);
		DefineProperty("NcEffect", typeof(EffectComponent), null);
		DefineProperty("MountTarget", typeof(MountTarget), MountTarget.Current);
		DefineProperty("CoordinateArea", typeof(CoordinateArea), CoordinateArea.Local);
		DefineProperty("MountPoint", typeof(MountPoint), MountPoint.Root);
		DefineProperty("TrackType", typeof(TrackType), TrackType.Normal);
		DefineProperty("StartAngle", typeof(float), (float)0);
		DefineProperty("OffPosition", typeof(Vector3), Vector3.zero);
		DefineProperty("OffAngle", typeof(float), (float)0);
		DefineProperty("DelayDuration", typeof(float), (float)0);
		DefineProperty("DepatureSkillId", typeof(int), 0);
		DefineProperty("DepartureRadius", typeof(float), 0f);
        DefineProperty("BuffId", typeof(int), 0);
		DefineProperty("Scale", typeof(Vector3), Vector3.one);
	}
}
