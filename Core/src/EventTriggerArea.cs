/*
 * A story trigger that fires when the main role enters a circular or rotated rectangular area.
 * init copies the ids from a storyTrigger row and reads the area's shape from the moveArea config.
 * Update then checks the role's position each frame while the current scene is 19901. Triggers
 * take turns through the shared LevelManger counter LastStoryID1, and each instance fires once,
 * after which isActive stays false.
 */
using UnityEngine;
using static DBTables;
using Core.Manager;
using Fight.Core;
using static Fight.Core.Models;
using System;

public class EventTriggerArea : EventTrigger
{
	public int id;
	public string storyId;
	public int openGuidId;
	public int closeGuidId;
	public int AreaId;
	public int MapId;
	private Transform m_PointTransform;
	public float radius;
	public float length;
	public float width;
	public float angle;
	public enum AreaType
	{
		Round=1,
		Rectange=2
	}
	public AreaType areatype;

	public void init (storyTrigger item)
	{
		id = item.id;
		storyId = item.storyId;
		AreaId = item.areaId;
		MapId = item.map;
		openGuidId = item.openGuide;
		closeGuidId = item.closeGuide;
		moveArea m_moveArea = ISingleton<ConfigManager>.Instance.CReadItem<moveArea> ("moveArea", "areaId", AreaId);
		
		// Config positions and sizes are integers in hundredths, so a centralPoint of "350,-120"
		// becomes (3.5, 0, -1.2) before it is moved onto the ground.
		string[] point = m_moveArea.centralPoint.Split (',');
		float x = Convert.ToInt32 (point [0]) / 100.0f;
		float z = Convert.ToInt32 (point [1]) / 100.0f;
		Vector3 areapos = new Vector3 (x, 0, z);
		areapos = SceneRoot.Instance.GetPointOnGround (areapos);
		m_PointTransform.localPosition = areapos;
		
		areatype = (AreaType)m_moveArea.areaType;
		if (areatype == AreaType.Round) {
			radius = m_moveArea.radius / 100.0f;
		} else {
			string[] cube = m_moveArea.cubeSize.Split (',');
			width = Convert.ToInt32 (cube [0]) / 100.0f;
			length = Convert.ToInt32 (cube [1]) / 100.0f;
			angle = Convert.ToInt32 (m_moveArea.cubeAngle) / 100.0f;
		}
		
		// storyId holds one story per job, read in AreaTrigger at index jobId - 1. A value of "0"
		// leaves all four entries at 0, which means no story.
		if(!storyId.Equals("0"))
		{
			string[] storyIds = storyId.Split(',');
			for(int i=0;i<storyIds.Length;i++)
			{
				stroids[i] = Convert.ToInt32(storyIds[i]);
			}
		}
	}


	private int[] stroids = new int[4];
	public bool isActive = true;
	void Awake ()
	{
		m_PointTransform = gameObject.transform;
	}

	// Update is called once per frame
	void Update ()
	{
		if (playerModel.GetCurSceneId () != 19901) {
			return;
		}
		if (null == ISingleton<EntityManager>.Instance.mainRole)
			return;
		if (!isActive) {
			return;
		}
		AreaTrigger ();
	}

	private bool IsInArea (Vector3 pos)
	{		
		if (areatype == AreaType.Round) {
			// Round areas use the full 3D distance to the ground-projected centre, and the role
			// must be strictly closer than radius.
			float dis = Vector3.Distance (m_PointTransform.localPosition, pos);
			if (dis < radius) {
				return true;
			}
			return false;
		}
          
		bool isInArea = GlobeUtility.PointIsInRect (pos, m_PointTransform.localPosition, width, length, angle);           
		return isInArea;

	}

	void AreaTrigger ()
	{

		// Only the trigger whose id is one past LastStoryID1 is checked, so id 5 waits until the
		// counter reaches 4. Each nonzero guide id sent below moves the counter on by one, which
		// lets the next trigger in line run.
		if(ISingleton<LevelManger>.Instance.LastStoryID1 != id-1)
		{
			return;
		}

		Entity role = Core.Manager.ISingleton<EntityManager>.Instance.mainRole;
		int roley = role.GetItemVo().jobId - 1;
		int roleStoryId = stroids[roley];
		if(IsInArea(role.GetPosition()))
		{
			if(roleStoryId!=0)
			{
				Singleton<StoryManager>.instance.AddStoryAxis(roleStoryId); 
			}
			
			if(openGuidId!=0)
			{
				ISingleton<CommandManager>.Instance.Notify("c391",openGuidId);
				Debug.LogError("open.."+openGuidId);
				ISingleton<LevelManger>.Instance.LastStoryID1 ++;
			}
			if(closeGuidId!=0)
			{
				ISingleton<CommandManager>.Instance.Notify("c388",closeGuidId);
				ISingleton<LevelManger>.Instance.LastStoryID1 ++;
				Debug.LogError("close.."+closeGuidId);
			}
			isActive = false;	
		}
	}
}
