/*
 * Renders a loaded character model into a RenderTexture so it can be shown on an NGUI UITexture,
 * and lets the player turn the model by dragging. SetShow(info, obj) builds the shared scene
 * state: a holder object, one orthographic camera under it and the texture that camera draws into.
 * The model-loaded callbacks depend on that state, so that call must come first. They reparent a
 * newly loaded model into the same holder and rebuild the texture. SetShow(bool) then hides or
 * restores the holder and texture binding without destroying anything.
 */
using UnityEngine;
using Core;
using Core.Manager;
using Fight.Core;

public class RenderItem
{
    public GameObject renderObj;//渲染对象 
    private Camera renderCamera;//渲染相机
    public RenderTexture renderTexture;
    public GameObject playerObj;//渲染对象里面的对象
    public RenderInfo playerInfo;//渲染对象信息
    public UITexture textureObj;
    public float offset;
    public UIViewport view;
    public GameObject topleft;
    public GameObject btright;
    public UIAnchor topleftAnchor;
    public UIAnchor btrightAnchor;
    private string lefttopname = "topleft";
    private string btname = "btright";
    public Vector2 topleftOffset = Vector2.zero;
    public Vector2 btOffset = Vector2.zero;

    //设置数据显示
    public void SetShow(RenderInfo info,GameObject obj)
    {
        if (info == null || obj == null)
        {
            return;
        }
        playerInfo = info;
        playerObj = obj;

        Fight.Core.Entity entity = obj.GetComponent<Fight.Core.Entity>();
        if(entity != null)
        {
            entity.isUpdatePosition = false;
        }

        if (obj == null || info.textureObj == null)
        {
            return;
        }

        textureObj = info.textureObj.GetComponent<UITexture>();
        if (textureObj == null)
            return;
        textureObj.shader = Shader.Find("Unlit/Premultiplied Colored");
        // The holder is created once per item and reused on later calls. Its x is 100 times
        // curIndex, so items sit apart and each camera only sees its own model. For example,
        // curIndex 2 gives x = 200. That value is also stored in offset as the rotation pivot.
        if (renderObj == null)
        {
            renderObj = new GameObject("renderItem" + info.curIndex);
            UIUtility.AddChild(info.renderParent, renderObj);
            renderObj.transform.localPosition = new Vector3(100 * info.curIndex, 0, 0);
            offset = 100 * info.curIndex;
        }
        else
        {
            UIUtility.SetActive(renderObj, true);
        }
        // The previous texture is destroyed before a new one replaces it, so repeated calls do not
        // leak GPU memory. The texture is square, texWight on each side, with a 24-bit depth
        // buffer.
        if (renderTexture != null)
        {
            GameObject.Destroy(renderTexture);
        }
        renderTexture = new RenderTexture(playerInfo.texWight, playerInfo.texWight, 24);
        // The camera is created only once and then reconfigured on every call.
        if (renderCamera == null)
        {
            GameObject cameraObj = new GameObject("RenderCamera");
            renderCamera = cameraObj.AddComponent<Camera>();
            renderCamera.cullingMask = 1536;
        }

        renderCamera.orthographic = true;
        renderCamera.orthographicSize = info.cameraSize;
        renderCamera.transform.localEulerAngles = info.cameraAngle;
        renderCamera.targetTexture = renderTexture;
        // Clearing to a fully transparent color lets only the model appear over the UI behind the
        // texture.
        renderCamera.clearFlags = CameraClearFlags.Color;
        renderCamera.backgroundColor = new Color(0, 0, 0, 0);
        textureObj.mainTexture = renderTexture;
        UIUtility.AddChild(renderObj, renderCamera.gameObject);

        UIUtility.AddChild(renderObj, obj);
        // This position is local to the holder, so it is set after the camera is parented.
        renderCamera.transform.localPosition = info.offsetPos;
        obj.transform.localEulerAngles = info.roleAngle;

        UIEventListener.Get(info.textureObj).onDrag = RotationRole;

    }

    /// <summary>
    /// Both anchors must already be assigned. The values are kept in the offset fields as well as
    /// applied.
    /// </summary>
    public void SetAnchorOffSet(float tl_x,float tl_y,float bt_x,float bt_y)
    {
        topleftOffset.x = tl_x;
        topleftOffset.y = tl_y;
        btOffset.x = bt_x;
        btOffset.y = bt_y;
        topleftAnchor.relativeOffset = topleftOffset;
        btrightAnchor.relativeOffset = btOffset;
    }

