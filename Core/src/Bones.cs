/*
 * Maps a MountPoint to a Transform on an entity, mostly by looking up a child by bone name under
 * the entity. Lookup errors are caught and logged. A case that yields nothing falls back to the
 * entity's own transform.
 */
using UnityEngine;
using Fight.Core;
using System;


public class Bones
{	
    public static Transform GetMountPoint(Entity target, MountPoint mountPoint)
    {
        Transform tran =null;
        
        try
        {
            switch (mountPoint)
            {
                case MountPoint.Head:
                    tran = UIUtility.FindChild(target.transform, "Bip001 Head");
                    break;
                case MountPoint.Chest:
                    tran = UIUtility.FindChild(target.transform, "Chest");                    
		            break;
                case MountPoint.Top:
                    tran = UIUtility.FindChild(target.transform, "Top");
                    if (tran == null)
                    {
                        // A missing Top point is created as a new GameObject rather than falling
                        // back to the root.
                        tran = (new GameObject("Top")).transform;
                    }

                    //每次将它挂在角色身上，万一被别人搞走了
                    if (target.ModelGameObject != null)
                    {
                        tran.transform.parent = target.ModelGameObject.transform;
                        tran.transform.localScale = Vector3.one;
                        tran.transform.localEulerAngles = Vector3.zero;
                        // Top sits BodyHeight + 0.4 above the model origin, with unit scale and no
                        // rotation relative to the model. For example, a BodyHeight of 1.8 puts it
                        // at 2.2.
                        tran.transform.localPosition = Vector3.up * (target.BodyHeight + 0.4f);
                    }
                    
                    break;
		        case MountPoint.Left_hand:
                    tran = UIUtility.FindChild(target.transform, "Bip001 L Hand");
			        break;
		        case MountPoint.Right_hand:
                    tran = UIUtility.FindChild(target.transform, "Bip001 R Hand");
			        break;
		        case MountPoint.Left_foot:
                    tran = UIUtility.FindChild(target.transform, "Bip001 L Foot");
			        break;
		        case MountPoint.Right_foot:
                    tran = UIUtility.FindChild(target.transform, "Bip001 R Foot");
			        break;
		        case MountPoint.Weapon01:
                    tran = UIUtility.FindChild(target.transform, "Weapon01");
                    // A weapon bone cached on the model takes precedence over the one found by
                    // name.
                    if (target.model.boneWeapon01 != null)
                        tran = target.model.boneWeapon01;
			        break;
		        case MountPoint.Weapon02:
                    tran = UIUtility.FindChild(target.transform, "Weapon02");
                    if (target.model.boneWeapon02 != null)
                    tran = target.model.boneWeapon02;
			        break;
		        case MountPoint.Weapon03:
                    tran = UIUtility.FindChild(target.transform, "Weapon03");
                    if (target.model != null && target.model.boneWeapon03 != null)
                    tran = target.model.boneWeapon03;
			        break;
                case MountPoint.Camera:
                    // Camera uses Camera.main, so the target entity plays no part in this case.
                    tran = Camera.main.transform;
                    break;
                case MountPoint.Root:
                default:
                    tran = target.transform;
                    break;
            }
            
        }
        catch (System.Exception ex)
        {
            // Exceptions are only logged. tran keeps any value set before the throw, and the null
            // fallback below still applies.
            Debug.Log(ex.ToString());
        }


        if (tran == null)
        {
            tran = target.transform;
        }

        return tran;

    }   
}
