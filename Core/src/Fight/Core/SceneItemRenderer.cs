/*
 * Attaches a weapon model to a bone on a scene item and then applies an optional skin material to
 * it. Init stores the model asset name, the bone and the manager. ChangeWeapon checks the weapon
 * index, builds an asset path from pathIndex and asks the cache manager to load the bone item
 * bundle, whose result arrives in OnWeaponLoadItemDone. That callback clones the loaded prefab
 * under the bone, replacing any earlier weapon, and may start a second load whose material
 * OnWeaponSkinLoadDone hands to the manager for every renderer. The callbacks read the indices
 * ChangeWeapon stored, so a later ChangeWeapon call before a load finishes changes the path they
 * build.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Fight.Core
{
    public class SceneItemRenderer
    {
        /// <summary>
        /// Supplies the scene item, whose type picks the cache lifetime and whose UIModel component
        /// triggers the layer change, and receives the skin materials; Init must run before
        /// ChangeWeapon, since ChangeWeapon dereferences it.
        /// </summary>
        private SceneItemRendererManager manager;
        private string assetName;
        private string assetNameWeapon;
        /// <summary>
        /// These three indices are written by ChangeWeapon and read later by OnWeaponLoadItemDone
        /// to build the skin path.
        /// </summary>
        private int weaponSkinIndex;
        private int weaponIndex;
        private int pathIndex;
        /// <summary>
        /// The one live weapon clone; each finished weapon load destroys it before making a new
        /// one.
        /// </summary>
        private GameObject weaponGo;
        /// <summary>
        /// The bone the weapon is parented to; while it is null, finished weapon loads are ignored.
        /// </summary>
        private Transform weaponGoBone;

        public SceneItemRenderer()
        {
        }

        public void Init(string assetName, Transform boneItem, SceneItemRendererManager manager)
        {
            this.manager = manager;
            this.assetName = assetName;
            // The weapon asset name starts equal to the model asset name.
            assetNameWeapon = assetName;
            weaponGoBone = boneItem;
        }

        /// <summary>
        /// weaponList is used only for the bounds check, so with 3 entries a weaponIndex of 3 does
        /// nothing; the loaded asset comes from assetName and weaponIndex.
        /// </summary>
        public void ChangeWeapon(List<BoneItemComponent> weaponList, int pathIndex, int weaponIndex, int skinIndex)
        {
            // Out-of-range or null weapon lists are ignored, leaving the current weapon.
            if (CheckHasBoneItemComponent(weaponList, weaponIndex))
            {
                weaponSkinIndex = skinIndex;
                this.weaponIndex = weaponIndex;
                this.pathIndex = pathIndex;

                string assetPath = string.Empty;

                // pathIndex picks one of three weapon folders; any other value leaves the path
                // empty.
                if (pathIndex == 1)
                {
                    assetPath = FileUtility.GetModelWeapon01AssetPath(assetName, weaponIndex);
                }
                else if (pathIndex == 2)
                {
                    assetPath = FileUtility.GetModelWeapon02AssetPath(assetName, weaponIndex);
                }
                else if (pathIndex == 3)
                {
                    assetPath = FileUtility.GetModelWeapon03AssetPath(assetName, weaponIndex);
                }

                // Main role weapons stay cached forever; everything else unloads on scene change.
                CacheType cacheType = CacheType.FOREVER_EXIST;
                if (manager.sceneItem.GetItemType() != EntityType.MAIN_ROLE)
                {
                    cacheType = CacheType.UNLOAD_ON_SCENE_CHANGE;
                }
                // No weapon changes here; the old weapon stays attached until the callback runs.
                global::Core.Manager.ISingleton<global::Core.Manager.CacheManager>.Instance.LoadAsset(assetPath, 2, AssetType.BONEITEM_ASSET_BUNDLE, cacheType, OnWeaponLoadItemDone);
            }
        }

        void OnWeaponLoadItemDone(LoadData data)
        {
            if (weaponGoBone != null && data != null)
            {
                // A result that is not a BoneItemComponent leaves the current weapon as it is.
                BoneItemComponent boneItemComponent = data.data as BoneItemComponent;
                if (boneItemComponent != null)
                {
                    // Replaces the previous weapon instance immediately, so only one weapon stays
                    // attached.
                    if (weaponGo != null)
                    {
                        GameObject.DestroyImmediate(weaponGo);
                    }
                    // The clone, not the cached asset, is changed and parented below.
                    weaponGo = GameObject.Instantiate(boneItemComponent.gameObject) as GameObject;
                    // Every child rotation is reset before attaching so the weapon aligns to the
                    // bone.
                    foreach (Transform ts in weaponGo.GetComponentsInChildren<Transform>())
                    {
                        ts.localRotation = Quaternion.identity;
                    }
                    UIUtility.AddChild(weaponGoBone, weaponGo);
                    weaponGo.transform.localRotation = new Quaternion();

                    if (manager.sceneItem.GetComponent<UIModel>() != null)
                    {
                        // For UI models the weapon moves to layer 9 after 0.1 s, including
                        // children, so a UI camera can draw it.
                        global::Core.Manager.ISingleton<global::Core.Manager.TimerManager>.Instance.Add(0.1f, 1, delegate(object s)
                        {
                            // The weapon may have been replaced or destroyed during the 0.1 s, so
                            // the null check guards the delayed callback, which then acts on
                            // whatever weapon is current.
                            if (weaponGo != null)
                            {
                                weaponGo.gameObject.layer = 9;
                                GlobeUtility.SetAllTransFormLayer(weaponGo.gameObject, weaponGo.gameObject.layer);
                            }
                        }, null);
                    }

                    // A skin loads only when the skin index is within the bundle's skin list.
                    if (CheckHasMaterial(boneItemComponent.skinList, weaponSkinIndex))
                    {
                        // The path uses the same pathIndex branches as ChangeWeapon, plus the skin
                        // index.
                        string assetPath = string.Empty;

                        if (pathIndex == 1)
                        {
                            assetPath = FileUtility.GetModelWeapon01SkinAssetPath(assetName, weaponIndex, weaponSkinIndex);
                        }
                        else if (pathIndex == 2)
                        {
                            assetPath = FileUtility.GetModelWeapon02SkinAssetPath(assetName, weaponIndex, weaponSkinIndex);
                        }
                        else if (pathIndex == 3)
                        {
                            assetPath = FileUtility.GetModelWeapon03SkinAssetPath(assetName, weaponIndex, weaponSkinIndex);
                        }

                        CacheType cacheType = CacheType.FOREVER_EXIST;
                        if (manager.sceneItem.GetItemType() != EntityType.MAIN_ROLE)
                        {
                            cacheType = CacheType.UNLOAD_ON_SCENE_CHANGE;
                        }
                        global::Core.Manager.ISingleton<global::Core.Manager.CacheManager>.Instance.LoadAsset(assetPath, 2, AssetType.MATERIAL_ASSET_BUNDLE, cacheType, OnWeaponSkinLoadDone);
                    }
                }
            }
        }

        void OnWeaponSkinLoadDone(LoadData data)
        {
            if (weaponGo != null)
            {
                // Reads the component from the current clone, so the material goes to the weapon
                // attached now, which may not be the one whose load started this skin load.
                BoneItemComponent boneItemComponent = weaponGo.GetComponent<BoneItemComponent>();
                if (boneItemComponent != null)
                {
                    // Registers the loaded material on all renderers, repeated once for each skin
                    // list entry.
                    for (int i = 0; i < boneItemComponent.skinList.Count; i++)
                    {
                        Material mat = data.data as Material;
                        if (mat != null)
                        {
                            for (int j = 0; j < boneItemComponent.renderers.Count; j++)
                            {
                                // Each of the weapon's renderers is passed to the manager with the
                                // loaded material.
                                manager.RegisterEffectMaterial(boneItemComponent.renderers[j], mat);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// True only for a non-null list with the index in range.
        /// </summary>
        private bool CheckHasBoneItemComponent(List<BoneItemComponent> list, int index)
        {
            if (list == null)
                return false;
            if (index < 0 || index >= list.Count)
                return false;
            return true;
        }
        /// <summary>
        /// Same bounds rule for skin lists: with 2 materials, index 1 passes and index 2 fails.
        /// </summary>
        private bool CheckHasMaterial(List<Material> list, int index)
        {
            if (list == null)
                return false;
            if (index < 0 || index >= list.Count)
                return false;
            return true;
        }
    }
}
