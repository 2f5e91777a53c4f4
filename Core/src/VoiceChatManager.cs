/*
 * Voice-chat singleton; of its members, only filePath produces a value, a cache path for an .amr
 * recording.
 */
using UnityEngine;
using Core.Manager;
using LuaInterface;

public class VoiceChatManager : ISingleton<VoiceChatManager>
{
    public void InitSDK()
    {
    }

    public void LoginYunVa(string text)
    {
    }

    public void RecordStartRequest()
    {
    }


    public void RecordStopRequest(LuaFunction func)
    {
        string url = null;
        string format = null;
        string strMid = null;
        uint duration = 0;
    }

    public void RecordStartPlayRequest(string path, LuaFunction func)
    {
        
    }

    public void RecordStopPlayRequest()
    {}

    public void SpeechStartRequest(string urlPath, LuaFunction func)
    {
    }


    public void OutYunVa()
    {
    }

    public void ImRecordVolume(object data)
    {
    }
    
    string filePath
    {
         
        get
        {
            return string.Format("{0}/{1}.amr", FileUtility.GetCacheVoicePath(), System.DateTime.Now.ToFileTime());
        }

    }
}
