/*
 * Emits copies of a prefab under this node on a timer, reusing hidden copies from a pool shared by
 * prefab name. LateUpdate waits for the delay, then emits one copy per interval until count is
 * reached and marks the effect ended. Each copy is reparented, time-scaled, jittered in position,
 * rotated by an accumulating step and replayed.
 */
using UnityEngine;
using System.Collections.Generic;

//通过组件控制流程的节点
public class PAttachPrefabEffectFunc : PEffectFunc
{
	//间隔时间
	public float intervalTime;
	//数量
	public int count = 1;
	//每次递增的localRotation的值
	public Vector3 accumStartRot = Vector3.zero;
	//是否反复生成
	public bool isRepeated;

	public float prefabSpeed = 1.0f;
	//改变范围
	public Vector3 changeRange = Vector3.zero;

	//克隆的时间点
	private float cloneTimePoint;
	//已经克隆的个数
	private int alreadyCloneCount;
	//Prefab的名字 
	private string prefabName;

	public GameObject attachPrefab = null;

	/// <summary>
	/// Start runs before the counter reset because it recomputes count and the first emission time.
	/// </summary>
	public override void Restart ()
	{
		base.Restart ();
		Start ();
		alreadyCloneCount = 0;
	}

	public override void Start ()
	{
		if (attachPrefab == null)
			return;

		base.Start ();

		prefabName = attachPrefab.name;
		cloneTimePoint = startTimePoint + delayTime;

		if (isRepeated) {
			// Repeating mode raises the limit so high that IsEnd is practically never set.
			count = int.MaxValue;
		}
	}

	protected override void OnDestroy(){
		base.OnDestroy ();

		for (int i = 0; i < transform.childCount; ++i) {
			Transform trans = transform.GetChild(i);
		}
		attachPrefab = null;
	}

	protected override void LateUpdate ()
	{
		base.LateUpdate();

		if (attachPrefab == null)
			return;

		// With startTimePoint 10, delayTime 1, intervalTime 0.5 and count 3, copies appear at 11,
		// 11.5 and 12, and IsEnd is set on the next frame.
		if (Time.time - startTimePoint >= delayTime) {
			if (alreadyCloneCount < count) {
				if (Time.time >= cloneTimePoint) {
					alreadyCloneCount++;

					AddCloneObject ();

					cloneTimePoint = Time.time + intervalTime;
				}
			} 
			else {
				IsEnd = true;
			}
		}
	}
	
	private void AddCloneObject()
	{
		if(attachPrefab != null){
			PAttachedPrefab attachedPrefab = null;
			LinkedList<PAttachedPrefab> pool;
			// Pools are keyed by name, so prefabs with the same name share one pool.
			if (!PAttachPrefabFactory.instance.attachDic.TryGetValue(prefabName, out pool))
			{
				pool = new LinkedList<PAttachedPrefab>();
				PAttachPrefabFactory.instance.attachDic[prefabName] = pool;
			}
			// A clone that its effects have ended and hidden is taken again; destroyed ones leave the pool.
			LinkedListNode<PAttachedPrefab> node = pool.First;
			while (node != null && attachedPrefab == null)
			{
				LinkedListNode<PAttachedPrefab> next = node.Next;
				if (node.Value.obj == null)
				{
					pool.Remove(node);
				}
				else if (!node.Value.obj.activeSelf)
				{
					attachedPrefab = node.Value;
					attachedPrefab.Reset(attachPrefab);
				}
				node = next;
			}
			if(attachedPrefab == null){
				GameObject go = (GameObject)GameObject.Instantiate(attachPrefab);
				//为了屏幕截图方便，需要把创建的对象所有子节点的layer赋值为10
				GlobeUtility.SetAllTransFormLayer (go,10);
				attachedPrefab = new PAttachedPrefab(); 
				attachedPrefab.obj = go;
				pool.AddLast(attachedPrefab);
			}
			GameObject newPrefab = attachedPrefab.obj;
 
			if(newPrefab.transform.parent != transform)
				EffectUtility.SetParent(transform , newPrefab.transform);
                
			attachedPrefab.prefabSpeed = this.prefabSpeed;
			attachedPrefab.SetDuration();

			// Jitter is in world space, up to ±changeRange on each axis around the current
			// position.
			Vector3 originalPos = newPrefab.transform.position;
			float changedPosX = Random.Range(-changeRange.x, changeRange.x) + originalPos.x;
			float changedPosY = Random.Range(-changeRange.y, changeRange.y) + originalPos.y;
			float changedPosZ = Random.Range(-changeRange.z, changeRange.z) + originalPos.z;
			newPrefab.transform.position = new Vector3(changedPosX, changedPosY, changedPosZ);

			// The counter is already incremented, so with accumStartRot (0,30,0) the first copy
			// turns 30° and the second 60°.
			Vector3 bonusStartRot = new Vector3(accumStartRot.x, accumStartRot.y, accumStartRot.z)
				* alreadyCloneCount;

			newPrefab.transform.localRotation *= Quaternion.Euler(bonusStartRot);

			if(!newPrefab.activeSelf)
				newPrefab.SetActive(true);

			EffectUtility.RestartTransform(newPrefab.transform , false , transform);
		}
	}
}
//将pool-PEffect-attachprefab进行存储
public class PAttachedPrefab
{
	public float prefabSpeed;
	public GameObject obj;
	
	private PEffect[] effectArray;
	public PEffect[] EffectArray
	{
		get
		{
			// Fetched once on first use and cached, so effects added to the copy later are not
			// included.
			if(effectArray == null)
				effectArray = obj.GetComponentsInChildren<PEffect>();
			
			return effectArray;
		}
	}

	public LinkedListNode<PAttachedPrefab> linkedPos;
	
	/// <summary>
	/// Multiplying by the old speed undoes the last SetDuration division: duration 1 at speed 2
	/// returns to 2, then SetDuration with speed 4 makes it 0.5.
	/// </summary>
	public void Reset(GameObject attachPrefab)
	{
		obj.transform.localPosition = attachPrefab.transform.localPosition;
		obj.transform.localRotation = attachPrefab.transform.localRotation;
		obj.transform.localScale = attachPrefab.transform.localScale;

		for(int i=0 ; i<EffectArray.Length; i++)
			EffectArray[i].duration *= this.prefabSpeed;
	}

	public void SetDuration()
	{
		for(int i=0 ; i<EffectArray.Length; i++)
			EffectArray[i].duration /= this.prefabSpeed;
	}
}
