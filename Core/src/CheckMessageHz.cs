/*
 * Tallies how often and how many bytes each message code is sent or received, and shows four
 * top-20 boards plus an elapsed timer on screen. Start builds the collections and subscribes to
 * the "AddMessage" command; each command payload updates the totals and rebuilds all four ranked
 * lists. OnGUI only reads those lists each frame. OnDestroy unsubscribes and sets isStart false so
 * later calls are ignored.
 */
using Core.Manager;
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 消息总表
/// </summary>
class MessageDataHz
{
    public int messageCode;//消息号
    public int messageJs;//计数
    public int messageSize;//大小
    public bool isSend = true;//发送还是接收
    public MessageDataHz() { }
    public MessageDataHz(int code, int size, bool isSend)
    {
        messageCode = code;
        messageSize = size;
        this.isSend = isSend;
        // The constructor stands for the first occurrence, so the count starts at 1 and the size
        // at that message's bytes.
        messageJs++;
    }
    public void AddMessage(int size)
    {
        messageSize += size;
        messageJs++;
    }
}
/// <summary>
/// 消息频率检测界面
/// </summary>
public class CheckMessageHz : MonoBehaviour
{
    /// <summary>
    /// Keyed by code, with received codes negated, so a code that is both sent and received keeps
    /// two separate entries.
    /// </summary>
    Dictionary<int, MessageDataHz> totalDatas;//总数据
    List<MessageDataHz> sendMessageDatas;//发送数据
    List<MessageDataHz> receiveMessageDatas;//接收数据
    /// <summary>
    /// The lists marked 2 hold the same entries ranked by total bytes instead of by count.
    /// </summary>
    List<MessageDataHz> sendMessageDatas2;//发送数据2
    List<MessageDataHz> receiveMessageDatas2;//接收数据2

    private Vector2 pointViewPosition = Vector2.zero;

    private float startTime;
    private bool isStart;
    void Start()
    {
        isStart = true;
        // Real time is used, so the timer keeps running while Time.timeScale is zero.
        startTime = Time.realtimeSinceStartup;
        totalDatas = new Dictionary<int, MessageDataHz>();
        sendMessageDatas = new List<MessageDataHz>();
        receiveMessageDatas = new List<MessageDataHz>();
        sendMessageDatas2 = new List<MessageDataHz>();
        receiveMessageDatas2 = new List<MessageDataHz>();
        CommandManager.Instance.AddListener("AddMessage", (CommandData data) =>
        {
            // Only the payload's code, size and direction are used; its own messageJs is ignored.
            MessageDataHz messageData = (MessageDataHz)data.GetDefaultData();
            this.AddMessage(messageData.messageCode, messageData.messageSize, messageData.isSend);
        });
    }

    void OnDestroy()
    {
        // Clearing isStart makes AddMessage return early for any call that arrives after
        // destruction.
        isStart = false;
        CommandManager.Instance.RemoveListeners("AddMessage");
    }

