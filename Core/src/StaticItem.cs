/*
 * Gives scene items a Unity presence and drives dropped items from spawn to pickup. StaticItem
 * caches its transform in Awake and exposes local position, rotation, scale and a facing test,
 * while Static_DropItem adds the drop sequence. After Init, FixedUpdate moves the item along its
 * drop path while IsDrop holds. Once the path ends, a distance check every few steps lets the main
 * role collect it directly. If m_fMoveSecond passes first, the mesh is hidden and a flying effect
 * is pulled toward the main role until picked up. Both paths end with a 0.2 second timer that
 * deactivates the item and hands it back to StaticItemManager.
 */
using UnityEngine;
using System.Collections.Generic;
using Core.Manager;
using Fight;
using Fight.Core;
///
/// 场景掉落道具基类
/// Item 在Unity场景中的表现
/// 
public class StaticItem : MonoBehaviour
{
	protected EntityType m_ObjType;

	protected int m_ID;

	//模型ID
	protected int m_ModelID;

	//模型节点
	private GameObject m_ModelNode;

	//脚本GameObject静态物件对应的Unity客户端表现对象
	protected Transform m_ObjTransform;

	//是否可以逻辑Update执行的标记 用在Hide的Item不在执行Update
	protected bool m_bCanLogic = true;

	public StaticItem ()
	{
		m_ObjType = EntityType.NONE;
	}

	void Awake ()
	{
		// Caches the transform; the position, rotation and scale properties and IsInFront rely on
		// this having run (Static_DropItem.Init also sets it).
		m_ObjTransform = gameObject.transform;

	}

	public EntityType ObjType {
		get {
			return m_ObjType;
		}
	}

	public bool CanLogic {
		get {
			return m_bCanLogic;
		}
		set {
			m_bCanLogic=value;
		}
	}

	public int GID {
		get { return m_ID; }
		set { m_ID = value; }
	}

	public int ModelID {
		get { return m_ModelID; }
		set { m_ModelID = value; }
	}

	public GameObject ModelNode {
		get { return m_ModelNode; }
		set { m_ModelNode = value; }
	}

	public Transform ObjTransform {
		get { return m_ObjTransform; }
	}
		
	/// <summary>
	/// Position, rotation and scale are all relative to the parent.
	/// </summary>
	public Vector3 Position {
		get { return m_ObjTransform.localPosition; }
		set { m_ObjTransform.localPosition = value; }
	}

	public Quaternion Rotation {
		get { return m_ObjTransform.localRotation; }
		set { m_ObjTransform.localRotation = value; }
	}

	public Vector3 Scale {
		get { return m_ObjTransform.localScale; }
		set { m_ObjTransform.localScale = value; }
	}

	public string GameObjectName {

		get { return gameObject.name; }
		set { gameObject.name = value; }
	}

	public void SetScale (float fScale)
	{
		if (null != gameObject) {
			// Sets a uniform scale: 2 gives (2, 2, 2).
			m_ObjTransform.localScale = Vector3.one * fScale;
		}
	}

	//判断当前静态物件是否在目标静态物件 前方
	public bool IsInFront (StaticItem targetObj)
	{
		if (null == targetObj) {
			return false;
		}

		// Compares directions on the XZ plane only and returns true when the target lies less than
		// 90 degrees from this item's forward. At the origin facing +z, a target at (1, y, 1) is
		// 45 degrees away and gives true, one at (0, y, -1) is 180 degrees away and gives false,
		// and exactly 90 gives false.
		Vector2 VecTarget = new Vector2 (targetObj.ObjTransform.position.x, targetObj.ObjTransform.position.z);
		Vector2 VecSelf = new Vector2 (ObjTransform.position.x, ObjTransform.position.z);
		Vector2 VecSelfForward = new Vector2 (ObjTransform.forward.x, ObjTransform.forward.z);

		Vector2 VecSelfToTarget = VecTarget - VecSelf;
		//判断 两个点坐标的向量 是否在 另外两个坐标向量90度夹角
		float fAngleBetweenSelfForwardAndSelfToTarget = Vector2.Angle (VecSelfForward.normalized, VecSelfToTarget.normalized);

		//小于90度说明自己的前方
		if (fAngleBetweenSelfForwardAndSelfToTarget < 90.0f) {
			return true;
		}

		return false;
	}

}

/// <summary>
/// 掉落物初始化数据
/// </summary>
public class Obj_DroopItemData
{
	public float m_fX;

	public float m_fY;

