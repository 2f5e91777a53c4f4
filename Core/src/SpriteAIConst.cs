/// <summary>
/// Distance thresholds for summoned sprites, matching the literals in CalledSpriteAiController.
/// </summary>
public class SpriteAiConst
{
	public const float MAX_DIST_TO_OWNER = 10f;

	public const float MAX_DIST_BACK_TO_OWNER = 8f;

	public const float MIN_FOLLOW_DISTANCE = 0.5f;
}
