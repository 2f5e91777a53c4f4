// Stands in for the TalkingData analytics SDK: TalkingDataGA keeps the start values and sends nothing.
public class TalkingDataGA
{
    public static string appId;
    public static string channelId;

    public static void OnStart(string appId, string channelId)
    {
        TalkingDataGA.appId = appId;
        TalkingDataGA.channelId = channelId;
    }
}