    /// <summary>
    /// Does nothing until SetShow(info, obj) has created the holder. The UITexture is looked up
    /// again from playerInfo on each call, not taken from the cached field.
    /// </summary>
    public void SetShow(bool isShow)
    {
        if(renderObj != null)
        {
            textureObj = null;
            if (playerInfo != null && playerInfo.textureObj != null)
            {
                textureObj = playerInfo.textureObj.GetComponent<UITexture>();
            }
            
            if(isShow)
            {
                if(textureObj != null)
                {
                    textureObj.mainTexture = renderTexture;
                }
                UIEventListener.Get(playerInfo.textureObj).onDrag = RotationRole;
            }
            else
            {
                // Hiding unbinds the texture, but the texture and camera are kept for the next
                // show.
                if(textureObj != null)
                {
                    textureObj.mainTexture = null;
                }
                
            }
            UIUtility.SetActive(renderObj, isShow);
        }
    }

    /// <summary>
    /// Needs renderObj and playerInfo from an earlier SetShow(info, obj), and the camera that call
    /// creates. Without them the new model is ignored.
    /// </summary>
    public void OnLoadModelDone(GameObject obj,Fight.Core.Entity item)
    {
        Debug.Log(obj != null ? obj.name : "null");
        if (obj != null && renderObj != null && playerInfo != null)
        {
            item.isUpdatePosition = false;
            playerObj = obj;
            string gender = obj.name.Substring(6, 1);
            UIUtility.AddChild(renderObj, obj);
            UIModel uIModel = playerObj.GetComponent<UIModel>();
            if(uIModel != null)
            {
                uIModel.ChangeAnimationState(RoleAnimationState.Run);
            }
            renderCamera.transform.localPosition = playerInfo.offsetPos;
            renderCamera.transform.localEulerAngles = playerInfo.cameraAngle;
            obj.transform.localEulerAngles = playerInfo.roleAngle;
            // A new texture is built for the new model. Because the camera is retargeted but the
            // UITexture is not, SetShow(true) at the end is what rebinds it.
            if (renderTexture != null)
            {
                GameObject.Destroy(renderTexture);
            }
            renderTexture = new RenderTexture(playerInfo.texWight, playerInfo.texWight, 24);

            renderCamera.targetTexture = renderTexture;
            renderCamera.orthographic = true;
            renderCamera.orthographicSize = playerInfo.cameraSize;
            // After 0.1 seconds, and once only, the entity and all its children are moved to layer
            // 9. The callback checks the entity again because it may have been destroyed during
            // the delay.
            ISingleton<TimerManager>.Instance.Add(0.1f, 1, (s) =>
            {
                if (item != null && item.gameObject != null)
                {
                    item.gameObject.layer = 9;
                    GlobeUtility.SetAllTransFormLayer(item.gameObject, item.gameObject.layer);
                }
            }, null);
            SetShow(true);
        }
    }

    /// <summary>
    /// Same steps as OnLoadModelDone, without reading the model's name.
    /// </summary>
    public void OnLoadModelDoneNew(GameObject obj, Fight.Core.Entity item)
    {
        Debug.Log(obj != null ? obj.name : "null");
        if (obj != null && renderObj != null && playerInfo != null)
        {
            item.isUpdatePosition = false;
            playerObj = obj;
            UIUtility.AddChild(renderObj, obj);
            UIModel uIModel = playerObj.GetComponent<UIModel>();
            if (uIModel != null)
            {
                uIModel.ChangeAnimationState(RoleAnimationState.Run);
            }
            renderCamera.transform.localPosition = playerInfo.offsetPos;
            renderCamera.transform.localEulerAngles = playerInfo.cameraAngle;
            obj.transform.localEulerAngles = playerInfo.roleAngle;
            if (renderTexture != null)
            {
                GameObject.Destroy(renderTexture);
            }
            renderTexture = new RenderTexture(playerInfo.texWight, playerInfo.texWight, 24);

            renderCamera.targetTexture = renderTexture;
            renderCamera.orthographic = true;
            renderCamera.orthographicSize = playerInfo.cameraSize;
            ISingleton<TimerManager>.Instance.Add(0.1f, 1, (s) =>
            {
                if (item != null && item.gameObject != null)
                {
                    item.gameObject.layer = 9;
                    GlobeUtility.SetAllTransFormLayer(item.gameObject, item.gameObject.layer);
                }
            }, null);
            SetShow(true);
        }
    }

    //拉玩家转动
    private void RotationRole(GameObject obj, Vector2 delta)
    {
        if (playerObj != null)
        {
            ModelComponent component = playerObj.GetComponentInChildren<ModelComponent>();
            if(component != null)
            {
                playerObj.transform.RotateAround(new Vector3(offset + component.axisOffset, 0, 0), Vector3.up, -delta.x);
            }
        }
    }

}
