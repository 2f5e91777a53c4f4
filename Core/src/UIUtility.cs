/*
 * Static helpers that reparent, clone, search and destroy GameObjects, and set properties on NGUI
 * widgets: text, fonts, colour, sprites, sliders, tweens and layout. Most widget setters fetch one
 * component from the given object itself and return quietly when either the object or that
 * component is absent. The lookup helpers return null or 0 instead of throwing when nothing
 * matches. A few methods forward straight to singleton managers or to PlayerPrefs and the config
 * table. Two static flags hold network and scene-entry state that other code sets through the
 * setters at the end.
 */
using System;
using UnityEngine;
using LuaInterface;
using Fight.Core;
using Core.Manager;

/// <summary>
/// Small helpers over GameObjects and NGUI widgets, shared by C# and Lua. Every helper that takes
/// an object does nothing when it is null.
/// </summary>
public class UIUtility
{
    //组队成员血量，下标从1开始给Lua读
    public static LuaList TeamMemberInfoLuaList = new LuaList();
    //自动寻路的目标点
    public static Vector2 autopos = Vector2.zero;
    //断线重新登录，由Lua设置
    public static LuaFunction relogin;

    /// <summary>
    /// Starts false and is written through SetIsNetWorkLost.
    /// </summary>
    private static bool isNetWorkLost = false;
    /// <summary>
    /// Starts true, so scene entry counts as allowed until SetCanEnterSceneOk(false) is called;
    /// IsCanEnterSceneOk reads it.
    /// </summary>
    private static bool canEnterSceneOk = true;

    public static void SetActive(GameObject obj, bool active)
    {
        // The check uses activeSelf, the object's own flag, not activeInHierarchy, so an object
        // under an inactive parent still counts as active here.
        if (obj != null && obj.activeSelf != active)
            obj.SetActive(active);
    }

    /// <summary>
    /// resetTransform puts the child at the parent's origin with unit scale; changeLayer gives it
    /// the parent's layer.
    /// </summary>
    public static void AddChild(Transform parent, Transform child, bool resetTransform = true, bool changeLayer = true)
    {
        if (parent == null || child == null)
            return;
        // Assigning parent keeps the child's world position, rotation and scale; the optional
        // reset below then overrides them in local space.
        child.parent = parent;
        if (resetTransform)
        {
            child.localPosition = Vector3.zero;
            child.localRotation = Quaternion.identity;
            child.localScale = Vector3.one;
        }
        // Only the child object itself takes the layer; its own descendants keep theirs.
        if (changeLayer)
            child.gameObject.layer = parent.gameObject.layer;
    }

    /// <summary>
    /// Both objects must be non-null before this delegates to the Transform overload.
    /// </summary>
    public static void AddChild(GameObject parent, GameObject child, bool resetTransform = true, bool changeLayer = true)
    {
        if (parent != null && child != null)
            AddChild(parent.transform, child.transform, resetTransform, changeLayer);
    }

    public static void AddChild(Transform parent, GameObject child, bool resetTransform = true, bool changeLayer = true)
    {
        // parent is not checked here; the Transform overload returns when it is null.
        if (child != null)
            AddChild(parent, child.transform, resetTransform, changeLayer);
    }

    public static T AddIfMissing<T>(GameObject obj) where T : Component
    {
        // An existing component is returned as is, so repeated calls never add a second one.
        T com = obj.GetComponent<T>();
        if (com == null)
            com = obj.AddComponent<T>();
        return com;
    }

    public static GameObject Clone(GameObject obj)
    {
        if (obj == null)
            return null;
        // Instantiate appends "(Clone)" to the name; restoring obj.name lets name lookups such as
        // FindChild find the copy under the same name.
        GameObject ret = UnityEngine.Object.Instantiate(obj) as GameObject;
        ret.name = obj.name;
        return ret;
    }

