/*
 * An enum whose GMMC_ names are aliases for the GM_ values 1 to 9 and 20, so each value carries
 * two names.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "GMMessageCode")]
	public enum GMMessageCode
	{
		GM_FUNCTIONAL = 1,
		GM_LEVEL = 2,
		GM_JUNXIAN = 3,
		GM_GOLD = 4,
		GM_COIN = 5,
		GM_TILI = 6,
		GM_TICKET = 7,
		GM_CASH = 8,
		GM_STONE = 9,
		GM_AROUSAL = 20,
		/// <summary>
		/// Because values are shared, Enum.ToString on one of them may return either name.
		/// </summary>
		GMMC_SendMessage = GM_FUNCTIONAL,
		GMMC_SendHorseRaceLamp = GM_LEVEL,
		GMMC_SendSystemMessage = GM_JUNXIAN,
		GMMC_SendHuaxianMessage = GM_GOLD,
		GMMC_SendMessageTest = GM_COIN,
		GMMC_DeployMessage = GM_TILI,
		GMMC_ServerMessage = GM_TICKET,
		GMMC_Huodong = GM_CASH,
		GMMC_DangHui = GM_STONE,
		GMMC_Share = GM_AROUSAL
	}
}
