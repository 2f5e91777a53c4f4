/*
 * Draws a ground guide from the main role toward a configured point: a row of pooled arrow clones
 * plus a goal marker. Init subscribes OnMoving and OnMoveFinish to two commands, loads the arrow
 * and goal templates, and creates a parent object under the scene root together with a pool that
 * clones the arrow. InitMoveEffect loads an area row, converts it to world units and draws. After
 * that, OnMoving redraws on every move until HideEffect clears mIsShowEffect. OnMoveFinish may
 * reset the current mission id and reports the main role's position to the server. Clear undoes
 * the subscriptions and destroys both templates.
 */
using UnityEngine;
using System;
using static DBTables;
using Fight.Core;

namespace Core.Manager
{
    public class PathfindingEffectManager : Core.Manager.ISingleton<PathfindingEffectManager>
    {


        CommandManager commander;
        private bool mIsShowEffect;

        private GameObject mEffect;
        private GameObject mPointEffect;
        private GameObject mSideEffect;
        private GameObject mCircleEffect;
        private Pool mPoolCache;
        private GameObject mParentObj;

        /// <summary>
        /// Guide point on the ground plane; mPointY holds the world Z coordinate, as the Vector3
        /// calls show.
        /// </summary>
        private float mPointX;
        private float mPointY;

        /// <summary>
        /// Area values from the config row, set by InitMoveEffect after division by 100.
        /// </summary>
        private float mFinishX;
        private float mFinishZ;
        private float mWide;
        private float mHigh;
        private float mRadius;
        private float mAngleY;

        private int mType;

        /// <summary>
        /// Ids returned by AddListener, kept so Clear can remove exactly these listeners.
        /// </summary>
        int movingId;
        int moveFinishid;

        public void Init()
        {
            commander = ISingleton<CommandManager>.Instance;
            movingId = commander.AddListener("c262", OnMoving);
            moveFinishid = commander.AddListener("c263", OnMoveFinish);

            // mEffect stays null until this callback runs, and UpdateMoveEffect returns early
            // while either template is null; the template itself stays hidden and is only cloned.
            EffectManager.CreateEffect("fx_ui_arrow_001", CacheType.UNLOAD_ON_SCENE_CHANGE, (obj, p) =>
            {
                mEffect = obj;
                UIUtility.SetActive(mEffect, false);
            });

            EffectManager.CreateEffect("fx_ui_goal_yellow", CacheType.UNLOAD_ON_SCENE_CHANGE, (obj, p) =>
            {
                mPointEffect = obj;
                UIUtility.SetActive(mPointEffect, false);
            });

            // The parent is created once and then reused by later Init calls.
            if(mParentObj == null)
            {
                mParentObj = new GameObject("PathfindingEffect");
                UIUtility.AddChild(SceneRoot.Instance.gameObject,mParentObj);
            }

            if (mPoolCache == null)
            {
                // The pool uses CreateEffect as its factory, so new arrows are clones of mEffect
                // parented under mParentObj.
                mPoolCache = new Pool(CreateEffect);
            }
        }

        public void Update()
        {
        }

        public void Clear()
        {
            // commander is only set by Init, so Clear before Init does nothing.
            if (commander == null)
                return;
            commander.RemoveListener(movingId);
            commander.RemoveListener(moveFinishid);

            if (mEffect != null)
            {
                // allowDestroyingAssets is true, so the template object is destroyed even when it
                // counts as an asset.
                UnityEngine.Object.DestroyImmediate(mEffect, true);
            }

            if (mPointEffect != null)
            {
                UnityEngine.Object.DestroyImmediate(mPointEffect, true);
            }
        }

        public void InitMoveEffect(int guid)
        {
            moveArea area = ISingleton<ConfigManager>.Instance.CReadItem<moveArea>("moveArea", "areaId", guid);
            // With no row for this id, the previous target and display state are left as they
            // were.
            if (area == null)
                return;

            string[] point = area.guidePoint.Split(',');
            // Config values are in hundredths, so "1250,-300" gives 12.5 and -3.
            mPointX = float.Parse(point[0]) / 100;
            mPointY = float.Parse(point[1]) / 100;

            string[] finish = area.centralPoint.Split(',');
            mFinishX = float.Parse(finish[0]) / 100;
            mFinishZ = float.Parse(finish[1]) / 100;

            string[] cubeSize = area.cubeSize.Split(',');
            mWide = float.Parse(cubeSize[0]) / 100;
            mHigh = float.Parse(cubeSize[1]) / 100;

            mAngleY = float.Parse(area.cubeAngle) / 100;

            // Dividing by 100f gives a fractional result, for example 250 becomes 2.5.
            mRadius = area.radius/100f ;

            mType = area.areaType;

            mIsShowEffect = true;

            UIUtility.SetActive(mParentObj,true);
            // The goal marker is hidden first because UpdateMoveEffect positions it only when it
            // is inactive, and that is what moves it to the new target.
            UIUtility.SetActive(mPointEffect, false);


            UpdateMoveEffect();

        }

