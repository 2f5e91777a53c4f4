/*
 * Mail target enum with the values 0 and 1, each reachable under two names, sent by protobuf-net
 * as its integer.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "SendTarget")]
	public enum SendTarget
	{
		ST_USER = 0,
		ST_CAMP = 1,
		All = ST_USER,
		Specified = ST_CAMP
	}
}