	public float m_fZ;

	public int m_nType;

	public int m_nItemId;

	public int m_nItemCount;

	public int m_OwnerGuid;

	public string name = "金币";

	public string assetName;
	public string effect;
	public Vector3  pos;
	public Vector3 EndPos;

	public Vector3 StartPos;

	public Obj_DroopItemData ()
	{
	}

	/// <summary>
	/// Resets position, count, id and owner (id and owner to -1); type, name, asset, effect and the
	/// vector fields keep their values.
	/// </summary>
	public void CleanUp ()
	{
		m_fX = 0.0f;
		m_fY = 0.0f;
		m_fZ = 0.0f;
		m_nItemId = -1;
		m_nItemCount = 0;
		m_OwnerGuid = -1;
	}


}

/// <summary>
/// 场景掉落物
/// </summary>
public class Static_DropItem : StaticItem
{
	protected int m_nDropType;
	protected int m_nItemId;
	protected int m_nItemCount;


	//物品所有者
	protected int m_OwnerGuid;

	/// <summary>
	/// Horizontal speed factor for non-type-1 drops, set by Init from the squared start-to-end
	/// distance.
	/// </summary>
	public float m_fCoinSpeed ;
	private Vector3 m_localScale;

	/// <summary>
	/// 上抛顶点
	/// </summary>
	public Vector3 beginPos;
	/// <summary>
	/// Start and end of the drop path; Init lowers endPos by 0.2 after copying it.
	/// </summary>
	public Vector3 startPos;
	public Vector3 endPos;

	public Lifebar namebar;

	public float m_fSendDropTimeSecond = 0.0f;
	public bool CanPickUp = false;

	//移动经过的时间
	public float m_fMoveSecond = 3.0f;

	public float m_fSpeed = 12.0f;

	public float m_fItemSpeed = 5.0f;

	public float m_fStop = 0.2f;

	public float m_fScaling = 2.0f;

	/// <summary>
	/// Height of the drop apex above the midpoint of start and end.
	/// </summary>
	public float m_fHeigt = 2.5f;

	public bool isUp = true;

	public bool isCanMove = true;

	public GameObject effect1;
	public GameObject effect2;
	public GameObject effect3;
	public GameObject parantObj;
	public string effectname1 = "7101_jinbi1";
	public string effectname2 = "7101_jinbi2";
	public string effectname3 = "7101_jinbi3";

	//碰撞范围大小
	public float fActiveRadius = 2.0f;
	private bool bIsDrop = true;
	public Dictionary<string,GameObject> m_effectDic = new Dictionary<string, GameObject> ();
	public SkinnedMeshRenderer skm;

	public Vector3 effectPos;

	public float speedScale = 1.0f;

	public bool IsCanCollider = false;

	/// <summary>
	/// Lets PickUp fire its effect and release timer once per drop; Init sets it again.
	/// </summary>
	private bool IsCanEffect3 = true;

	public bool IsDrop = true;
	/// <summary>
	/// With frameMax 5, ColliderUpdate tests distance on one call in five.
	/// </summary>
	public int frameMax = 5;
	public int frame = 1;

	public Static_DropItem ()
	{
		//设置逻辑物件类型为掉落物
		m_ObjType = EntityType.DROP_ITEM;
	}

	public int DropType {
		get { return m_nDropType; }
		set { m_nDropType = value; }

	}

	public int ItemId {
		get { return m_nItemId; }
		set { m_nItemId = value; }
	}

	public int ItemCount {
		get { return m_nItemCount; }
		set { m_nItemCount = value; }

	}

	public int OwnerGuid {
		get { return m_OwnerGuid; }
		set { m_OwnerGuid = value; }

	}


