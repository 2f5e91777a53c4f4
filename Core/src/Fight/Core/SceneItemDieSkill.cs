/*
 * Plays a death skill for a scene item. The constructor asks EntityManager for a departure-skill
 * entity owned by the item, passing ItemCreatedHandler as the creation callback. That handler
 * places the new entity at the item's root mount point, moves it under the effect root, scales it
 * and plays the skill. When the skill finishes, SkillDoneHandler reports back through doneHandler
 * and removes the entity.
 */
using UnityEngine;

namespace Fight.Core
{
    public class SceneItemDieSkill
    {
        private System.Action<SceneItemDieSkill> doneHandler;
        private SkillData itemVo;
        private Entity targetItem;

        public SceneItemDieSkill(Entity sceneItem, SkillData vo, System.Action<SceneItemDieSkill> doneHandler)
        {
            itemVo = vo;
            this.doneHandler = doneHandler;
            targetItem = sceneItem;
            EntityData entityData = new EntityData();
            entityData.type = EntityType.DEPARTURE_SKILL;
            entityData.ownerId = sceneItem.GID;
            // The returned entity is not used; setup continues in ItemCreatedHandler.
            Entity entity = global::Core.Manager.ISingleton<EntityManager>.Instance.CreateEntity(entityData, CacheType.UNLOAD_ON_SCENE_CHANGE, "Model_SkillDeparture", ItemCreatedHandler, null);

        }

        private void ItemCreatedHandler(Entity departureItem, object param)
        {
            departureItem.isUpdatePosition = false;
            departureItem.owner = targetItem.owner;
            MountPoint mountType = MountPoint.Root;
            Transform parentClip = Bones.GetMountPoint(targetItem, mountType);
            Transform clipItem = departureItem.transform;
            UIUtility.AddChild(parentClip, clipItem);
            clipItem.localPosition = Vector3.zero;
            clipItem.localRotation = Quaternion.Euler(0, 0, 0);
            // Assigning Transform.parent keeps the world position, so the effect stays where the
            // mount point put it while no longer following the item.
            clipItem.parent = global::Core.Manager.ISingleton<EntityManager>.Instance.GetEffectRoot();
            // Scale is set after reparenting, so it is relative to the effect root. An item scale
            // of 2 gives (2,2,2).
            clipItem.localScale = Vector3.one * targetItem.Scale;
            departureItem.PlaySkill(itemVo.id, null, SkillDoneHandler, false, true, 0);
        }

        private void SkillDoneHandler(Entity departureItem, SkillData skillItemVo)
        {
            if (doneHandler != null)
            {
                // The owner is told first, and only then is the entity removed.
                doneHandler(this);
            }
            global::Core.Manager.ISingleton<EntityManager>.Instance.RemoveEntity(departureItem.GID);
        }
    }
}
