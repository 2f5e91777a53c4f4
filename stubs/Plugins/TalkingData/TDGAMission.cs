// Stands in for the TalkingData analytics SDK: TDGAMission records each mission's last state and sends nothing.
using System.Collections.Generic;

public class TDGAMission
{
    public static readonly Dictionary<string, string> states = new Dictionary<string, string>();

    public static void OnBegin(string missionId)
    {
        states[missionId] = "begin";
    }

    public static void OnCompleted(string missionId)
    {
        states[missionId] = "completed";
    }

    public static void OnFailed(string missionId, string cause)
    {
        states[missionId] = "failed: " + cause;
    }
}