	/// <summary>
	/// Prepares the item for a new drop, so a released item can be reused by calling it again. The
	/// transform must have a parent and a SkinnedMeshRenderer in its children, or Init throws.
	/// </summary>
	public virtual bool Init (Obj_DroopItemData initData)
	{
		m_ObjTransform = this.gameObject.transform;
		isUp = true;
		isCanMove = true;
		ItemId = initData.m_nItemId;
		ItemCount = initData.m_nItemCount;
		OwnerGuid = initData.m_OwnerGuid;
		DropType = initData.m_nType;
		float scale = 1.0f;
		Vector3 tempend = initData.EndPos;
		string sname = initData.name;
		if (ItemCount > 1) {
			// A count above 1 appends "X" and the count, so a count of 3 ends the name with X3.
			sname = initData.name + "X" + ItemCount.ToString ();
		}

		tempend.y += 0.2f;
		endPos = initData.EndPos;
		startPos = initData.StartPos;
		// The apex is the midpoint raised by m_fHeigt: start (0,0,0) and end (3,0,4) give (1.5,
		// 2.5, 2).
		Vector3 tempmid = (endPos + startPos) * 0.5f;
		tempmid.y += m_fHeigt;
		beginPos = tempmid;
		// This is the squared distance, so a value under 4 means the ends are less than 2 units
		// apart.
		float lenth = (endPos - startPos).sqrMagnitude;

		if (lenth < 4.0f)
		{
		    speedScale = 4.0f;
		}
		else
		{
		    speedScale = 1.0f;
		}
		// Coin speed grows with the squared distance: the example above gives 25 / 5 = 5.
		m_fCoinSpeed = lenth / 5.0f;

		m_ObjTransform.localPosition = startPos;
		endPos.y -= 0.2f;
		CanPickUp = false;
		IsDrop = true;

		// Start of the m_fMoveSecond countdown checked in FixedUpdate; it uses real time, so time
		// scale does not affect it.
		m_fSendDropTimeSecond = Time.realtimeSinceStartup;

		Vector3 localscale = m_ObjTransform.localScale;
		m_ObjTransform.localScale = localscale * scale;
		m_localScale = m_ObjTransform.localScale;
		parantObj = m_ObjTransform.parent.gameObject;

		skm = GetComponentInChildren<SkinnedMeshRenderer> ();
		skm.enabled = true;

		// Effects cached from an earlier use are hidden until the sequence shows them again.
		if (effect1) {
			effect1.SetActive (false);
		}
		if (effect2) {
			effect2.SetActive (false);
		}

		if (effect3) {
			effect3.SetActive (false);
		}

		IsCanEffect3 = true;

		return true;
	}

	/// <summary>
	/// Instantiates the named effect from StaticItemManager's pool under the item's parent at
	/// effectPos and caches it in m_effectDic. The pool must hold the name, and a second call for
	/// the same name makes Dictionary.Add throw, which initeffect avoids by checking the cache
	/// first. Names other than the three effect names do nothing.
	/// </summary>
	public void CreateEffect (string name)
	{
		if (name == effectname1) {
			effect1 = Object.Instantiate (ISingleton<StaticItemManager>.Instance.m_effectPool [name]) as GameObject;
			effect1.SetActive (true);
			effect1.transform.parent = parantObj.transform;
			effect1.transform.localPosition = effectPos;
			m_effectDic.Add (effectname1, effect1);
		}
		if (name == effectname2) {
			effect2 = Object.Instantiate (ISingleton<StaticItemManager>.Instance.m_effectPool [name]) as GameObject;
			effect2.SetActive (true);
			effect2.transform.parent = parantObj.transform;
			effect2.transform.localPosition = effectPos;
			m_effectDic.Add (effectname2, effect2);
		}
		if (name == effectname3) {

			effect3 = Object.Instantiate (ISingleton<StaticItemManager>.Instance.m_effectPool [name]) as GameObject;
			effect3.SetActive (true);
			effect3.transform.parent = parantObj.transform;
			effect3.transform.localPosition = effectPos;
			// The pickup effect is doubled in size and, if it has an OffsetToCamara component,
			// reset with the main role's Top mount point.
			effect3.transform.localScale = new Vector3 (2.0f, 2.0f, 2.0f);
			Transform trans = Bones.GetMountPoint (ISingleton<EntityManager>.Instance.mainRole, MountPoint.Top);
			OffsetToCamara oft = effect3.GetComponent<OffsetToCamara> ();
			if (oft != null)
			{
				oft.Reset (trans);
			}
			m_effectDic.Add (effectname3, effect3);
		}
	}

	/// <summary>
	/// Shows a cached effect at pos, or creates it there; effectPos is set first so a new instance
	/// lands at the same point.
	/// </summary>
	public void initeffect (string name, Vector3 pos)
	{
		effectPos = pos;
		GameObject child = null;
		if (m_effectDic.TryGetValue (name, out child)) {
			child.SetActive (true);
			child.transform.localPosition = pos;
			Transform trans = Bones.GetMountPoint (ISingleton<EntityManager>.Instance.mainRole, MountPoint.Top);
			if (name == effectname3) {
				OffsetToCamara oft = child.GetComponent<OffsetToCamara> ();
				if (oft != null) {
					oft.Reset (trans);
				}
			}
		} else {
			CreateEffect (name);
		}

	}

