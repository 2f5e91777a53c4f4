using UnityEngine;


/// <summary>
/// 动画类
/// </summary>
public class AnimationUtlity
{
    public AnimationUtlity()
    {

    }

    /// <summary>
    /// 获取一个动画片段的播放时间(长度)
    /// </summary>
    /// <param name="clip">动画片段</param>
    /// <param name="speed">动画速率，对动画长度产生影响</param>
    /// <returns>(单位s)动画时间(长度)</returns>
    public static float GetClipLength(AnimationClip clip, float speed = 1)
    {
        // A null clip gives 0.
        float length = 0;

        if (clip != null)
        {
            // Length is scaled by playback rate: a 2 s clip at speed 2 gives 1 s. A speed of 0
            // gives infinity, and a negative speed gives a negative length.
            length = clip.length / speed;
        }

        return length;
    }
}
