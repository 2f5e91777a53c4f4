/// <summary>
/// Campaign ids, with the home scene given the id 10001.
/// </summary>
public enum CampaignType
{
    HOME_SCENE = 10001,
}
