/*
 * Tracks which configured mission the player chose to auto-run, and switches the main role's
 * auto-fight on and off around it. Mission and mission_type rows are read through ConfigManager.
 * IsGetMissCanAuto caches taken missions whose first type is one of three attack kinds, and
 * IsClickCanAuto then marks one cached mission as clicked. While start is true, FixedUpdate waits
 * until the player is not auto-moving and stands within one unit of UIUtility.autopos on the x/z
 * plane, then opens auto-fight. Status changes of the clicked mission are handled by
 * IsNeedCompalteNpc and IsAutoMissionComplete, and taken missions that are not auto-capable are
 * recorded for IsCanResetAutoSkill.
 */
using System;
using System.Collections.Generic;
using Fight.Core;
using UnityEngine;
using static DBTables;
using Fight;
using Core.Manager;
namespace Core.Manager
{
	public class MissionAutoManager :ISingleton<MissionAutoManager>
	{
	    /// <summary>
	    /// Monster id parsed from the second entry of the type's value list when a mission is
	    /// taken; reset to 0 when the clicked mission completes.
	    /// </summary>
	    public int monsterid;
		/// <summary>
		/// While true, FixedUpdate polls the player's distance to the auto target; cleared once
		/// auto-fight opens or the clicked mission finishes or completes.
		/// </summary>
		public bool start=false;
	    /// <summary>
	    /// Id of the mission accepted by IsClickCanAuto; set to 0 by IsAutoMissionComplete.
	    /// </summary>
	    public int clickmissid;
		public int curDoingMissionId;
		public bool IsAttackMissionBreak;
		/// <summary>
		/// Auto-capable missions keyed by mission id, filled by IsGetMissCanAuto; AddMissionById
		/// ignores duplicate ids.
		/// </summary>
		public Dictionary<int,mission> m_dic_mission = new Dictionary<int, mission>();
		public Dictionary<int,mission_type> m_dic_missiontype = new Dictionary<int, mission_type>();
		
		/// <summary>
		/// Taken missions that interrupt auto skills, kept so IsCanResetAutoSkill can match their
		/// completion; no method of this class removes entries.
		/// </summary>
		public Dictionary<int,mission> m_dic_missonBreak = new Dictionary<int, mission>();
		public bool IsCanDoNewMission = true;
		public bool isCanAutoMove = true;
		/// <summary>
		/// Only missions already cached in m_dic_mission can be clicked; on a miss clickmissid
		/// keeps its earlier value.
		/// </summary>
		public  bool IsClickCanAuto(int missionid)
		{
			if(m_dic_mission.ContainsKey(missionid))
			{
				clickmissid = missionid;
				return true;
			}
			return false;
		}
		/// <summary>
		/// When the clicked mission reaches finish, stops the distance polling, leaves auto-fight
		/// if it is open and sends the "c368" notification; any other mission or status returns
		/// false with no side effects.
		/// </summary>
		public bool IsNeedCompalteNpc(int missid,int status)
		{
			if(clickmissid==missid){
				if(status == (int)MissionStatus.finish)
				{
					start = false;
					Entity player = EntityManager.Instance.mainRole;
					if(player.GetAI().AutoSelect.IsAutoFightOpen)
					{
						player.GetAI().AutoSelect.ExitAutoFight();
					}
					CommandManager.Instance.Notify("c368");
					return true;
				}
				else
					return false;
			}
			else
			return false;
		}

		/// <summary>
		/// Scratch vectors reused every tick; their y stays 0, so the distance below ignores
		/// height.
		/// </summary>
		Vector3 p1 = Vector3.zero;
		Vector3 p2 = Vector3.zero;
		public override void FixedUpdate()
		{
			base.FixedUpdate();
			if (start)
			{
				Entity player = EntityManager.Instance.mainRole;
				if (player!=null&&!Models.playerModel.IsAutoMoveing)
				{
					// autopos is a 2D value whose y holds the world z coordinate. Example: autopos
					// (10,5) and player at (10.6, 3, 5.5) give sqrt(0.36+0.25) ≈ 0.78, which is
					// under 1, so auto-fight opens.
					p1.x = UIUtility.autopos.x; p1.z = UIUtility.autopos.y;
					p2.x = player.Position.x; p2.z = player.Position.z;
					float dis = Vector3.Distance(p1, p2);
					if (dis < 1)
					{
						if (!player.GetAI().AutoSelect.IsAutoFightOpen)
						{
							player.GetAI().AutoSelect.OpenAutoFight();
						}
						// Sent once per arrival, since start is cleared right after.
						CommandManager.Instance.Notify("c368");
						start=false;
					}
				}
			}
		}

		/// <summary>
		/// Completion of the clicked mission resets clickmissid, start and monsterid; the cached
		/// dictionaries are left as they are.
		/// </summary>
		public bool IsAutoMissionComplete(int missid, int status)
		{
			if (clickmissid==missid)
			{
				if (status == (int)MissionStatus.complete)
				{
					clickmissid = 0;
					this.start=false;
					monsterid = 0;
					return true;
				}
				else
					return false;	
				
			}
			else
				return false;
		}

		public void clearCurMission()
		{
			curDoingMissionId = 0;
			IsCanDoNewMission = true;
		}
		
		/// <summary>
		/// True only for a take status on the mission that is currently clicked.
		/// </summary>
		public bool IsSameMission(int missionid,int status)
		{
			if (status == (int)MissionStatus.take)
			{
				if(missionid == this.clickmissid)
				{
					return true;
				}
				return false;
			}
			return false;
		}
		
