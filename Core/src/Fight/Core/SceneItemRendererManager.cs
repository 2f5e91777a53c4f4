/*
 * Keeps two copies of each registered renderer's material, one to restore the default look and one
 * to carry effects, and switches renderers between them. Effects arrive two ways: a single shader
 * plus remembered parameters through SetShader and SetShaderParams, and a priority stack of
 * ShaderParam entries where only the top entry is applied to the effect dictionary. Init must
 * supply the entity first, since the weapon and skin changes do nothing without it. A role skin
 * request loads a material asynchronously, and its callback registers that material on every role
 * renderer through RegisterEffectMaterial. After Dispose the dictionaries are null, so it must be
 * the last call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Core.Manager;
using Fight.Core;

/// <summary>
/// 角色骨骼换装,包括武器和角色(身体)
/// </summary>
namespace Fight.Core
{
    public class SceneItemRendererManager
    {
        /// <summary>
        /// Entity whose model bones, weapon lists and role renderers are used; set by Init, and the
        /// weapon and skin methods skip their work while it is null.
        /// </summary>
        public Entity sceneItem;

        /// <summary>
        /// Chooses what RegisterEffectMaterial shows: the effect copy when true, the loaded
        /// material when false. SetShader sets it; ResetMaterials and Clear clear it.
        /// </summary>
        bool isEffectMode;
        /// <summary>
        /// Path of the most recent role skin request; a finished load whose path differs from it is
        /// discarded.
        /// </summary>
        public string CurLoadPath = string.Empty;
        /// <summary>
        /// Counter behind the handles returned by PushShader; it is pre-incremented, so the first
        /// entry gets 1, the next 2, and so on.
        /// </summary>
        int m_shaderParamGuidGen;
        /// <summary>
        /// Entries ordered by descending priority; the first node is the only one whose effect is
        /// applied.
        /// </summary>
        LinkedList<ShaderParam> m_shaderStack = new LinkedList<ShaderParam>();

        public SceneItemRendererManager()
        {
        }

        public void Init(Entity sceneItem)
        {
            this.sceneItem = sceneItem;
        }

        /// <summary>
        /// Keeps the stack ordered by descending priority; only the first entry is applied. An
        /// equal priority goes in front of existing entries, so the newest wins a tie. Returns a
        /// handle for RemoveShader.
        /// </summary>
        public int PushShader(ShaderParam sp)
        {
            // The handle is assigned before insertion so RemoveShader can find the entry by it at
            // any position.
            sp.GUID = ++m_shaderParamGuidGen;

            // Walks to the first entry whose priority is not above the new one. With priorities 5,
            // 3, 1 queued, pushing 3 stops at the existing 3 and inserts before it; pushing 0 runs
            // off the end.
            LinkedListNode<ShaderParam> node = m_shaderStack.First;
            while (node != null)
            {
                if (node.Value.Priority <= sp.Priority)
                {
                    break;
                }

                node = node.Next;
            }

            // A null node means the stack is empty or every queued entry has a higher priority.
            if (node == null)
            {
                if (m_shaderStack.First == null)
                {
                    m_shaderStack.AddFirst(sp);
                    // The effect dictionary itself is handed over, so DoEffect may add the owner's
                    // first skinned mesh renderer to it when it is empty.
                    sp.DoEffect(m_effectMaterialDic);
                }
                else
                {
                    // A lower priority than everything queued waits without being applied until
                    // entries above it are popped.
                    m_shaderStack.AddLast(sp);
                }
            }
            else if (node == m_shaderStack.First)
            {
                // The current top is undone before the new top takes effect, so its added
                // components do not stay alongside the new ones.
                m_shaderStack.First.Value.UnDoEffect();
                m_shaderStack.AddFirst(sp);
                sp.DoEffect(m_effectMaterialDic);
            }
            else
            {
                // Inserted below the top, so nothing visible changes until the entries above it
                // are removed.
                m_shaderStack.AddBefore(node, sp);
            }

            return sp.GUID;
        }

        /// <summary>
        /// Removing the top applies the next entry; with the stack empty, renderers get fresh
        /// copies of the default materials.
        /// </summary>
        public void PopShader()
        {
            if (m_shaderStack.First != null)
            {
                m_shaderStack.First.Value.UnDoEffect();
                m_shaderStack.RemoveFirst();
            }

            if (m_shaderStack.First != null)
            {
                m_shaderStack.First.Value.DoEffect(m_effectMaterialDic);
            }
            else
            {
                // With nothing left, each renderer gets a new copy of its stored default material;
                // the stored default itself stays unchanged for later pops and ResetMaterials.
                // Calling PopShader on an empty stack also does this.
                foreach (var kv in this.m_defaultMaterialDic)
                {
                    if (kv.Key != null)
                    {
                        kv.Key.material = MonoBehaviour.Instantiate(kv.Value) as Material;
                    }
                }
            }
        }

        /// <summary>
        /// index is a handle returned by PushShader; an unknown handle does nothing.
        /// </summary>
        public void RemoveShader(int index)
        {
            LinkedListNode<ShaderParam> node = m_shaderStack.First;

            while (node != null)
            {
                if (node.Value.GUID == index)
                {
                    break;
                }
                node = node.Next;
            }

            // Only the top entry needs its effect undone; other entries were never applied, so
            // they are simply unlinked.
            if (node != null && node.Value.GUID == index)
            {
                if (node == m_shaderStack.First)
                {
                    // PopShader both undoes the top and applies the next entry, or restores the
                    // defaults when none remains.
                    PopShader();
                }
                else
                {
                    m_shaderStack.Remove(node);
                }
            }
        }

        /// <summary>
        /// One renderer helper per weapon bone slot, reused across changes; each change calls Init
        /// again before ChangeWeapon.
        /// </summary>
        SceneItemRenderer weapon01Renderer = new SceneItemRenderer();
        SceneItemRenderer weapon02Renderer = new SceneItemRenderer();
        SceneItemRenderer weapon03Renderer = new SceneItemRenderer();

        /// <summary>
        /// The slot number passed to ChangeWeapon is 1 here and 2 and 3 in the two methods below,
        /// alongside the bone and weapon list of the same number.
        /// </summary>
        public void ChangeWeapon01(string assetName, int weaponIndex, int skinIndex)
        {
            if (this.sceneItem != null)
            {
                weapon01Renderer.Init(assetName, sceneItem.model.boneWeapon01, this);
                this.weapon01Renderer.ChangeWeapon(this.sceneItem.model.weapon01List, 1, weaponIndex, skinIndex);
            }
        }

        public void ChangeWeapon02(string assetName, int weaponIndex, int skinIndex)
        {
            if (this.sceneItem != null)
            {
                weapon02Renderer.Init(assetName, sceneItem.model.boneWeapon02, this);
                this.weapon02Renderer.ChangeWeapon(this.sceneItem.model.weapon02List, 2, weaponIndex, skinIndex);
            }
        }

        public void ChangeWeapon03(string assetName, int weaponIndex, int skinIndex)
        {
            if (this.sceneItem != null)
            {
                weapon03Renderer.Init(assetName, sceneItem.model.boneWeapon03, this);
                this.weapon03Renderer.ChangeWeapon(this.sceneItem.model.weapon03List, 3, weaponIndex,skinIndex);
            }
        }

        /// <summary>
        /// Last value set for each shader parameter name, replayed onto effect copies registered
        /// while an effect shader is set.
        /// </summary>
        Dictionary<string, object> paramDic = new Dictionary<string, object>();

        /// <summary>
        /// This leaves the material copies undestroyed and the shader stack untouched; it only
        /// forgets the copies and the effect state.
        /// </summary>
        public void Clear()
        {

            this.effectShader = null;
            this.isEffectMode = false;
            paramDic.Clear();

            // The renderers are shown again with their default materials before the dictionaries
            // are emptied.
            ResetMaterials();

            m_effectMaterialDic.Clear();
            m_defaultMaterialDic.Clear();
        }

        /// <summary>
        /// Effect copies keyed by renderer. ShaderParam.DoEffect can also add an entry here that
        /// holds the renderer's own material, with no matching default entry.
        /// </summary>
        Dictionary<Renderer, Material> m_effectMaterialDic = new Dictionary<Renderer, Material>();
        /// <summary>
        /// Default copies keyed by renderer, reassigned by ResetMaterials and copied again by
        /// PopShader.
        /// </summary>
        Dictionary<Renderer, Material> m_defaultMaterialDic = new Dictionary<Renderer, Material>();

        /// <summary>
        /// Shader given to SetShader; while non-null, newly registered renderers get it on their
        /// effect copy.
        /// </summary>
        Shader effectShader;

        public void SetShader(Shader shader)
        {
            isEffectMode = true;
            this.effectShader = shader;
            foreach (var kv in m_effectMaterialDic)
            {
                if (kv.Key != null)
                {
                    // The shader goes onto the material each registered renderer currently has,
                    // read through kv.Key.material, not onto the stored dictionary value.
                    kv.Key.material.shader = shader;
                }
            }
        }

        /// <summary>
        /// Toggles the whole GameObject of each registered renderer, so its children are shown or
        /// hidden with it.
        /// </summary>
        public void SetVisible(bool value)
        {
            foreach (var kv in m_effectMaterialDic)
            {
                if (kv.Key != null)
                {
                    kv.Key.gameObject.SetActive(value);
                }
            }
        }

        public void SetShaderParams(string paramName, object value)
        {
            // The value is remembered so renderers registered later get the same parameter.
            paramDic[paramName] = value;

            foreach (var kv in m_effectMaterialDic)
            {
                if (kv.Key != null)
                {
                    SetMaterialValue(kv.Key.material, paramName, value);
                }
            }
        }

        /// <summary>
        /// Matches exact runtime types only: a double or a Vector4, for example, is ignored, while
        /// any Texture subclass passes the is test. A null value throws at GetType.
        /// </summary>
        private void SetMaterialValue(Material material, string paramName, object value)
        {
            Type valueType = value.GetType();
            if (valueType == typeof(Color))
            {
                material.SetColor(paramName, (Color) value);
            }
            else if (valueType == typeof (float))
            {
                material.SetFloat(paramName, (float) value);
            }
            else if (valueType == typeof (int))
            {
                material.SetInt(paramName, (int) value);
            }
            else if (value is Texture)
            {
                material.SetTexture(paramName, (Texture) value);
            }
        }

        /// <summary>
        /// Assigns the stored default copies themselves, so the same default object goes back on
        /// the renderer each time, whereas PopShader makes a new copy.
        /// </summary>
        public void ResetMaterials()
        {
            isEffectMode = false;
            SetVisible(true);

            foreach (var kv in this.m_defaultMaterialDic)
            {
                if (kv.Key != null)
                {
                    kv.Key.material = kv.Value;
                }
            }
        }

        /// <summary>
        /// sceneItem must be set, since GetItemType is called on it for every non-null renderer.
        /// Registering the same renderer again replaces both of its stored copies.
        /// </summary>
        public void RegisterEffectMaterial(Renderer renderer, Material material)
        {
            if (renderer != null)
            {
                if (this.sceneItem.GetItemType() == EntityType.MAIN_ROLE)
                {

                }

                // Two separate copies are kept: one to restore the default look and one to receive
                // effect shaders, so effects never alter the loaded material.
                this.m_defaultMaterialDic[renderer] = MonoBehaviour.Instantiate(material) as Material;
                Material materialInstance = MonoBehaviour.Instantiate(material) as Material;

                // A renderer registered while an effect shader is set receives that shader and all
                // parameters stored so far, matching renderers already registered.
                if (effectShader != null)
                {
                    materialInstance.shader = effectShader;
                    foreach (KeyValuePair<string, object> keyValuePair in this.paramDic)
                    {
                        SetMaterialValue(materialInstance, keyValuePair.Key, keyValuePair.Value);
                    }
                }

                Material material1;
                if (this.m_effectMaterialDic.TryGetValue(renderer, out material1))
                {
                    // The previous effect copy for this renderer is destroyed so re-registering
                    // does not leak materials.
                    GameObject.DestroyImmediate(material1);
                }
                this.m_effectMaterialDic[renderer] = materialInstance;

                // Outside effect mode the renderer shows the loaded material itself, not either
                // copy, so the copies only matter once an effect or a reset switches to them.
                if (isEffectMode)
                {
                    renderer.material = materialInstance;
                }
                else
                {
                    renderer.material = material;
                }
            }
        }

        /// <summary>
        /// True only for a non-null list and an index inside it; with three entries, indexes 0 to 2
        /// pass and 3 fails.
        /// </summary>
        private bool CheckHasMaterial(List<Material> list, int index)
        {
            if(list != null && index >= 0 && index < list.Count)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Destroys every stored default and effect material, then drops the dictionaries and
        /// weapon helpers; afterwards nothing that touches them can run.
        /// </summary>
        public void Dispose()
        {
            foreach (KeyValuePair<Renderer, Material> kv in m_defaultMaterialDic)
            {
                GameObject.DestroyImmediate(kv.Value);
            }

            foreach (KeyValuePair<Renderer, Material> kv in this.m_effectMaterialDic)
            {
                GameObject.DestroyImmediate(kv.Value);
            }
            
            this.m_effectMaterialDic.Clear();
            this.m_effectMaterialDic = null;
            this.m_defaultMaterialDic.Clear();
            this.m_defaultMaterialDic = null;
            paramDic.Clear();
            paramDic = null;

            weapon01Renderer = null;
            weapon02Renderer = null;
            weapon03Renderer = null;
        }

        /// <summary>
        /// The skin index only has to fall inside model.roleSkins; the asset itself is found by a
        /// path built from the asset name and index.
        /// </summary>
        public void ChangeRoleSkin(string assetName, int skinIndex)
        {
            if (this.sceneItem != null)
            {
                if (sceneItem.model == null)
                {
                    DebugPro.Log(1,"item没有 model");
                    return;
                }

                if (CheckHasMaterial(sceneItem.model.roleSkins , skinIndex))
                {
                    CacheType ct = CacheType.FOREVER_EXIST;
                    // Skins of the main role and follow spirit stay cached; others unload on scene
                    // change.
                    if (this.sceneItem.GetItemType() != EntityType.MAIN_ROLE && this.sceneItem.GetItemType() != EntityType.FOLLOW_SPIRIT)
                    {
                        ct = CacheType.UNLOAD_ON_SCENE_CHANGE;
                    }

                    string path = FileUtility.GetModelRoleSkinAssetPath(assetName, skinIndex);
                    // Recorded before the load starts so the callback can tell whether a later
                    // request replaced this one.
                    CurLoadPath = path;
                    ISingleton<CacheManager>.Instance.LoadAsset(path,
                        2, AssetType.MATERIAL_ASSET_BUNDLE, ct,
                        this.OnRoleSkinLoadItemDone);
                }
            }
        }

        /// <summary>
        /// Applies the rim shader on death. Only the first material whose shader name contains
        /// player1 or player2 is handled specially, and the method returns right after it; without
        /// such a material the shader is still set.
        /// </summary>
        public void OnDeath()
        {
            SkinnedMeshRenderer[] renders = sceneItem.ModelTransform.GetComponentsInChildren<SkinnedMeshRenderer>();
            foreach (SkinnedMeshRenderer r in renders)
            {
                foreach (Material m in r.materials)
                {
                    // For these shaders the texture is read before the rim shader is applied and
                    // written to the main texture afterwards, since the new shader expects it
                    // there.
                    if (m.shader.name.Contains("player1") ||
                        m.shader.name.Contains("player2"))
                    {
                        Texture tex = m.GetTexture("_main");
                        this.SetShader(Shader.Find("QQ/RimLightAlpha"));
                        if (tex != null)
                        {
                            m.mainTexture = tex;
                        }
                        return;
                    }
                }
            }

            this.SetShader(Shader.Find("QQ/RimLightAlpha"));
        }

        //roleskin

        private void OnRoleSkinLoadItemDone(LoadData data)
        {
            // Does nothing if the entity or its model went away, or the load gave no data object,
            // while the load was pending.
            if (sceneItem != null && data != null && sceneItem.model != null)
            {
                // Results of an older skin load are ignored when a newer skin has been requested
                // since.
                if (data.path != this.CurLoadPath)
                {
                    return;
                }

                // The one loaded material is registered for every role renderer;
                // RegisterEffectMaterial makes separate copies for each.
                if (sceneItem.model.roleRenderers != null)
                {
                    for (int i = 0; i < sceneItem.model.roleRenderers.Count; i++)
                    {
                        if (sceneItem.model.roleRenderers[i] != null)
                        {
                            Material material = data.data as Material;
                            this.RegisterEffectMaterial(sceneItem.model.roleRenderers[i], material);
                        }
                    }
                }

                // Only for the main role, materials whose shader name contains NormalHit are moved
                // to player1, with their main texture copied into _main and the rim tint set to
                // black.
                if (sceneItem == ISingleton<EntityManager>.Instance.mainRole)
                {
                    SkinnedMeshRenderer[] renders =
                        sceneItem.ModelTransform.GetComponentsInChildren<SkinnedMeshRenderer>();
                    foreach (SkinnedMeshRenderer r in renders)
                    {
                        foreach (Material m in r.materials)
                        {
                            if (m.shader.name.Contains("NormalHit"))
                            {
                                Texture tex = m.mainTexture;
                                m.shader = Shader.Find("Shader Forge/player1");
                                m.SetTexture("_main", tex);
                                m.SetColor("_rimtint1", Color.black);
                            }
                        }
                    }
                }
            }
        }
    }
}
