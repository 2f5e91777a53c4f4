/*
 * Queues reward notices that arrive from Lua and shows them one at a time as floating text prompts
 * that rise and then fade. AddShowList turns a Lua array of name/num tables into queued infos.
 * FixedUpdate releases at most one queued info per half second of real time into a pooled
 * RewardPrompt and ticks every active prompt, recycling each one once it reports finished. The
 * constructor starts loading GlobalPanel, whose callback stores the prompt template in the static
 * promotItem and then chains a GlobalAsset load that sets the template's font. RewardPrompt clones
 * that template when it is constructed, so prompts can only be built after the GlobalPanel load
 * has finished.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace Core.Manager
{
	public class RewardPromptManager : ISingleton<RewardPromptManager>
	{

		private const float intervalTime = 0.5f;

		private List<RewardPrompt> promptList;

		/// <summary>
		/// Pending prompts in arrival order; FixedUpdate removes them first in, first out.
		/// </summary>
		private Queue<RewardPromptInfo> promptInfoList;

		/// <summary>
		/// Template for every prompt, set by GlobalPanelLoadDone and cloned by each new
		/// RewardPrompt; it stays null until that load succeeds.
		/// </summary>
		public static GameObject promotItem = null;

		private Pool poolCache;

		/// <summary>
		/// Real time of the last dequeue. It starts at 0, so the first prompt can show once
		/// realtimeSinceStartup reaches 0.5.
		/// </summary>
		private float beginTime;

		/// <summary>
		/// Shared by every prompt's motion and fade. It runs from (0,0) to (1,1), and the end key
		/// has an in-tangent of 2.
		/// </summary>
		public static AnimationCurve animCurve;

		/// <summary>
		/// Prefix text shown in colour before each item, read once from the language table.
		/// </summary>
		public static string showText;

		public RewardPromptManager()
		{
			animCurve = new AnimationCurve(new Keyframe(0f, 0f)
			{
				inTangent = 0f
			}, new Keyframe(1f, 1f)
			{
				inTangent = 2f
			});
			promptList = new List<RewardPrompt>();
			promptInfoList = new Queue<RewardPromptInfo>();
			poolCache = new Pool(typeof(RewardPrompt));
			poolCache.SetRange(1);
			ISingleton<CacheManager>.Instance.LoadAsset(FileUtility.GetUIPath("GlobalPanel"), 2, AssetType.ASSET_BUNDLE,
				CacheType.FOREVER_EXIST, GlobalPanelLoadDone);
		}

		public void AddShowList(LuaTable list)
		{
			// Reads the prefix lazily on the first call, so the config table must be loaded before
			// any reward is shown.
			if (string.IsNullOrEmpty(showText))
			{
				var language = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.language>("language", "id", "text_huode");
				showText = language.name;
			}
			if (list != null)
			{
				// Lua arrays are 1-based, so i runs from 1 to Count. Each entry needs "name" and
				// "num", and int.Parse throws if num is not integer text.
				for (int i = 1; i < list.Count + 1; ++i)
				{
					var luaTable = list[i] as LuaTable;
					var temp = new RewardPromptInfo();
					temp.itemName = luaTable["name"].ToString();
					temp.itemNum = int.Parse(luaTable["num"].ToString());
					promptInfoList.Enqueue(temp);
				}
			}
		}

		public override void Dispose()
		{
		}

		public override void FixedUpdate()
		{
			// Limits the rate to one new prompt per 0.5 s of real time, which timeScale does not
			// affect. Three queued items start at t, t+0.5 and t+1.0, each rounded up to the next
			// fixed update.
			if (promptInfoList.Count > 0 && Time.realtimeSinceStartup - beginTime >= 0.5f)
			{
				beginTime = Time.realtimeSinceStartup;
				var info = promptInfoList.Dequeue();
				var item = poolCache.GetItem() as RewardPrompt;
				item.Play(info);
				promptList.Add(item);
			}
			// Walks backwards so that RemoveAt does not shift an unvisited prompt into the current
			// index.
			for (int i = promptList.Count - 1; i >= 0; i--)
			{
				promptList[i].Update();
				if (promptList[i].IsFinish())
				{
					poolCache.Recycle(promptList[i]);
					promptList.RemoveAt(i);
				}
			}
		}

		private void GlobalPanelLoadDone(LoadData data)
		{
			var assetRootObject = data.data as Core.Base.AssetRootObject;
			if (assetRootObject != null)
			{
				// The template is only set when the load returns an AssetRootObject, and only then
				// is GlobalAsset requested.
				promotItem = assetRootObject.GetItem("PromptItem") as GameObject;
				ISingleton<CacheManager>.Instance.LoadAsset(FileUtility.GetUIPath("GlobalAsset"), 2,
					AssetType.ASSET_BUNDLE, CacheType.FOREVER_EXIST, GlobalAssetLoadDone);
			}
		}

		private void GlobalAssetLoadDone(LoadData data)
		{
			if (data == null)
			{
				return;
			}
			
			var assetRootObject = data.data as Core.Base.AssetRootObject;
			if (assetRootObject != null)
			{
				// The font is applied to the template itself, so clones made later inherit it.
				var gameObject = assetRootObject.GetItem("zh_CN_Black") as GameObject;
				if (gameObject != null)
				{
					UIUtility.SetUILabelFont(promotItem, gameObject.GetComponent<UIFont>(), null);
				}
			}
		}
	}

	/// <summary>
	/// One floating prompt. Its first phase moves it from y=110 to y=210 along the curve, and its
	/// second phase fades its alpha from 1 toward 0 before hiding it.
	/// </summary>
	public class RewardPrompt
	{

		private GameObject promptObj;

		private GameObject showText;

		private Vector2 beginPos;

		private Vector2 endPos;

		private const float firstTime = 0.8f;

		private float firstStartTime;

		private float firstNum;

		private const float secondTime = 0.7f;

		private float secondStartTime;

		private float secondNum;

		private bool isFinish = true;

		public RewardPrompt()
		{
			// Clones the static template under maxDepthRoot, so it throws if GlobalPanel has not
			// loaded yet.
			promptObj = UIUtility.Clone(RewardPromptManager.promotItem);
			UIUtility.AddChild(Root.AppRoot.GetInstance().maxDepthRoot, promptObj.gameObject);
			showText = promptObj.transform.FindChild("text").gameObject;
			beginPos = new Vector2(0f, 110f);
			endPos = new Vector2(0f, 210f);
			firstNum = 1.25f;
			// The two scale factors change how fast the curve input grows. The first input reaches
			// 1 at 0.64 s (1.25 / 0.8 per second), and the second reaches 1 at 0.49 s into the
			// fade (1.4285715 / 0.7 per second).
			secondNum = 1.4285715f;
		}

		public void Play(RewardPromptInfo info)
		{
			UIUtility.SetActive(promptObj, true);
			// Wraps the prefix in colour tags. A prefix P, name "Gold" and num 5 give
			// "[f9ff62]P[-] Gold x5".
			UIUtility.SetLabelText(showText, "[f9ff62]" + RewardPromptManager.showText + "[-] " + info.itemName + " x" + info.itemNum);
			firstStartTime = Time.realtimeSinceStartup;
			isFinish = false;
			UIUtility.SetAlpha(promptObj, 1f);
			// Resets alpha and position because pooled prompts are reused after an earlier run
			// left them faded and raised.
			promptObj.transform.localPosition = beginPos;
		}

		public void Update()
		{
			float elapsed = Time.realtimeSinceStartup - firstStartTime;
			if (elapsed < firstTime)
			{
				float time = RewardPromptManager.animCurve.Evaluate(elapsed / firstTime * firstNum);
				var vector = (endPos - beginPos) * time;
				promptObj.transform.localPosition = beginPos + vector;
				// Refreshed on every first-phase tick, so the fade timer counts from the last
				// first-phase frame.
				secondStartTime = Time.realtimeSinceStartup;
			}
			else
			{
				float time2 = Time.realtimeSinceStartup - secondStartTime;
				// The fade phase ends once 0.8 s has passed since that start, after which the
				// prompt hides itself and reports finished.
				if (time2 < firstTime)
				{
					float time3 = RewardPromptManager.animCurve.Evaluate(time2 / secondTime * secondNum);
					UIUtility.SetAlpha(promptObj, 1f - 1f * time3);
				}
				else
				{
					isFinish = true;
					UIUtility.SetActive(promptObj, false);
				}
			}
		}

		public bool IsFinish()
		{
			return isFinish;
		}
	}
}