    void OnGUI()
    {
        GUIStyle titleStyle = new GUIStyle();
        titleStyle.normal.background = null;
        titleStyle.normal.textColor = new Color(1.0f, 0.0f, 0.0f);
        titleStyle.fontSize = 18;
        GUIStyle countStyle = new GUIStyle();
        countStyle.normal.background = null;
        countStyle.normal.textColor = new Color(0.0f, 1.0f, 0.0f);
        countStyle.fontSize = 16;

        // The empty box only draws a 400x400 background; the area opened next sits on top of it at
        // the screen origin.
        GUILayout.Box(string.Empty, GUILayout.Width(400), GUILayout.Height(400));
        GUILayout.BeginArea(new Rect(0, 0, 400, 400));
        GUILayout.BeginVertical(GUILayout.MinHeight(350f));
        pointViewPosition = GUILayout.BeginScrollView(pointViewPosition);

        GUILayout.Label("发送频率榜:", titleStyle);
        for (int i = 0; i < sendMessageDatas.Count; i++)
        {
            GUILayout.Label("发送ID:" + sendMessageDatas[i].messageCode + "     发送次数:" + sendMessageDatas[i].messageJs + "     发送大小:" +
                 sendMessageDatas[i].messageSize, countStyle);
        }
        GUILayout.Space(15);
        GUILayout.Label("接收频率榜:", titleStyle);
        for (int i = 0; i < receiveMessageDatas.Count; i++)
        {
            GUILayout.Label("接收ID:" + receiveMessageDatas[i].messageCode + "     接收次数:" + receiveMessageDatas[i].messageJs + "     接收大小:" +
                 receiveMessageDatas[i].messageSize, countStyle);
        }
        GUILayout.Space(15);
        GUILayout.Label("发送大小榜:", titleStyle);
        for (int i = 0; i < sendMessageDatas2.Count; i++)
        {
            GUILayout.Label("发送ID:" + sendMessageDatas2[i].messageCode + "     发送次数:" + sendMessageDatas2[i].messageJs + "     发送大小:" +
                 sendMessageDatas2[i].messageSize, countStyle);
        }
        GUILayout.Space(15);
        GUILayout.Label("接收大小榜:", titleStyle);
        for (int i = 0; i < receiveMessageDatas2.Count; i++)
        {
            GUILayout.Label("接收ID:" + receiveMessageDatas2[i].messageCode + "     接收次数:" + receiveMessageDatas2[i].messageJs + "     接收大小:" +
                 receiveMessageDatas2[i].messageSize, countStyle);
        }
        GUILayout.EndScrollView();
        GUILayout.EndVertical();
        GUILayout.Space(10);
        // Elapsed seconds are truncated to whole seconds. For example 3725 s shows as 1:2:5, with
        // no zero padding, and Hours drops full days.
        TimeSpan ts = new TimeSpan(0, 0, (int)(Time.realtimeSinceStartup - startTime));
        GUILayout.Label("计时:" + ts.Hours + ":" + ts.Minutes + ":" + ts.Seconds, countStyle);
        GUILayout.EndArea();
    }

    private void AddMessage(int code, int byteSize, bool isSend)
    {
        if (!isStart)
            return;
        // All four boards are rebuilt from the full totals on each message rather than updated in
        // place.
        sendMessageDatas.Clear();
        receiveMessageDatas.Clear();
        sendMessageDatas2.Clear();
        receiveMessageDatas2.Clear();

        if (!isSend)
        {
            // Negating keeps received entries apart from sent ones with the same code, as the key
            // scheme above needs.
            code = -code;
        }
        if (!totalDatas.ContainsKey(code))
        {
            MessageDataHz data = new MessageDataHz(code, byteSize, isSend);
            totalDatas.Add(code, data);
        }
        else
        {
            totalDatas[code].AddMessage(byteSize);
        }
        // Sorts a copy of the values by count, highest first, by exchanging pairs. The cost grows
        // with the square of the number of distinct codes, and this runs on every message.
        MessageDataHz[] datas = new List<MessageDataHz>(totalDatas.Values).ToArray();
        for (int i = 0; i < datas.Length; i++)
        {
            for (int j = (i + 1); j < datas.Length; j++)
            {
                if (datas[i].messageJs < datas[j].messageJs)
                {
                    MessageDataHz temp = datas[j];
                    datas[j] = datas[i];
                    datas[i] = temp;
                }
            }
        }
        // Walks the ranked array and keeps at most 20 entries per direction. It stops early once
        // both lists are full.
        for (int i = 0; i < datas.Length; i++)
        {
            if (datas[i].isSend)
            {
                if (sendMessageDatas.Count < 20)
                    sendMessageDatas.Add(datas[i]);
            }
            else
            {
                if (receiveMessageDatas.Count < 20)
                    receiveMessageDatas.Add(datas[i]);
            }
            if (sendMessageDatas.Count >= 20 && receiveMessageDatas.Count >= 20)
                break;
        }

        // A fresh copy is taken because the previous array is already in count order. This one is
        // ranked by total bytes.
        datas = new List<MessageDataHz>(totalDatas.Values).ToArray();
        for (int i = 0; i < datas.Length; i++)
        {
            for (int j = (i + 1); j < datas.Length; j++)
            {
                if (datas[i].messageSize < datas[j].messageSize)
                {
                    MessageDataHz temp = datas[j];
                    datas[j] = datas[i];
                    datas[i] = temp;
                }
            }
        }
        // Same top-20 split as above, filling the byte-ranked send and receive lists.
        for (int i = 0; i < datas.Length; i++)
        {
            if (datas[i].isSend)
            {
                if (sendMessageDatas2.Count < 20)
                    sendMessageDatas2.Add(datas[i]);
            }
            else
            {
                if (receiveMessageDatas2.Count < 20)
                    receiveMessageDatas2.Add(datas[i]);
            }
            if (sendMessageDatas2.Count >= 20 && receiveMessageDatas2.Count >= 20)
                break;
        }
    }
}