	//拾取掉落物
	private void PickUp (float radius = 3.0f)
	{
		// Distance is measured on the XZ plane from the flying effect to the main role. Within
		// radius it hides that effect, plays the pickup effect 1.5 above the role and releases the
		// item 0.2 seconds later.
		Entity mainRole = ISingleton<EntityManager>.Instance.mainRole;
		Vector3 effect3Pos = this.effect2.gameObject.transform.position;
		Vector3 mainPos = mainRole.GetPosition ();
		effect3Pos.y = 0.0f;
		mainPos.y = 0.0f;
		float dis = Vector3.Distance (effect3Pos, mainPos);
		if (dis < radius && IsCanEffect3) {
			CanPickUp = false;
			IsCanEffect3 = false;
			effect2.SetActive (false);
			Vector3 vec = mainRole.GetPosition ();
			vec.y += 1.5f;
			initeffect (effectname3, vec);

			ISingleton<TimerManager>.Instance.Add (0.2f, 1, (object s) => {
				DeActive ();
				ISingleton<StaticItemManager>.Instance.ReleaseStaticItem (this);
			}, null);
		}
	}

	/// <summary>
	/// Direct collection after the drop path ends: plays the burst effect, hides the mesh and name
	/// bar, and releases the item after 0.2 seconds.
	/// </summary>
	private void OnItemColliderDispear ()
	{
		initeffect (effectname1, m_ObjTransform.position);
		IsDrop = false;
		if (skm != null) {
			skm.enabled = false;
		}
		CanLogic = false;
		if (namebar != null) {
			namebar.Dispose ();
			namebar = null;
		}
		ISingleton<TimerManager>.Instance.Add (0.2f, 1, (object s) => {
			DeActive ();
			ISingleton<StaticItemManager>.Instance.ReleaseStaticItem (this);
		}, null);
	}

	/// <summary>
	/// Timeout path: hides the mesh and stops the collider check. After 0.05 seconds it swaps the
	/// burst effect for the flying effect at the item's position and turns on pickup movement.
	/// </summary>
	private void OnItemDispear ()
	{
		initeffect (effectname1, m_ObjTransform.position);
		if (skm != null) {
			skm.enabled = false;
		}
		IsDrop = false;
		IsCanCollider = false;
		CanLogic = false;
		if (namebar != null) {
			namebar.Dispose ();
			namebar = null;
		}

		ISingleton<TimerManager>.Instance.Add (0.05f, 1, (object s) => {
			effect1.SetActive (false);
			initeffect (effectname2, m_ObjTransform.position);
			CanPickUp = true;
		}, null);
	}

	void FixedUpdate ()
	{
		// An exception from any step is logged rather than raised, and it skips the remaining
		// steps of that call only.
		try {
			if (CanPickUp) {
				PickUpdateMove (4.0f);
			}

			// Fires once per drop: OnItemDispear clears IsDrop, and the timestamp is reset too.
			if (IsDrop && Time.realtimeSinceStartup - m_fSendDropTimeSecond > m_fMoveSecond) {
				m_fSendDropTimeSecond = Time.realtimeSinceStartup;
				OnItemDispear ();
			}

			if (IsCanCollider) {
				ColliderUpdate ();
			}

			if (IsDrop) {
				// Drop type 1 follows the up-and-down arc with m_fItemSpeed times 3 (15 with
				// defaults); other types slide horizontally at the coin speed.
				if (DropType == 1) {
					ItemDropUpdateMove (m_fItemSpeed * 3.0f);
				} else {
					CoinDropUpdateMove (m_fCoinSpeed);
				}
			}
		} catch (System.Exception e) {
			Debug.LogError ("ex:" + e.ToString ());
		}
	}

	void Start ()
	{
	}

	//金币跳跃
	public void CoinDropUpdateMove (float fSpeed)
	{
		// Each step covers a share of the remaining horizontal distance to the apex's ground
		// point, so the item slows as it arrives and its height never changes. Motion stops and
		// the collider check starts when the squared horizontal distance, measured before the
		// step, falls under 0.5, or when the item is over 10000 units from the origin.
		if (!isCanMove) {
			return;
		}
		if (Vector3.Distance (m_ObjTransform.position, Vector3.zero) > 10000f) {
			isCanMove = false;
			IsCanCollider = true;
			return;
		}

		if (m_ObjTransform != null) {
			float _tmp = Time.deltaTime;
			Vector3 end_1 = beginPos;
			end_1.y = 0;

			Vector3 start_2 = m_ObjTransform.position;
			start_2.y = 0;

			Vector3 move = end_1 - start_2;
			Vector3 vn = move * fSpeed * _tmp;
			m_ObjTransform.position += vn;

			if (move.sqrMagnitude < 0.5f) {
				vn = m_ObjTransform.position;
				m_ObjTransform.position = vn;
				isCanMove = false;
				IsCanCollider = true;
			}
		}
	}