		/// <summary>
		/// The auto-capable types are attackanyone, attackmons and killallmons;
		/// IsMissionAttackMonster repeats the same test inline.
		/// </summary>
		private bool IsMissionTypeCanAuto(mission_type mtype)
		{
			if (mtype.type == (int) eMissionType.attackanyone 
				|| mtype.type == (int) eMissionType.attackmons
				|| mtype.type == (int) eMissionType.killallmons)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// An id of 0, a missing mission row or a missing type row each give false.
		/// </summary>
		public bool IsMissionAttackMonster(int missionid)
		{
			if(missionid==0)
			{
				return false;
			}
			mission miss = ConfigManager.Instance.CReadItem<mission>("mission","id",missionid);
			if(miss==null)
			{
				return false;
			}
			// Only the first comma-separated entry of the mission's type field is looked up; for
			// example "12,30" uses type id "12".
			string [] mytype = miss.type.Split(',');
			mission_type mtype = ConfigManager.Instance.CReadItem<mission_type>("mission_type","id",mytype[0]);
			if(mtype == null)
			{
				return false;
			}
			
			if (mtype.type == (int) eMissionType.attackanyone 
				|| mtype.type == (int) eMissionType.attackmons
				|| mtype.type == (int) eMissionType.killallmons)
			{
				return true;
			}
			else
			{
				return false;
			}
			
		}
		/// <summary>
		/// A missing mission row gives false. Taken missions with a missing or non-auto type are
		/// recorded so auto-combat can be restored on completion.
		/// </summary>
		public bool IsCanBreakAutoSkill(int missionid,int status)
		{
			mission miss = ConfigManager.Instance.CReadItem<mission>("mission","id",missionid);
			if(miss == null)
			{
				return false;
			}
			string [] mytype = miss.type.Split(',');
			mission_type mtype = ConfigManager.Instance.CReadItem<mission_type>("mission_type","id",mytype[0]);
			// A missing type row is treated like a non-auto type, but only for a take status.
			if(mtype == null)
			{
				if (status == (int)MissionStatus.take)
				{
					if (!this.m_dic_missonBreak.ContainsKey(missionid))
					{
						this.m_dic_missonBreak.Add(missionid,miss);
					}
					return true;
				}

			}
			else if (!IsMissionTypeCanAuto(mtype))
			{
				if (status == (int)MissionStatus.take)
				{
					if (!this.m_dic_missonBreak.ContainsKey(missionid))
					{
						this.m_dic_missonBreak.Add(missionid,miss);
					}
					return true;
				}		
			}
			return false;
		}
		/// <summary>
		/// True only for a complete status on a mission recorded by IsCanBreakAutoSkill; the record
		/// itself stays in place.
		/// </summary>
		public bool IsCanResetAutoSkill(int missionid,int status)
		{
			mission miss = ConfigManager.Instance.CReadItem<mission>("mission","id",missionid);
			if (status == (int)MissionStatus.complete)
			{
				if (this.m_dic_missonBreak.ContainsKey(missionid))
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Checks in order that the row exists, its auto flag is nonzero, its first type row exists
		/// and that type is auto-capable; only a take status then caches the mission.
		/// </summary>
		public bool IsGetMissCanAuto(int missionid,int status)
		{
			mission miss = ConfigManager.Instance.CReadItem<mission>("mission","id",missionid);
			if(miss == null)
			{
				return false;
			}
			if(miss.auto == 0)
			{
				return false;
			}
			string [] mytype = miss.type.Split(',');
			mission_type mtype = ConfigManager.Instance.CReadItem<mission_type>("mission_type","id",mytype[0]);
			if(mtype == null)
			{
				return false;
			}
			if(!IsMissionTypeCanAuto(mtype))
			{
				return false;
			}
			// The type's value needs at least two comma-separated entries, the second an integer;
			// for example "3,1005" gives monid 1005.
			string [] valuelist= mtype.value.Split(',');
			int monid  = Convert.ToInt32(valuelist[1]);
			if(status == (int)MissionStatus.take)
	        {
	            monsterid = monid;
				AddMissionById(missionid,miss);
	            AddMissionTypeById(missionid, mtype);
	            return true;
	        }
			return false;		
		}
		public void AddMissionById(int missionid,mission miss)
		{
			if(!this.m_dic_mission.ContainsKey(missionid))
			{
				this.m_dic_mission.Add(missionid,miss);
			}
		}
		public  void RemoveMissionById(int missionid)
		{
			if(this.m_dic_mission.ContainsKey(missionid))
			{
				this.m_dic_mission.Remove(missionid);
			}
		}


		public  void AddMissionTypeById(int missionid, mission_type miss)
		{
			if (!this.m_dic_missiontype.ContainsKey(missionid))
			{
				this.m_dic_missiontype.Add(missionid, miss);
			}
		}
		public  void RemoveMissionTypeById(int missionid)
		{
			if (this.m_dic_missiontype.ContainsKey(missionid))
			{
				this.m_dic_missiontype.Remove(missionid);
			}
		}

		/// <summary>
		/// Returns null for a mission id that was never cached.
		/// </summary>
		public mission_type GetMissionTypeById(int missionid)
		{
			mission_type mission = null;
			if(this.m_dic_missiontype.TryGetValue(missionid,out mission))
			{
				return mission;
			}

			return null;
		}
		public override void Dispose ()
		{
			
		}
	}
}
