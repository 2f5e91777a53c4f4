/*
 * Checks MProtoBufSerializer on the game's message types. Content is serialized to bytes, wrapped
 * in a PBMessage with a code, and the envelope is serialized again. Reading reverses each step.
 * Fixed byte arrays pin the exact wire form and check that an unknown field is kept.
 */
using System;
using System.IO;
using PBMessage;
using Xunit;

public class MessageTests
{
	private readonly MProtoBufSerializer serializer = new MProtoBufSerializer();

	/// <summary>
	/// Serializes through a MemoryStream and hands back its bytes.
	/// </summary>
	private byte[] ToBytes(object value)
	{
		using (MemoryStream ms = new MemoryStream())
		{
			serializer.Serialize(ms, value);
			return ms.ToArray();
		}
	}

	private object FromBytes(byte[] bytes, Type type)
	{
		using (MemoryStream ms = new MemoryStream(bytes))
		{
			// Reads one message of the given type from the whole buffer; the second argument is
			// passed as null.
			return serializer.Deserialize(ms, null, type);
		}
	}

	// Content in an envelope and back out, as ProtocolManager sends a request and reads a response.
	private T ThroughEnvelope<T>(int code, T content)
	{
		PBMessage.PBMessage message = new PBMessage.PBMessage();
		message.code = code;
		message.content = ToBytes(content);
		// Both the content and the envelope make the full round trip, so the code and the content
		// are checked after the envelope has been read back.
		PBMessage.PBMessage received = (PBMessage.PBMessage)FromBytes(ToBytes(message), typeof(PBMessage.PBMessage));
		Assert.Equal(code, received.code);
		return (T)FromBytes(received.content, typeof(T));
	}

	[Fact]
	public void RequestAndResponseRoundTrip()
	{
		AI_Action_Synchronize_request request = new AI_Action_Synchronize_request();
		request.action = new PBAI_Action();
		// A value above 32 bits checks that itemId keeps all 64 bits.
		request.action.itemId = 1L << 40;
		request.action.actionType = (int)AI_Action_Type.ActionCast;
		// A negative entry in a repeated field must come back unchanged.
		request.action.param1.Add(-5);
		request.action.param1.Add(1234);
		AI_Action_Synchronize_request sent = ThroughEnvelope(1083, request);
		Assert.Equal(1L << 40, sent.action.itemId);
		Assert.Equal(7, sent.action.actionType);
		Assert.Equal(new long[] { -5, 1234 }, sent.action.param1);

		Spirit_Fam_Open_response response = new Spirit_Fam_Open_response();
		response.Chapter_Star.Add(new PBPair { key = 1, value = 3 });
		response.has_got_reward.Add(new PBPair { key = 2, value = 0 });
		response.hidden_Info.Add(new PBSpiritFamHidden { id = 9, position = 4, time = 60 });
		Spirit_Fam_Open_response got = ThroughEnvelope(3020, response);
		Assert.Equal(3, got.Chapter_Star[0].value);
		Assert.Equal(2, got.has_got_reward[0].key);
		Assert.Equal(60, got.hidden_Info[0].time);
		// Single makes sure the round trip did not duplicate the repeated entry.
		Assert.Single(got.hidden_Info);
	}

	[Fact]
	public void EnvelopeBytes()
	{
		PBMessage.PBMessage message = new PBMessage.PBMessage();
		message.code = 1082;
		message.content = new byte[] { 1, 2 };
		Assert.Equal(new byte[] { 0x08, 0xBA, 0x08, 0x12, 0x02, 0x01, 0x02 }, ToBytes(message));
	}

	[Fact]
	public void UnknownFieldSurvivesReadAndWrite()
	{
		// Add_Buff_response id 3, one buff (buffId 5, the rest 0), attackId 4, then an unknown field 9 = 7.
		byte[] bytes = { 0x08, 0x03, 0x12, 0x08, 0x08, 0x05, 0x10, 0x00, 0x18, 0x00, 0x20, 0x00, 0x18, 0x04, 0x48, 0x07 };
		Add_Buff_response read = (Add_Buff_response)FromBytes(bytes, typeof(Add_Buff_response));
		Assert.Equal(5, read.addBuffs[0].buffId);
		// The bytes written back equal the bytes read, so the unknown field is kept and re-emitted
		// in place.
		Assert.Equal(bytes, ToBytes(read));
	}
}
