/*
 * Loads UI models through SceneRoot, keeps every loaded entity in a static list, and removes them
 * through EntityManager. loadCount goes up with each request and down in OnItemLoadDone, so
 * Clear() removes entities only when no load is still pending. The result callback, either a
 * LuaFunction or a C# Action, travels as the param object and is told apart by type when the load
 * finishes.
 */
using LuaInterface;
using UnityEngine;


public class UIModelUtility
{
    /// <summary>
    /// Shared by every caller; entities stay here until one of the Clear methods removes them.
    /// </summary>
    static System.Collections.Generic.List<Fight.Core.Entity> itemList = new System.Collections.Generic.List<Fight.Core.Entity>();
    static int loadCount = 0;
    /// <summary>
    /// 供lua层调用的加载UImodel的特定接口
    /// </summary>
    /// <param name="modelAssetName"></param>
    /// <param name="callBack"></param>
	public static void LoadModel(string modelAssetName, LuaFunction callBack)
    {
        // OnItemLoadDone is passed as the completion handler and does the matching decrement.
        loadCount++;
        Fight.Core.SceneRoot.Instance.LoadModel(modelAssetName, Fight.Core.EntityType.UI_MODEL, OnItemLoadDone, callBack);
    }

    public static void LoadModel(string modelAssetName, System.Action<GameObject,Fight.Core.Entity> callBack)
    {
        loadCount++;
        Fight.Core.SceneRoot.Instance.LoadModel(modelAssetName, Fight.Core.EntityType.UI_MODEL, OnItemLoadDone, callBack);
    }

    public static void LoadModelForUI(string modelAssetName, System.Action<GameObject, Fight.Core.Entity> callBack, string weaponAssetName = null, bool isPlayShow = false, int modelId = 0)
    {
        loadCount++;
        Fight.Core.SceneRoot.Instance.LoadModelForUI(modelAssetName, Fight.Core.EntityType.UI_MODEL, OnItemLoadDone, callBack,weaponAssetName,isPlayShow,modelId);
    }

    public static void LoadModelForUI(string modelAssetName, System.Action<GameObject, Fight.Core.Entity> callBack, string weaponAssetName, string defaultName,int modelId,int weaponId)
    {
        loadCount++;
        Fight.Core.SceneRoot.Instance.LoadModelForUI(modelAssetName, Fight.Core.EntityType.UI_MODEL, OnItemLoadDone, callBack, weaponAssetName,defaultName,modelId,weaponId);
    }
    

    /// <summary>
    /// 根据物品对象卸载UI界面的该物品模型
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public static bool Clear(Fight.Core.Entity item)
    {
        // Only entities in the list are removed; any other gives false. loadCount is not changed.
        if (itemList.Contains(item))
        {
            itemList.Remove(item);
            Core.Manager.ISingleton<EntityManager>.Instance.RemoveEntity(item.GID);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 卸载UI界面相应的模型
    /// </summary>
    public static bool Clear()
    {
        // With two loads requested and one finished, loadCount is 1, so this returns false and
        // removes nothing.
        if (loadCount <= 0)
        {
            for (int i = 0; i < itemList.Count; i++)
            {
                var item = itemList[i];
                if (item != null)
                {
                    Core.Manager.ISingleton<EntityManager>.Instance.RemoveEntity(item.GID);
                }
            }
            itemList.Clear();
            return true;
        }
        return false;
    }


    public static void OnItemLoadDone(Fight.Core.Entity item, object param)
    {
        // Every load that returns is counted off, a failed one with a null item too.
        loadCount--;
        if (item != null)
        {
            itemList.Add(item);

            if (item.model.Idle == null)
            {
                GetAnimation(item);
            }
            item.ChangeAnimationState(Fight.Core.RoleAnimationState.UIStand);

            // Only the callback whose type matches param is called; a param of any other type gets
            // no call.
            var tmpLuaFunc = param as LuaFunction;
            if (tmpLuaFunc != null)
            {
                tmpLuaFunc.Call(item.gameObject, item);
            }
            var tmpCsFunc = param as System.Action<GameObject, Fight.Core.Entity>;
            if (tmpCsFunc != null)
            {
                tmpCsFunc(item.gameObject, item);
            }
        }
    }

    public static void GetAnimation(Fight.Core.Entity item)
    {
    }
}
