/*
 * Tracks loading progress for the loading screen. LoadData initialises the config database, resets
 * the counter and slider, and copies atlases, only logging any exception. Each UpdateLoad adds to
 * the counter; once the total reaches 10, it resets the counter and hides the loading screen.
 */
using Core.Manager;
using UnityEngine;
using Fight.Core;
using System;

namespace Fight.Core
{
    public class ResourceLoadManager : ISingleton<ResourceLoadManager>
    {
        public int resourceload = 0;

        public enum ResType
        {
            RESTYPE_SKILLDATA = 1,
            RESTYPE_STORY = 2,
        }

        public void LoadData()
        {
            ConfigManager.Instance.CInitDB();
            resourceload = 0;
            UpdateLoading.Instance.ResetSliderValue(0);
            UpdateLoading.Instance.Tips("正在初始化游戏资源");
            try
            {
                SceneRoot.Instance.CopyAtlas();
            }
            catch (Exception e)
            {
                Debug.Log(e.Message);
            }
        }

        public void UpdateLoad(int value)
        {
            resourceload += value;
            UpdateLoading.SetSliderValue(resourceload);
            if (resourceload >= 10)
            {
                resourceload = 0;
                UpdateLoading.Instance.SetActive(false); // 进入游戏
            }
        }

        public void UpdateLoad(ResType type)
        {
            // Each type adds its enum value, so STORY counts 2 and SKILLDATA counts 1; five STORY
            // calls reach 10.
            UpdateLoad((int)type);
        }
    }
}
