/*
 * Renders character models for UI into per-slot render textures and returns an integer index for
 * each request. CreateRenderTexture queues a RenderInfo under the model's asset name and starts an
 * asynchronous UI model load. OnLoadModelDone then takes the oldest pending RenderInfo for that
 * name and wraps it in a new RenderItem, so loads of the same asset are paired first-in first-out.
 * Cleared items are parked in cacheItem by asset name instead of being discarded, and the
 * defaultName overload of CreateRenderTexture reuses one from there without queuing.
 * UpdateRenderTexture swaps the model in an existing slot, and updatingRender holds back a second
 * update of that index until OnUpdateModelDone arrives.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

using Core;
using Core.Manager;
using Fight.Core;    
namespace Core.Manager
{
	public class PlayerRenderManager:ISingleton<PlayerRenderManager>
	{
		/// <summary>
		/// Scene parent for the rendered models, created once by Init under the scene root and
		/// captured by every RenderInfo, so Init should run before the create methods.
		/// </summary>
		private GameObject renderParent;
		/// <summary>
		/// Next index to hand out; it only grows, so an index is not handed out twice even when the
		/// item comes from the cache.
		/// </summary>
		private int curIndex = 0;
	    private RenderItem item;
		
	    private List<RenderItem> renderItems = new List<RenderItem>();
		/// <summary>
		/// Pending requests per asset name that are waiting for their load callback, consumed in
		/// the order they were queued.
		/// </summary>
		private Dictionary<string, Queue<RenderInfo>> loadingRender = new Dictionary<string, Queue<RenderInfo>>();
		
		/// <summary>
		/// Released RenderItems per asset name, ready for reuse by the defaultName overload of
		/// CreateRenderTexture; ClearRenderTexture empties it completely.
		/// </summary>
		private Dictionary<string, Queue<RenderItem>> cacheItem = new Dictionary<string, Queue<RenderItem>>();
		/// <summary>
		/// Slots with an update in progress, keyed by index; an entry is removed when
		/// OnUpdateModelDone matches it.
		/// </summary>
		private Dictionary<int, RenderItem> updatingRender = new Dictionary<int, RenderItem>();

        /// <summary>
        /// Later calls do nothing once renderParent exists.
        /// </summary>
        public void Init()
        {
			if(renderParent != null)
			{
				return;
			}
			renderParent=new GameObject("PlayerRender");
			UIUtility.AddChild(SceneRoot.Instance.gameObject, renderParent);
			renderParent.transform.position = new Vector3(0, 0, 0);
    	}
		/// <summary>
		/// Attaches an effect instance to the Attack mount point of the entity on item's model, on
		/// layer 9 with unit scale and zero offset; nothing happens if the model transform or the
		/// instance is null.
		/// </summary>
		private void OnEffectCreated(GameObject instance)
		{
			
			Entity entity = item.playerObj.GetComponent<Entity>();

			Transform parent = entity.ModelTransform;

			if(parent!=null&&instance!=null)
			{
				instance.layer = 9;
				MountPoint mount = MountPoint.Attack;
				Transform target = Bones.GetMountPoint(entity, mount);

				Transform current = instance.transform;
				UIUtility.AddChild(target, instance);
				current.localScale = Vector3.one;
				current.localPosition = Vector3.zero;
			}
		}
		/// <summary>
		/// Does nothing while the slot is being updated or when no item has this index; otherwise
		/// the slot's render texture is released and the skill is played through the model's
		/// UIModel component.
		/// </summary>
		public void PlaySkill(int index, int skillid)
		{
			if (!updatingRender.ContainsKey(index))
			{
				RenderItem player = null;
				for (int i = 0; i < renderItems.Count; i++)
				{
					if (renderItems[i].playerInfo.curIndex == index)
					{
                        if (renderItems[i].renderTexture != null)
                        {
                            renderItems[i].renderTexture.Release();
                        }
						player = renderItems[i];
						break;
					}
				}
				
				if (player == null)
				{
					return;
				}

				if(player == null || player.playerObj == null) return;
			    UIModel model = player.playerObj.GetComponent<UIModel>();
				if(model != null)
				{
					model.PlaySkill(skillid,null,null,false, true,0);
				}
			}
		}


	    /// <summary>
	    /// Returns -1 for a null texture object; otherwise returns the index stored in the queued
	    /// RenderInfo, and the RenderItem only appears in renderItems once the load callback has
	    /// run.
	    /// </summary>
	    public int CreateRenderTexture(GameObject texObj, string modelName, float topleft_x, float topleft_y, float bt_x, float bt_y, int wight, Vector3 pos, Vector3 angle, float size, Vector3 cameraAngle, string weaponName = null, bool isPlayShow = false,int modelId = 0)
		{
			if (texObj == null)
			{
				return -1;
			}
			RenderInfo player = new RenderInfo();
			player.curIndex = curIndex;
			player.assetName = modelName;
			player.textureObj = texObj;
			player.texWight = wight;
			player.offsetPos = pos;
			player.roleAngle = angle;
			player.cameraSize = size;
			player.renderParent = renderParent;
			player.cameraAngle = cameraAngle;
		    player.topleft_x = topleft_x;
            player.topleft_y = topleft_y;
            player.btright_x = bt_x;
            player.btright_y = bt_y;

			// Several requests for the same model can be pending at once; each finished load takes
			// one from the front.
			if (!loadingRender.ContainsKey(modelName))
			{
				loadingRender[modelName] = new Queue<RenderInfo>();
			}
			loadingRender[modelName].Enqueue(player);

			UIModelUtility.LoadModelForUI(modelName, OnLoadModelDone, weaponName, isPlayShow, modelId);
			return curIndex++;
		}

		public int CreateRenderTexture(GameObject texObj, string modelName, float topleft_x, float topleft_y, float bt_x, float bt_y, int wight, Vector3 pos, Vector3 angle, float size, Vector3 cameraAngle, string weaponName,string defaultName,int modelId,int weaponId)
		{
			if (texObj == null)
			{
				return -1;
			}
			RenderInfo player = new RenderInfo();
			player.curIndex = curIndex;
			player.assetName = modelName;
			player.textureObj = texObj;
			player.texWight = wight;
			player.offsetPos = pos;
			player.roleAngle = angle;
			player.cameraSize = size;
			player.renderParent = renderParent;
			player.cameraAngle = cameraAngle;
			player.topleft_x = topleft_x;
			player.topleft_y = topleft_y;
			player.btright_x = bt_x;
			player.btright_y = bt_y;
			
			// A cached item skips the queue: it takes the new info, reloads through its own
			// callback and is listed in renderItems at once.
			if (cacheItem.ContainsKey(modelName) && cacheItem[modelName].Count > 0)
			{
				RenderItem it = cacheItem[modelName].Dequeue();
				it.playerInfo = player;
				
				UIModelUtility.LoadModelForUI(modelName, it.OnLoadModelDoneNew, weaponName, defaultName, modelId, weaponId);

				renderItems.Add(it);
				
				// The returned value is the index copied into the info before the increment,
				// matching the other path's curIndex++.
				curIndex++;
				return it.playerInfo.curIndex;
			}
			
			if (!loadingRender.ContainsKey(modelName))
			{
				loadingRender[modelName] = new Queue<RenderInfo>();
			}
			loadingRender[modelName].Enqueue(player);
			
			UIModelUtility.LoadModelForUI(modelName, OnLoadModelDone, weaponName, defaultName, modelId, weaponId);
			return curIndex++;
		}
		
		/// <summary>
		/// Loads a different model into the slot with this index, keeping the same RenderItem and
		/// render texture; calls for an index that is already updating, or that is not found, are
		/// ignored.
		/// </summary>
		public void UpdateRenderTexture(int index, GameObject texObj, string modelName, float topleft_x, float topleft_y, float bt_x, float bt_y, int wight, Vector3 pos, Vector3 angle, float size, Vector3 cameraAngle, string weaponName = null, bool isPlayShow = false,int modelId = 0)
		{
			if (!updatingRender.ContainsKey(index))
			{
				RenderItem player = null;
				for (int i = 0; i < renderItems.Count; i++)
				{
					if (renderItems[i].playerInfo.curIndex == index)
					{
						if (renderItems[i].renderTexture != null)
						{
							renderItems[i].renderTexture.Release();
						}
						player = renderItems[i];
						break;
					}
				}

				if (player == null)
				{
					return;
				}

				// The old model's entity is removed through EntityManager before the new model
				// loads.
				if (player.playerObj != null)
				{
					Entity entity = player.playerObj.GetComponent<Entity>();
					EntityManager.Instance.RemoveEntity(entity.GID);
				}

				// A square texture with sides of wight pixels and a 24-bit depth buffer, created
				// only when the item has none.
				if (player.renderTexture == null)
				{
					player.renderTexture = new RenderTexture(wight, wight, 24);
				}
				player.playerInfo.curIndex = index;
				player.playerInfo.assetName = modelName;
				player.playerInfo.textureObj = texObj;
				player.playerInfo.texWight = wight;
				player.playerInfo.offsetPos = pos;
				player.playerInfo.roleAngle = angle;
				player.playerInfo.cameraSize = size;
				player.playerInfo.renderParent = renderParent;
				player.playerInfo.cameraAngle = cameraAngle;
				player.playerInfo.topleft_x = topleft_x;
				player.playerInfo.topleft_y = topleft_y;
				player.playerInfo.btright_x = bt_x;
				player.playerInfo.btright_y = bt_y;

				// Marks the slot as busy until OnUpdateModelDone; any update of this index made
				// before then is dropped.
				updatingRender.Add(index, player);

				UIModelUtility.LoadModelForUI(modelName, OnUpdateModelDone, weaponName, isPlayShow, modelId);
			}
		}

		/// <summary>
		/// Same steps as the overload above, but the load also passes a default name, a skin id and
		/// a weapon id.
		/// </summary>
		public void UpdateRenderTexture(int index, GameObject texObj, string modelName, float topleft_x, float topleft_y, float bt_x, float bt_y, int wight, Vector3 pos, Vector3 angle, float size, Vector3 cameraAngle, string weaponName, string defaultName, int skinId, int weaponId)
		{
			if (!updatingRender.ContainsKey(index))
			{
				RenderItem player = null;
				for (int i = 0; i < renderItems.Count; i++)
				{
					if (renderItems[i].playerInfo.curIndex == index)
					{
						if (renderItems[i].renderTexture != null)
						{
							renderItems[i].renderTexture.Release();
						}
						player = renderItems[i];
						break;
					}
				}
				
				if (player == null)
				{
					return;
				}
				
				if (player.playerObj != null)
				{
					Entity entity = player.playerObj.GetComponent<Entity>();
					EntityManager.Instance.RemoveEntity(entity.GID);
				}
				
				if (player.renderTexture == null)
				{
					player.renderTexture = new RenderTexture(wight, wight, 24);
				}
				player.playerInfo.curIndex = index;
				player.playerInfo.assetName = modelName;
				player.playerInfo.textureObj = texObj;
				player.playerInfo.texWight = wight;
				player.playerInfo.offsetPos = pos;
				player.playerInfo.roleAngle = angle;
				player.playerInfo.cameraSize = size;
				player.playerInfo.renderParent = renderParent;
				player.playerInfo.cameraAngle = cameraAngle;
				player.playerInfo.topleft_x = topleft_x;
				player.playerInfo.topleft_y = topleft_y;
				player.playerInfo.btright_x = bt_x;
				player.playerInfo.btright_y = bt_y;
				
				updatingRender.Add(index, player);
				
				UIModelUtility.LoadModelForUI(modelName, OnUpdateModelDone, weaponName, defaultName, skinId, weaponId);
			}
		}
		

		/// <summary>
		/// Matches the loaded entity to a pending update by asset name, not by index, taking the
		/// first match in updatingRender's value order; if two slots update to the same model,
		/// either one may receive it. A null playerObj leaves the slot in updatingRender.
		/// </summary>
		private void OnUpdateModelDone(GameObject playerObj, Entity item)
		{
            if (playerObj != null)
            {
            // Works on a copy of the values so the dictionary can be changed inside the loop.
            List<RenderItem> temp = new List<RenderItem>(updatingRender.Values);
				for (int i = 0; i < temp.Count; i++)
				{
					if (temp[i].playerInfo.assetName == item.GetItemVo().assetName)
					{
					    item.gameObject.layer = 9;
					    GlobeUtility.SetAllTransFormLayer(item.gameObject, item.gameObject.layer);
						temp[i].SetShow(temp[i].playerInfo, playerObj);
						updatingRender.Remove(temp[i].playerInfo.curIndex);
						break;
					}
				}
            }
		}
		
		/// <summary>
		/// Pairs the loaded model with the oldest pending request for its asset name; loads with no
		/// pending request for that name are not wrapped or listed.
		/// </summary>
		private void OnLoadModelDone(GameObject playerObj, Entity item)
		{
            if (playerObj != null && loadingRender.ContainsKey(item.GetItemVo().assetName))
            {
                item.isUpdatePosition = false;
				RenderInfo p = loadingRender[item.GetItemVo().assetName].Dequeue();
                RenderItem render = new RenderItem();
				render.SetShow(p, playerObj);

                // Layer 9 is applied to the whole hierarchy by a single 0.1-second timer shot,
                // which checks that the entity still exists.
                ISingleton<TimerManager>.Instance.Add(0.1f, 1, (s) => {
                    if (item != null && item.gameObject != null)
                    {
                        item.gameObject.layer = 9;
                        GlobeUtility.SetAllTransFormLayer(item.gameObject, item.gameObject.layer);
                    }
                }, null);
			 	renderItems.Add(render);
            }
		}

	    /// <summary>
	    /// Moves the item with this index into the cache: its entity is removed, its render texture
	    /// is released and destroyed, and it is hidden.
	    /// </summary>
	    public void ClearRenderTexturyByID(int id)
	    {
	        for (int i = 0; i < renderItems.Count; i++)
	        {
	            if (renderItems[i].playerInfo.curIndex == id)
	            {
	                if (!cacheItem.ContainsKey(renderItems[i].playerInfo.assetName))
	                {
                        cacheItem[renderItems[i].playerInfo.assetName] = new Queue<RenderItem>();
	                }
                    if (renderItems[i].playerObj != null)
                    {
                        Entity entity = renderItems[i].playerObj.GetComponent<Entity>();
                        if (entity != null)
                        {
                            EntityManager.Instance.RemoveEntity(entity.GID);
                        }
                    }
                    if (renderItems[i] != null && renderItems[i].renderTexture != null)
                    {
                        renderItems[i].renderTexture.Release();
                        GameObject.Destroy(renderItems[i].renderTexture);
                    }
                    renderItems[i].SetShow(false);
                    cacheItem[renderItems[i].playerInfo.assetName].Enqueue(renderItems[i]);
                    renderItems.RemoveAt(i);
	            }
	        }
	    }


        /// <summary>
        /// Does the same for every item and also disposes each entity, then clears UIModelUtility
        /// and empties cacheItem, which drops the items that were just cached as well.
        /// </summary>
        public void ClearRenderTexture()
        {

            for (int i = 0; i < renderItems.Count; i++)
            {
                if (!cacheItem.ContainsKey(renderItems[i].playerInfo.assetName))
                {
                    cacheItem[renderItems[i].playerInfo.assetName] = new Queue<RenderItem>();
                }
                if (renderItems[i].playerObj != null)
                {
                    Entity entity = renderItems[i].playerObj.GetComponent<Entity>();
                    if (entity != null)
                    {
                        EntityManager.Instance.RemoveEntity(entity.GID);
                    }
                }
                if (renderItems[i].renderTexture != null)
                {
                    renderItems[i].renderTexture.Release();
                    GameObject.Destroy(renderItems[i].renderTexture);
                }
                renderItems[i].SetShow(false);

                // Skipped when playerObj is null, as the check above allows.
                if (renderItems[i].playerObj != null && renderItems[i].playerObj.GetComponent<Entity>() != null)
                {
                    renderItems[i].playerObj.GetComponent<Entity>().Dispose();
                }
                cacheItem[renderItems[i].playerInfo.assetName].Enqueue(renderItems[i]);
            }
            renderItems.Clear();
            UIModelUtility.Clear();
            cacheItem.Clear();
            if (renderParent != null && renderParent.transform.childCount > 0)
            {
                // Destroys every child of renderParent except the one at index 0.
                for (int i = 0; i < renderParent.transform.childCount;i++ )
                {
                    if (i == 0) continue;
                    GameObject.Destroy(renderParent.transform.GetChild(i).gameObject);
                }
            }
        }

	    /// <summary>
	    /// Runs the base Dispose first, then clears all render textures.
	    /// </summary>
	    public override void Dispose()
	    {
	        base.Dispose();
            ClearRenderTexture();
	    }
	}

	/// <summary>
	/// Settings for one render request; curIndex names the slot and assetName is the key used to
	/// match load callbacks.
	/// </summary>
	public class RenderInfo
	{
		public int curIndex = 0;
		public string assetName = string.Empty;
		public GameObject textureObj;
		public int texWight = 0;
		public Vector3 offsetPos = Vector3.zero;
		public Vector3 roleAngle = Vector3.zero;
		public float cameraSize = 0;
		public Vector3 cameraAngle = Vector3.zero;
		
		/// <summary>
		/// Screen rectangle given as top-left and bottom-right corners, stored as passed.
		/// </summary>
		public float topleft_x = 0;
		public float topleft_y = 0;
		public float btright_x = 0;
		public float btright_y = 0;
		
		
	    public GameObject renderParent;

	    public RenderInfo()
	    {
			
		}
	}

}
