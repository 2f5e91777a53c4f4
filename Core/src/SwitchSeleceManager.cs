/*
 * Picks an attack target by gathering the entity's enemies and the entities returned by
 * GetCanPkEntities, then filtering, sorting and indexing them. A candidate stays only if it is
 * within searchdis of the main role on the XZ plane and is not the current selection unless
 * isOneMonster is set. It must also match MissionTargetType and, when it has a model object, be
 * alive, visible and active. farBest and farBestChange persist between calls, so repeated calls
 * step back and forth through the farthest-first list.
 */
using System;
using Fight.Core;
using UnityEngine;
using System.Collections.Generic;
using Core.Manager;


public class SwitchSeleceManager : ISingleton<SwitchSeleceManager>
{
    public List<int> MissionTargetType=new List<int>();

    public Entity curSelTarget;

    /// <summary>
    /// Sorts checkList in place by XZ distance from item, farthest first, and returns the entry at
    /// index dangqin. An empty list or an index outside 0 to Count-1 gives null.
    /// </summary>
    private Entity GetTargetDistancefarthest(Entity item,List<Entity> checkList,int dangqin=0)
    {
        if (checkList.Count > 0 && (dangqin>=0&&dangqin<=checkList.Count-1))
        {
            for (int i = 0; i < checkList.Count; i++)
            {
                var itemI = checkList[i];
                float itemFloat = Vector3DistExt.DistanceXZ(itemI , item);
                
                // Each swap moves the farther entry into slot i and raises itemFloat, so after the
                // inner loop slot i holds the farthest of the remaining entries.
                for (int j = i; j < checkList.Count; j++)
                {
                    var itemj = checkList[j];
                    float itemjFloat = Vector3DistExt.DistanceXZ(itemj , item);
                    if (itemFloat < itemjFloat)
                    {
                        itemFloat = itemjFloat;
                        var temp = checkList[i];
                        checkList[i] = checkList[j];
                        checkList[j] = temp;
                    }
                }
            }

            return checkList[dangqin];
        }

        return null;

    }


    public int farBest;
    public bool farBestChange;
    public bool isOneMonster;
    public Entity  GetCanAttackTarforFar(Entity item, float searchdis = 0f, int dangqin = 0)
    {
        List<Entity> ls = new List<Entity>();
        ls = ISingleton<EntityManager>.Instance.GetEntitiesByAllyType(item, AllyType.Enemy);

        Vector3 temp = item.GetPosition();
        
        List<Entity> playerLs = new List<Entity>();
        playerLs = ISingleton<EntityManager>.Instance.GetCanPkEntities(item);
        if (playerLs != null)
        {
            for (int i = 0; i < playerLs.Count; i++)
            {
                Entity player_item = playerLs[i];
                ls.Add(player_item);
            }
        }

        if (ls.Count > 0)
        {
            for (int i = ls.Count - 1; i >= 0; i--)
            {
                Entity entity = ls[i];
                if(entity!=null)
                    if (!IsInArea(entity, searchdis))
                    {
                        ls.Remove(entity);
                        //不在索敌区
                    }
            }

            for (int i = ls.Count - 1; i >= 0; i--)
            {
                var tar = ls[i];
                if(tar!=null)
                if (!CheckAttackTarType(tar))
                {
                    ls.Remove(tar);
                }
            }
            
            for (int i = ls.Count - 1; i >= 0; i--)
            {
                Entity entity = ls[i];
                if(entity!=null)
                if (entity.ModelGameObject != null)
                {
                    // Entities without a model object skip this check and stay in the list.
                    if (entity.IsDead() || !entity.visible || !entity.ModelGameObject.gameObject.activeSelf)
                    {
                        ls.Remove(entity);
                    }
                }
            }

               

        }


       
        
        // The index bounces between the ends of the list. With three targets and farBest starting
        // at 0, successive calls pick 0, 1, 2, 1, 0, 1, 2 while the count stays at three.
        if (ls.Count - 1 <= farBest)
        {
            farBestChange = true;
            // This also clamps the index when the list shrinks. An empty list sets it to -1, and a
            // negative index makes the lookup return null.
            farBest = ls.Count - 1;

        }
        else if (farBest <= 0)
        {
            farBestChange = false;
        }

        dangqin = farBest;

        if (farBestChange)
        {
            farBest -= 1;
        }
        else
        {
            farBest += 1;
        }
        var entityaa=GetTargetDistancefarthest(item, ls ,dangqin);
        
        return entityaa;
    }

    private bool IsInArea(Entity target, float searchdis)
    {
       
        Entity mainItem = ISingleton<EntityManager>.Instance.mainRole;
        

        // Distance is measured from the main role, not from the entity passed to
        // GetCanAttackTarforFar.
        float tempDis = Vector3DistExt.DistanceXZ(target, mainItem);

        if (curSelTarget != null)
        {
            // The current selection is excluded unless isOneMonster is set, so repeated searches
            // move to another target.
            if (isOneMonster == false)
            {
                if (target == curSelTarget)
                {
                    return false;
                }
            }
        }

        if (tempDis > searchdis)
        {
             return false;
            
        }
       return true;
    }
    
    
    public bool CheckAttackTarType(Entity target)
    {
        var d = MissionTargetType;
        if(d.Count<=0)
        {
           return true;
        }
        for (int i = 0; i < d.Count; i++)
        {
            if (target.GetItemVo().modelId == d[i])
            {
                return true;
            }
        }
        return false;
    }
}
