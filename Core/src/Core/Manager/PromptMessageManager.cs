/*
 * Shows short text prompts on screen, at most three at a time, each fading out after a fixed
 * display time. The constructor builds the fade curve and a pool of PromptMessage objects, then
 * starts a permanent asset-bundle load whose callbacks first store the prompt template and then
 * apply a font to it. ShowPromptMessage takes a pooled message, or reuses the oldest visible one
 * when the limit is reached, clones the template on first use and starts its animation.
 * FixedUpdate advances every visible message and returns finished ones to the pool, renaming the
 * rest by position.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Core.Manager
{
    public class PromptMessageManager : ISingleton<PromptMessageManager>
    {
        /// <summary>
        /// 屏幕同事显示最大提示数目
        /// </summary>
        private const int MAX_SHOW_NUM = 3;

        /// <summary>
        /// Template object cloned for each new message; it stays null until GlobalPanelLoadDone
        /// runs.
        /// </summary>
        GameObject promotItem;
        /// <summary>
        /// One curve shared by every message and read only during the fade-out.
        /// </summary>
        AnimationCurve animCurve;
        
        /// <summary>
        /// Visible messages, oldest first; index 0 is the one taken over when MAX_SHOW_NUM is
        /// reached.
        /// </summary>
        private List<PromptMessage> showList = new List<PromptMessage>();
        private Pool poolCache;

        public PromptMessageManager()
        {
            // Two keys from (0,0) to (1,1), the end key entering with slope 2, so the curve covers
            // the 0 to 1 input range that PromptMessage.FixedUpdate feeds it.
            Keyframe[] keys = new Keyframe[2];
            keys[0] = new Keyframe(0f, 0f);
            keys[0].inTangent = 0f;
            keys[1] = new Keyframe(1f, 1f);
            keys[1].inTangent = 2f;
            animCurve = new AnimationCurve(keys);

            // Finished messages go back here in FixedUpdate and GetItem hands them out again with
            // their messageObj kept, so the clone is made once per pooled message.
            poolCache = new Pool(typeof(PromptMessage));
            poolCache.SetRange(1);
            //加载全局共享内存，check自己加载过没，注意生命周期是永久内存
            CacheManager.Instance.LoadAsset(FileUtility.GetUIPath("GlobalPanel"), 2, AssetType.ASSET_BUNDLE, CacheType.FOREVER_EXIST, GlobalPanelLoadDone);
        }
        public override void Dispose() { }

        /// <summary>
        /// Looks up the sysPrompt row whose id column equals sysPromptID and shows its name field;
        /// an unknown id shows nothing.
        /// </summary>
        public void ShowPromptMessageByID(int sysPromptID)
        {
            DBTables.sysPrompt prompt = ConfigManager.Instance.CReadItem<DBTables.sysPrompt>("sysPrompt", "id", sysPromptID);
            if (prompt != null)
                ShowPromptMessage(prompt.name);
        }

        public void ShowPromptMessage(string text)
        {
            PromptMessage message = null;
            // At the limit the oldest message is pulled off and replayed with the new text instead
            // of taking one from the pool, so no more than MAX_SHOW_NUM show at once.
            if (showList.Count >= MAX_SHOW_NUM)
            {
                message = showList[0];
                showList.RemoveAt(0);
                for (int i = 0; i < showList.Count; i++)
                {
                    showList[i].messageObj.name = i.ToString();
                }
            }
            else
            {
                message = poolCache.GetItem() as PromptMessage;
            }

            // A message's first use clones the template under the shared prompt parent, so the
            // GlobalPanel load must have finished by then.
            if (message.messageObj == null)
            {
                message.messageObj = UIUtility.Clone(promotItem);
                UIUtility.AddChild(Root.AppRoot.GetInstance().promptMessageParent, message.messageObj);
            }

            message.Play(animCurve, text);
            showList.Add(message);
            // The name is the count after Add: a fresh list gives names "1", "2", "3", while after
            // an eviction the remaining two are renamed "0" and "1" and the new one becomes "3".
            int index = showList.Count>0? showList.Count : 1;
            message.messageObj.name = index.ToString();
            UIUtility.ResetGrid(Root.AppRoot.GetInstance().promptMessageParent.gameObject);
            return;
        }

        //加载globalPanel共享资源回调
        void GlobalPanelLoadDone(LoadData data)
        {
            var wrap = data.data as Core.Base.AssetRootObject;
            if (wrap != null)
            {
                // The font bundle is loaded only after the template is stored, because
                // GlobalAssetLoadDone applies the font to promotItem.
                promotItem = wrap.GetItem("PromptItem") as GameObject;
                //通用界面的，在UIUtility那边处理了
                CacheManager.Instance.LoadAsset(FileUtility.GetUIPath("GlobalAsset"), 2, AssetType.ASSET_BUNDLE, CacheType.FOREVER_EXIST, GlobalAssetLoadDone);
            }
        }

        void GlobalAssetLoadDone(LoadData data)
        {
            if (data == null)
                return;
            var wrap = data.data as Core.Base.AssetRootObject;
            if (wrap != null)
            {
                // The UIFont on this prefab is set on the template's labels, so clones made
                // afterwards carry it.
                var font = wrap.GetItem("zh_CN_Black") as GameObject;
                if (font != null )
                    UIUtility.SetUILabelFont(promotItem, font.GetComponent<UIFont>());
            }

        }
        
        public override void FixedUpdate()
        {
            // Walks backwards so RemoveAt does not shift entries still to be visited; each
            // finished message returns to the pool and the rest are renamed 0, 1, … by position.
            for ( int i = showList.Count-1 ;i >= 0 ;--i )
            {
                showList[i].FixedUpdate();
                if (showList[i].IsFinish())
                {
                    poolCache.Recycle(showList[i]);
                    showList.RemoveAt(i);
                    for (int j = 0; j < showList.Count; j++)
                    {
                        showList[j].messageObj.name = j.ToString();
                    }
                }
            }
        }

    }

    /// <summary>
    /// One on-screen prompt that stays fully visible for durationTime seconds and then fades over
    /// fadeOutTime seconds, timed with Time.realtimeSinceStartup so Time.timeScale does not affect
    /// it.
    /// </summary>
    public class PromptMessage
    {
        public GameObject messageObj;
        private AnimationCurve animCurve;
        private UILabel descLab;
        private UIWidget widgetObj;


        private float startTime;
        private float proportionShow;
        /// <summary>
        /// Starts true so a message that was never played, or whose Play returned early, counts as
        /// finished.
        /// </summary>
        private bool isFinish = true;

        //动画时间
        private float durationTime = 2f;

        private float fadeOutTime = 0.5F;

        public PromptMessage()
        {           
        }

        public void Play(AnimationCurve curve, string text)
        {
            // All timing state is reset first; the early returns below leave isFinish true, so the
            // manager recycles the message on its next FixedUpdate.
            isFinish = true;
            startTime = 0f;
            proportionShow = 0f;
            durationTime = 2f;
            fadeOutTime = 0.5F;

            if (curve == null || string.IsNullOrEmpty(text))
                return;

            animCurve = curve;

            if (messageObj == null)
                return;

            UIUtility.SetActive(messageObj, true);
            // The prompt object must have a child named "text" carrying a UILabel.
            var textTrans = messageObj.transform.FindChild("text");
            descLab = textTrans.GetComponent<UILabel>();
            descLab.text = text;
            widgetObj = messageObj.GetComponent<UIWidget>();
            // The three-argument Color sets alpha to 1, restoring full opacity after an earlier
            // fade; it also sets blue to 1.
            widgetObj.color = new Color(widgetObj.color.r, widgetObj.color.g, 1f);
            // With fadeOutTime 0.5 this is 2, so 0 to 0.5 seconds into the fade map to curve
            // inputs 0 to 1.
            proportionShow = 1f / fadeOutTime;
            startTime = Time.realtimeSinceStartup;
            isFinish = false;
            UIUtility.TweenPosition(descLab.gameObject, 0.13F, 0f, -100f,0f,0f);
            UIUtility.PlayTween(descLab.gameObject, true);
        }

        public void FixedUpdate()
        {
            if (messageObj == null)
            {
                isFinish = true;
                return;
            }

            float timeNow = Time.realtimeSinceStartup;
            // Example: played at time 10, nothing changes until 12; at 12.25 the curve input is
            // 0.25 × 2 = 0.5 and alpha becomes 1 minus the curve value; from 12.5 on the message
            // is finished and hidden.
            float deltaTime = timeNow - startTime;
            if (deltaTime >= durationTime)
            {
                deltaTime = deltaTime - durationTime;
                if (deltaTime < fadeOutTime)
                {
                    //表现逻辑
                    if (widgetObj != null)
                    {
                        float scale = animCurve.Evaluate(deltaTime * proportionShow);
                        widgetObj.color = new Color(widgetObj.color.r, widgetObj.color.g, widgetObj.color.b, 1f - 1f * scale);
                    }
                }
                else
                {
                    isFinish = true;
                    UIUtility.SetActive(messageObj, false);
                }
            }
        }

        public bool IsFinish()
        {
            return isFinish;
        }
    }

}