    /// <summary>
    /// Depth-first search by name below parent, parent itself excluded.
    /// </summary>
    public static Transform FindChild(Transform parent, string name)
    {
        if (parent == null)
            return null;
        // Each direct child is checked by name before its subtree is searched. For example, with
        // children A (holding grandchild X) and then X, searching "X" returns A's grandchild,
        // because A's whole subtree is searched before the second child.
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform child = parent.GetChild(i);
            if (child.name == name)
                return child;
            Transform ret = FindChild(child, name);
            if (ret != null)
                return ret;
        }
        return null;
    }

    public static GameObject FindChildGameObject(GameObject parent, string name)
    {
        if (parent == null)
            return null;
        Transform t = FindChild(parent.transform, name);
        return t != null ? t.gameObject : null;
    }

    /// <summary>
    /// The search starts at trans itself and then climbs one parent at a time, returning the
    /// nearest match, or null once it passes the root.
    /// </summary>
    public static T FindInParents<T>(Transform trans) where T : Component
    {
        while (trans != null)
        {
            T com = trans.GetComponent<T>();
            if (com != null)
                return com;
            trans = trans.parent;
        }
        return null;
    }

    public static int GetChildCount(GameObject obj)
    {
        // Returns 0 for a null object; otherwise only direct children are counted, not deeper
        // descendants.
        return obj == null ? 0 : obj.transform.childCount;
    }

    public static void DestroyAllChild(GameObject obj)
    {
        if (obj == null)
            return;
        // Destroy is deferred to the end of the frame, so childCount does not change during the
        // loop and every index stays valid.
        for (int i = obj.transform.childCount - 1; i >= 0; i--)
            UnityEngine.Object.Destroy(obj.transform.GetChild(i).gameObject);
    }

    /// <summary>
    /// The scale is uniform: for example, 2 gives a local scale of (2, 2, 2).
    /// </summary>
    public static void SetScale(GameObject obj, float scale)
    {
        if (obj != null)
            obj.transform.localScale = Vector3.one * scale;
    }

    public static void SetLabelText(GameObject obj, string text)
    {
        if (obj == null)
            return;
        // Only a UILabel on obj itself is used; labels on its children are not searched.
        UILabel label = obj.GetComponent<UILabel>();
        if (label != null)
            label.text = text;
    }

    /// <summary>
    /// Sets the font on every label at or below obj. A label that already uses exceptFont keeps
    /// it.
    /// </summary>
    public static void SetUILabelFont(GameObject obj, UIFont font, UIFont exceptFont = null)
    {
        if (obj == null || font == null)
            return;
        // Passing true includes labels on inactive objects, so hidden labels get the new font too.
        UILabel[] labels = obj.GetComponentsInChildren<UILabel>(true);
        for (int i = 0; i < labels.Length; i++)
        {
            // When exceptFont is null, the condition is true for each label, so every label found
            // is changed.
            if (exceptFont == null || labels[i].bitmapFont != exceptFont)
                labels[i].bitmapFont = font;
        }
    }

    //只换自身这一个标签的字体
    public static void SetUILabelExtraFont(GameObject obj, UIFont font)
    {
        if (obj == null)
            return;
        UILabel label = obj.GetComponent<UILabel>();
        if (label != null)
            label.bitmapFont = font;
    }

    /// <summary>
    /// color is a hex string "rrggbbaa", such as "FF0000FF".
    /// </summary>
    public static void SetColor(GameObject obj, string color)
    {
        if (obj == null || string.IsNullOrEmpty(color))
            return;
        UIWidget widget = obj.GetComponent<UIWidget>();
        if (widget == null)
            return;
        // The string is parsed as base 16 into a 32-bit int. For example, "FF0000FF" is above
        // int.MaxValue, and Convert returns its negative two's-complement value; IntToColor then
        // unpacks the bytes into red 1, green 0, blue 0 and alpha 1. A string that is not valid
        // hex throws from Convert.
        widget.color = NGUIMath.IntToColor(Convert.ToInt32(color, 16));
    }

    public static void SetAlpha(GameObject obj, float alpha)
    {
        if (obj == null)
            return;
        // Only alpha changes; the widget's RGB stays as it was.
        UIWidget widget = obj.GetComponent<UIWidget>();
        if (widget != null)
            widget.alpha = alpha;
    }

    public static void SetSpriteItemName(GameObject obj, string name)
    {
        if (obj == null)
            return;
        UISprite sprite = obj.GetComponent<UISprite>();
        if (sprite != null)
            sprite.spriteName = name;
    }

    public static void SetAtlas(GameObject obj, GameObject atlasObj)
    {
        // This overload always clears the sprite name.
        SetAtlas(obj, atlasObj, true);
    }

    /// <summary>
    /// With clearSprite the sprite name is emptied, so no sprite of the old atlas is drawn from the
    /// new one.
    /// </summary>
    public static void SetAtlas(GameObject obj, GameObject atlasObj, bool clearSprite)
    {
        if (obj == null || atlasObj == null)
            return;
        UISprite sprite = obj.GetComponent<UISprite>();
        if (sprite == null)
            return;
        // If atlasObj carries no UIAtlas, GetComponent returns null and the sprite's atlas becomes
        // null.
        sprite.atlas = atlasObj.GetComponent<UIAtlas>();
        if (clearSprite)
            sprite.spriteName = string.Empty;
    }

    public static void SetMaxSprite(GameObject obj)
    {
        if (obj == null)
            return;
        UISprite sprite = obj.GetComponent<UISprite>();
        // MakePixelPerfect resizes the sprite to the pixel size of its source in the atlas.
        if (sprite != null)
            sprite.MakePixelPerfect();
    }

    //灰色显示
    public static void SetGray(GameObject obj, bool isGray)
    {
        if (obj == null)
            return;
        UIWidget widget = obj.GetComponent<UIWidget>();
        // true halves RGB to mid grey and false sets white, both keeping the current alpha; false
        // does not bring back whatever tint the widget had before.
        if (widget != null)
            widget.color = isGray ? new Color(0.5f, 0.5f, 0.5f, widget.color.a) : new Color(1f, 1f, 1f, widget.color.a);
    }

    public static void ShowFillAmount(GameObject obj, float amount)
    {
        if (obj == null)
            return;
        UISprite sprite = obj.GetComponent<UISprite>();
        // fillAmount only has a visible effect on a sprite whose type is Filled.
        if (sprite != null)
            sprite.fillAmount = amount;
    }

    public static void SetProgressBarValue(GameObject obj, float value)
    {
        if (obj == null)
            return;
        UISlider slider = obj.GetComponent<UISlider>();
        if (slider != null)
            slider.value = value;
    }

    public static float GetSliderValueByFloat(GameObject obj)
    {
        if (obj == null)
            return 0f;
        UISlider slider = obj.GetComponent<UISlider>();
        // Returns 0 when either the object or its UISlider is missing, which cannot be told apart
        // from a slider at its minimum.
        return slider != null ? slider.value : 0f;
    }

    /// <summary>
    /// Stretches the background evenly until it covers a screen whose shape differs from its own.
    /// </summary>
    public static void SetBackGroundScale(GameObject obj)
    {
        if (obj == null)
            return;
        UIWidget widget = obj.GetComponent<UIWidget>();
        // Zero sizes are rejected so that the aspect divisions below cannot divide by zero.
        if (widget == null || widget.width == 0 || widget.height == 0 || Screen.height == 0)
            return;
        float screenAspect = (float)Screen.width / Screen.height;
        float widgetAspect = (float)widget.width / widget.height;
        // The larger aspect ratio is divided by the smaller, so scale is never below 1. For
        // example, a 1920x1080 screen (1.778) and a 1280x960 widget (1.333) give a scale of about
        // 1.333; equal aspect ratios give 1.
        float scale = screenAspect > widgetAspect ? screenAspect / widgetAspect : widgetAspect / screenAspect;
        obj.transform.localScale = Vector3.one * scale;
    }

    public static void ResetGrid(GameObject obj)
    {
        if (obj == null)
            return;
        UIGrid grid = obj.GetComponent<UIGrid>();
        // Lays out the grid's children right away instead of waiting for the grid's own update.
        if (grid != null)
            grid.Reposition();
    }

    public static void ResetTable(GameObject obj)
    {
        if (obj == null)
            return;
        UITable table = obj.GetComponent<UITable>();
        if (table != null)
            table.Reposition();
    }

    public static void ResetSVPosition(UIScrollView scrollView)
    {
        if (scrollView != null)
            scrollView.ResetPosition();
    }

    /// <summary>
    /// Sets up a position tween on obj from local (fromX, fromY) to (toX, toY); PlayTween starts
    /// it.
    /// </summary>
    public static void TweenPosition(GameObject obj, float duration, float fromX, float fromY, float toX, float toY)
    {
        if (obj == null)
            return;
        // An existing TweenPosition on obj is reused, so a second call reconfigures the same tween
        // instead of adding another.
        TweenPosition tween = AddIfMissing<TweenPosition>(obj);
        tween.from = new Vector3(fromX, fromY, 0f);
        tween.to = new Vector3(toX, toY, 0f);
        tween.duration = duration;
        // Disabled so that the tween does not start on its own.
        tween.enabled = false;
    }

    public static void PlayTween(GameObject obj, bool forward)
    {
        if (obj == null)
            return;
        // Every UITweener on obj is restarted, not only the one that TweenPosition set up.
        UITweener[] tweens = obj.GetComponents<UITweener>();
        for (int i = 0; i < tweens.Length; i++)
        {
            // Reset first, so each play starts from its beginning even after an earlier run has
            // finished.
            tweens[i].ResetToBeginning();
            // forward false plays the tween in reverse.
            tweens[i].Play(forward);
        }
    }

    public static void ShowPromptMessageByID(int id)
    {
        ISingleton<PromptMessageManager>.Instance.ShowPromptMessageByID(id);
    }

    public static void ClearRenderTexture()
    {
        ISingleton<PlayerRenderManager>.Instance.ClearRenderTexture();
    }

    /// <summary>
    /// Stores the title on the entity's data and redraws the title of its life bar.
    /// </summary>
    public static void SetTitleName(long guid, int titleId)
    {
        // Returns without changes when no entity has this guid or the entity has no item data.
        Entity entity = EntityManager.Instance.GetEntity(guid);
        if (entity == null || entity.GetItemVo() == null)
            return;
        // title_id and cur_title both take the same id.
        entity.GetItemVo().title_id = titleId;
        entity.GetItemVo().cur_title = titleId;
        // The title is redrawn only when the entity already has a life bar; otherwise only the
        // data changes.
        if (entity.lifeBar != null)
            EntityFactory.LifebarTitle(entity.GetItemVo(), entity);
    }

    public static string GetPlayerProfabValue(string key)
    {
        // The null default makes a missing key return null instead of an empty string.
        return PlayerPrefs.GetString(key, null);
    }

    public static void SetPlayerProfabValue(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
        // Save writes the preferences to disk right away instead of waiting for the application to
        // quit.
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Reads a value of config_key_value by name; null when there is no row.
    /// </summary>
    public static string GetConfigValue(string name)
    {
        // Reads the row of the config_key_value table whose name column equals name.
        DBTables.config_key_value item = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.config_key_value>("config_key_value", "name", name);
        return item != null ? item.value : null;
    }

    //渠道号，没有接入SDK时为0
    public static int Getchannel()
    {
        int channel;
        // A null, empty or non-numeric channel string makes TryParse fail and set channel to 0.
        int.TryParse(AndroidHelper.Instance().AnySDKChannelID(), out channel);
        return channel;
    }

    //内存不超过1G的机器
    public static bool IsLowPhone()
    {
        // systemMemorySize is reported in megabytes, so a 1024 MB device returns true and a 2048
        // MB device returns false.
        return SystemInfo.systemMemorySize <= 1024;
    }

    public static void SetIsNetWorkLost(bool lost)
    {
        isNetWorkLost = lost;
    }

    public static void SetCanEnterSceneOk(bool can)
    {
        canEnterSceneOk = can;
    }

    /// <summary>
    /// Returns the flag last set by SetCanEnterSceneOk, or true if it was never set.
    /// </summary>
    public static bool IsCanEnterSceneOk()
    {
        return canEnterSceneOk;
    }
}
