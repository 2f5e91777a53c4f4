/*
 * Two action type values with explicit numbers 7 and 8.
 */
namespace PBMessage
{
	public enum AI_Action_Type
	{
		ActionCast = 7,
		ait_skill = 8
	}
}
