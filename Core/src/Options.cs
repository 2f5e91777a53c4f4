using System;
using UnityEngine;

/// <summary>
/// Reads player settings from PlayerPrefs. A setting never saved reads as the effect quality
/// High, the only default there is.
/// </summary>
public class Options
{
    public static readonly Options Instance = new Options();

    public T Get<T>(Option option)
    {
        return (T)Convert.ChangeType(PlayerPrefs.GetInt(option.ToString(), (int)EffectQuality.High), typeof(T));
    }
}
