/*
 * Counts live entity objects per model asset path and per skin asset path, in two static
 * dictionaries shared by all instances. Awake increments both counts for the attached entity's
 * default assets. OnDestroy decrements them, and when a count reaches zero it asks CacheManager to
 * clear that asset and drops the key.
 */
using UnityEngine;
using System.Collections.Generic;
using Fight.Core;
using Core.Manager;

public class IRefCounter : MonoBehaviour
{
    public static Dictionary<string, int> m_RefModelDic = new Dictionary<string, int>();
    public static Dictionary<string, int> m_RefSkinDic = new Dictionary<string, int>();

    Fight.Core.Entity m_AttachedEntity;
    public int skinId = 0;
    private string assetName = string.Empty;
    public string SkinPath = string.Empty;

    void Awake()
    {
        m_AttachedEntity = gameObject.GetComponent<Fight.Core.Entity>();
        if (null == m_AttachedEntity)
        {
            return;
        }
        assetName = m_AttachedEntity.GetItemVo().assetName;
        // SkinPath is built from the entity's default skin, the one its model loads.
        skinId = m_AttachedEntity.GetItemVo().defaultSkinId;
        // SkinPath must be computed before assetName is overwritten with the model path, because
        // the skin path is built from the raw asset name.
        SkinPath = FileUtility.GetModelRoleSkinAssetPath(assetName, skinId);
        assetName = FileUtility.GetModelAssetPath(assetName);

        if (!m_RefModelDic.ContainsKey(assetName))
        {
            m_RefModelDic[assetName] = 1;
        }
        else
        {
            m_RefModelDic[assetName] = m_RefModelDic[assetName] + 1;
        }

        if (!m_RefSkinDic.ContainsKey(SkinPath))
        {
            m_RefSkinDic[SkinPath] = 1;
        }
        else
        {
            m_RefSkinDic[SkinPath] = m_RefSkinDic[SkinPath] + 1;
        }
    }

    void OnDestroy()
    {
        m_RefModelDic[assetName] = m_RefModelDic[assetName] - 1;
        // Two entities sharing a model take the count 2, 1, 0, and only the second destroy clears
        // the cached model.
        if (m_RefModelDic[assetName] <= 0)
        {
            ISingleton<Core.Manager.CacheManager>.Instance.ClearDataByName(assetName);
            m_RefModelDic.Remove(assetName);
        }

        m_RefSkinDic[SkinPath] = m_RefSkinDic[SkinPath] - 1;
        if (m_RefSkinDic[SkinPath] <= 0)
        {
            ISingleton<Core.Manager.CacheManager>.Instance.ClearDataByName(SkinPath);
            m_RefSkinDic.Remove(SkinPath);
        }
    }
}