	public void ColliderUpdate ()
	{
		// Counts calls from 1 up to frameMax and tests distance only on the call that resets the
		// count.
		if (frame < frameMax) {
			frame++;
			return;
		} else {
			frame = 1;
		}
		Entity mainRole = ISingleton<EntityManager>.Instance.mainRole;
		if (mainRole != null) {
			Vector3 itemPos = mainRole.Position;
			float dis = Vector3.Distance (itemPos, m_ObjTransform.position);
			// A 3D distance under 2 to the main role collects the item and ends the check.
			if (dis < 2.0f) {

				OnItemColliderDispear ();
				IsCanCollider = false;
			}
		}
	}

	public void ItemDropUpdateMove (float fSpeed)
	{
		// Moves toward the apex, then toward endPos, each step covering a share of the remaining
		// distance (0.9 of the speed on the way up). A squared distance under 0.1 flips direction;
		// the flip back to up means the end was reached, so motion stops and the collider check
		// starts.
		if (!isCanMove) {
			return;
		}

		if (m_ObjTransform != null)
		{
			Vector3 end_1;

				//上抛
				if (isUp)
				{
					end_1 = beginPos;
				}
				//下降
				else
				{
					end_1 = endPos;
				}

				Vector3 move = end_1 - m_ObjTransform.position;
				Vector3 vn;
				if (isUp)
				{
					vn = move * fSpeed * 0.9f * Time.deltaTime;
				}
				else
				{
					vn = move * fSpeed * Time.deltaTime;
				}
				m_ObjTransform.position += vn;

				if (move.sqrMagnitude < 0.1f)
				{
					isUp = !isUp;
					if (isUp)
					{
						isCanMove = false;
						IsCanCollider = true;
					}
				}
		}
	}

	//近距离朝人移动
	public void PickUpdateMove (float fSpeed)
	{
		// Pulls the flying effect toward a point 1.5 above the main role by a share of the
		// remaining distance each step, then tests for pickup within 2.5 units.
		if (effect2 != null) {
			Entity ren = ISingleton<EntityManager>.Instance.mainRole;
			if (null != ren) {
				Vector3 point = ren.Position;
				point.y += 1.5f;
				Vector3 move = point - effect2.transform.position;
				Vector3 vn = move * fSpeed * Time.deltaTime;
				Vector3 newpos = effect2.transform.position + vn;
				effect2.transform.position = newpos;
				m_fScaling = 1.0f;
				PickUp (2.5f);
			}
		}
	}

	/// <summary>
	/// Hides all effects and the object and disposes the name bar; Init prepares the item again for
	/// reuse.
	/// </summary>
	public void DeActive ()
	{
		if (effect1 != null) {
			effect1.SetActive (false);
		}
		if (effect2 != null) {
			effect2.SetActive (false);
		}
		if (effect3 != null) {
			effect3.SetActive (false);
		}

		if (this != null && this.gameObject != null) {
			gameObject.SetActive (false);
		}
		if (namebar != null) {
			namebar.Dispose ();
			namebar = null;
		}
	}

	/// <summary>
	/// Destroys the object and any effect instances; the effects are parented to the item's parent,
	/// not to the item, so they are not destroyed with it.
	/// </summary>
	public void OnDestroy ()
	{
		if (gameObject != null) {
			Destroy (gameObject);
		}
		if (effect1 != null) {
			Destroy (effect1);
		}
		if (effect2 != null) {
			Destroy (effect2);
		}
		if (effect3 != null) {
			Destroy (effect3);
		}

	}

	public void OnDisable ()
	{
		// Runs on every deactivation, including the one in DeActive, and destroys the object and
		// its effect instances the same way OnDestroy does.
		if (gameObject != null) {
			Destroy (gameObject);
		}
		if (effect1 != null) {
			Destroy (effect1);
		}
		if (effect2 != null) {
			Destroy (effect2);
		}
		if (effect3 != null) {
			Destroy (effect3);
		}
	}
}
