  /*
   * Category-filtered logging over Unity's Debug. Each message carries a bit mask from
   * DebugProPriority and is printed only if at least one of its category bits is set and that
   * category's static switch in DebugPro is on. All four switches start on.
   */
  using Core;
using System; 
  
public class DebugProPriority 
{ 
    /// <summary>
    /// Single-bit flags 1, 2, 4 and 8, so they can be ORed into one priority mask.
    /// </summary>
    public static int SYSTEM = 1 << 0; 
    public static int NORMAL = 1 << 1; 
    public static int UI = 1 << 2; 
    public static int SCENE = 1 << 3; 
} 
public class DebugPro
{ 
    public static bool SYSTEM = true; 
    public static bool NORMAL = true; 
    public static bool UI = true; 
    public static bool SCENE = true; 
    /// <summary>
    /// Replaces all four switches from one mask: 5 (SYSTEM|UI) turns SYSTEM and UI on and NORMAL
    /// and SCENE off.
    /// </summary>
    public static void SetValiePriority(int priority) 
    {
        SYSTEM = ((priority & DebugProPriority.SYSTEM) == DebugProPriority.SYSTEM);  
        NORMAL = ((priority & DebugProPriority.NORMAL) == DebugProPriority.NORMAL); 
        UI = ((priority & DebugProPriority.UI) == DebugProPriority.UI);
        SCENE = ((priority & DebugProPriority.SCENE) == DebugProPriority.SCENE);  
    } 
    /// <summary>
    /// True if any category in priority is switched on. A message tagged 6 (NORMAL|UI) prints while
    /// UI is on, even if NORMAL is off; priority 0 never prints.
    /// </summary>
    private static bool CheckEnable(int priority) 
    { 
        return ((priority & DebugProPriority.SYSTEM) == DebugProPriority.SYSTEM && SYSTEM) ||
            ((priority & DebugProPriority.NORMAL) == DebugProPriority.NORMAL && NORMAL) || 
            ((priority & DebugProPriority.SCENE) == DebugProPriority.SCENE && SCENE) || 
            ((priority & DebugProPriority.UI) == DebugProPriority.UI && UI); 
    } 
    public static void Log(int priority, object message)
    {
        if (CheckEnable(priority) == true)
        { 
            UnityEngine.Debug.Log(message); 
        } 
    } 
    public static void LogError(int priority, object message) 
    { 
        if (CheckEnable(priority) == true) 
        { 
            UnityEngine.Debug.LogError(message); 
        } 
    } 
    public static void LogWarning(int priority, object message) 
    { 
        if (CheckEnable(priority) == true) 
        { 
            UnityEngine.Debug.LogWarning(message); 
        } 
    } 
    public static void LogException(int priority, Exception message) 
    { 
        if (CheckEnable(priority) == true)
        { 
            UnityEngine.Debug.LogException(message); 
        } 
    } 
} 
