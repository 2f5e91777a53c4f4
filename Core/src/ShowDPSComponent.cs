/*
 * Keeps DPS tracking in DpsMgr on for as long as this component lives, by calling StartJs(true) in
 * Start and StartJs(false) in OnDestroy. On every OnGUI call it reads DpsMgr's dictionary and
 * draws a 256x400 panel listing each entry's total and per-second damage and healing, then shows
 * the real time elapsed since Start.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ShowDPSComponent : MonoBehaviour
{
    private float startTime;
    /// <summary>
    /// Scroll offset kept across OnGUI calls, because BeginScrollView returns the updated position.
    /// </summary>
    Vector2 pointViewPosition = Vector2.zero;
    private void Start()
    {
        DpsMgr.getinstance().StartJs(true);
        startTime = Time.realtimeSinceStartup;

    }
    void OnDestroy()
    {
        DpsMgr.getinstance().StartJs(false);
    }
    void OnGUI()
    {
        //创建一个样式
        GUIStyle wordStyle = new GUIStyle();
        wordStyle.normal.background = null;   //设置背景填充
        wordStyle.normal.textColor = new Color(0f, 1f, 0f);   //设置字体颜色
        wordStyle.fontSize = 16;   //字体大小

        // The box is the first auto-layout element, so it sits at the screen's top-left as a
        // backdrop for the area drawn over the same rect.
        GUILayout.Box(string.Empty, GUILayout.Width(256), GUILayout.Height(400));
        GUILayout.BeginArea(new Rect(0, 0, 256, 400));
        GUILayout.Label("输出统计:", wordStyle);
        GUILayout.BeginVertical(GUILayout.MinHeight(350));
        pointViewPosition = GUILayout.BeginScrollView(pointViewPosition);
        Dictionary<long, DpsData> inData = DpsMgr.getinstance().getData();
        foreach (KeyValuePair<long, DpsData> item in inData)
        {
            GUILayout.Label(item.Value.name + ":", wordStyle);
            GUILayout.BeginHorizontal();
            GUILayout.Label("总伤害:" + ChangeValue(item.Value.allhurt), wordStyle);
            GUILayout.Label("秒伤害:" + ChangeValue(item.Value.shurt), wordStyle);
            GUILayout.EndHorizontal();
            
            GUILayout.BeginHorizontal();
            GUILayout.Label("总治疗:" + ChangeValue(item.Value.allcure), wordStyle);
            GUILayout.Label("秒治疗:" + ChangeValue(item.Value.scure), wordStyle);
            GUILayout.EndHorizontal();
            GUILayout.Space(10);
        }
        GUILayout.EndScrollView();
        GUILayout.EndVertical();
        // Elapsed seconds are truncated to int; 3725.8 s shows as 1:2:5 without zero padding.
        TimeSpan timeSpan = new TimeSpan(0, 0, (int)(Time.realtimeSinceStartup - startTime));
        GUILayout.Label("计时:" + timeSpan.Hours + ":" + timeSpan.Minutes + ":" + timeSpan.Seconds, wordStyle);

        GUILayout.EndArea();
    }
    string ChangeValue(float num)
    {
        // Values above 100000 show in units of 万, truncated: 123456 gives 12万, while exactly
        // 100000 prints as 100000.
        if (num > 100000)
        {
            return (int)(num / 10000) + "万";
        }
        else
        {
            return ((int)num) + "";
        }
    }
}