       public void UpdateMoveEffect()
        {
            if (ISingleton<EntityManager>.Instance.mainRole == null)
            {
                return;
            }

            if (mPointEffect == null || mEffect == null)
            {
                return;
            }

            // Deactivates every existing arrow and hands it back to the pool before a new row is
            // laid.
            for (int i = 0; i < mParentObj.transform.childCount; i++)
            {
                UIUtility.SetActive(mParentObj.transform.GetChild(i).gameObject, false);
                mPoolCache.Recycle(mParentObj.transform.GetChild(i).gameObject);
            }


            Vector3 pos = SceneRoot.GetInstance().GetPointOnGround(new Vector3(mPointX, 0, mPointY));
            Vector3 finish = SceneRoot.GetInstance().GetPointOnGround(new Vector3(mFinishX, 0, mFinishZ));

            LuaPosition mainRolePos = SceneRoot.GetInstance().GetMainRolePosition();


            // During later redraws the marker is already active, so it stays where it was first
            // placed, 0.2 above the ground.
            if (!mPointEffect.activeSelf)
            {
                UIUtility.SetActive(mPointEffect, true);
                mPointEffect.transform.position = new Vector3(pos.x, pos.y + 0.2f, pos.z);

            }

            // One arrow per started unit of horizontal distance: 4.3 units gives 5 arrows with
            // steps of 0.86. At distance 0, count is 0, the offsets are NaN, and the loop draws
            // nothing.
            float count = Mathf.Ceil(Vector3.Distance(new Vector3(mainRolePos.x, 0, mainRolePos.z), new Vector3(mPointX, 0, mPointY)));
            
            float offsetX = (mPointX - mainRolePos.x) / count;
            float offsetY = (mPointY - mainRolePos.z) / count;

            // Arrow i sits at the role position plus i steps, so the first arrow is at the role
            // and the last one is one step short of the target.
            for (int i = 0; i < count; i++)
            {
                object item = mPoolCache.GetItem();

                GameObject effect = item as GameObject;
                UIUtility.SetActive(effect,true);

                Vector3 tpos = SceneRoot.GetInstance().GetPointOnGround(new Vector3(mainRolePos.x +i*offsetX,0,mainRolePos.z + i*offsetY));
                tpos += new Vector3(0, 0.1f, 0);
                effect.transform.localPosition = tpos;
                // Each arrow faces the next arrow's ground point, and the last one faces the goal.
                // Resetting the X and Z angles keeps only the yaw, so arrows lie flat on slopes.
                if (i+1 < count)
                {
                    Vector3 npos = SceneRoot.GetInstance().GetPointOnGround(new Vector3((mainRolePos.x + (i * offsetX + offsetX)), 0, mainRolePos.z + (i * offsetY + offsetY)));
                    effect.transform.LookAt(npos);
                    effect.transform.localEulerAngles = new Vector3(0, effect.transform.localEulerAngles.y, 0);
                }
                else
                {
                    effect.transform.LookAt(pos);
                    effect.transform.localEulerAngles = new Vector3(0, effect.transform.localEulerAngles.y, 0);

                }
            }

        }

       public void HideEffect()
        {
            // Clearing the flag stops OnMoving from redrawing until InitMoveEffect runs again.
            mIsShowEffect = false;
            UIUtility.SetActive(mParentObj, false);
            UIUtility.SetActive(mPointEffect, false);
            UIUtility.SetActive(mSideEffect, false);
            UIUtility.SetActive(mCircleEffect, false);
        }

        private void OnMoving(CommandData data)
        {
            if (!mIsShowEffect)
                return;
            UpdateMoveEffect();
        }

        private void OnMoveFinish(CommandData data)
        {
            // 到达寻路地图点以后，结束任务砍怪
            if (!ISingleton<MissionAutoManager>.Instance.IsMissionAttackMonster(
                Core.Manager.ISingleton<Core.Manager.MissionAutoManager>.Instance.curDoingMissionId) ||
                Core.Manager.ISingleton<Core.Manager.MissionAutoManager>.Instance.IsAttackMissionBreak)
            {

                // The current mission id is cleared when that mission is not a monster-attack
                // mission, or when the attack was broken off.
                Core.Manager.ISingleton<Core.Manager.MissionAutoManager>.Instance.curDoingMissionId = 0;
            }

            if (ISingleton<EntityManager>.Instance.mainRole != null)
            {
                PBMessage.Scene_move_request request = new PBMessage.Scene_move_request();

                PBMessage.SceneSpriteMove info = new PBMessage.SceneSpriteMove();
                // Position is sent in hundredths and truncated, so x 12.345 is sent as 1234. The
                // facing is the yaw in whole degrees.
                info.x = (int)(ISingleton<EntityManager>.Instance.mainRole.Position.x * 100);
                info.y = (int)(ISingleton<EntityManager>.Instance.mainRole.Position.z * 100);
                info.face = (int)(ISingleton<EntityManager>.Instance.mainRole.transform.eulerAngles.y);
                info.id = ISingleton<EntityManager>.Instance.mainRole.GID;
                info.moveing = 0;  
                request.infos = info;

                ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Scene_move, request, string.Empty, true);
            }
            

        }
        /// <summary>
        /// This is the pool factory; its argument is ignored.
        /// </summary>
        public GameObject CreateEffect(object obj)
        {
            GameObject effect = UnityEngine.Object.Instantiate(mEffect) as GameObject;
            effect.transform.SetParent(mParentObj.transform);
            return effect;
        }

    }

}
