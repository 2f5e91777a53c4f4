/*
 * A plain enum with one explicitly numbered member. It carries no protobuf contract attribute of
 * its own.
 */
namespace PBMessage
{
	public enum MsgID
	{
		/// <summary>
		/// The value is pinned explicitly, so adding members does not shift it.
		/// </summary>
		MsgUpdatePosition = 1082
	}
}
