/*
 * Converts several message types to and from the protocol buffers wire format, using
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write method checks that the object
 * is exactly the declared type, writes its members as numbered fields, and then writes back any
 * unknown fields kept from an earlier read. Each Read method loops over incoming field headers and
 * creates the target object only when the first field arrives, or at the end if the message was
 * empty. Fields it does not recognise are stored as extension data on the object. Nested messages
 * and repeated fields are read inside sub-item tokens, which must always be opened and closed in
 * pairs.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using PBMessage;
public sealed partial class MProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads one PBExchangeCollection from the reader and returns it, never null. If the caller
	/// passes an existing instance, fields found in the stream overwrite its values and the rest
	/// keep their current values. If a scalar field appears twice, the last value wins because each
	/// occurrence simply reassigns the member.
	/// </summary>
	private static global::PBMessage.PBExchangeCollection Read(global::PBMessage.PBExchangeCollection value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Any positive number is the field number of the next field.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The instance is created only when the first field is read. NoteObject registers
				// the new object with the reader so that protobuf-net's reference tracking can
				// resolve it. Every case repeats this guard because any field may arrive first.
				if (value == null)
				{
					global::PBMessage.PBExchangeCollection pBExchangeCollection = new global::PBMessage.PBExchangeCollection();
					global::ProtoBuf.ProtoReader.NoteObject(pBExchangeCollection, source);
					value = pBExchangeCollection;
				}
				value.sort = source.ReadInt32();
				continue;
			case 2:
				{
					if (value == null)
					{
						global::PBMessage.PBExchangeCollection pBExchangeCollection2 = new global::PBMessage.PBExchangeCollection();
						global::ProtoBuf.ProtoReader.NoteObject(pBExchangeCollection2, source);
						value = pBExchangeCollection2;
					}
					// Goods read here are added after any items already in the existing goods
					// list, so reading into a populated instance extends the list rather than
					// replacing it.
					List<global::PBMessage.PBPair> list = value.goods ?? new List<global::PBMessage.PBPair>();
					int fieldNumber = source.FieldNumber;
					// Repeated message fields are never packed, so each PBPair arrives with its
					// own field-2 header. TryReadFieldHeader consumes the next header only if it
					// is also field 2; otherwise it leaves the header for the outer loop.
					do
					{
						List<global::PBMessage.PBPair> target = list;
						// StartSubItem reads the length prefix and limits the reader to that
						// PBPair's bytes. EndSubItem must be given the same token to restore the
						// outer limit, or the rest of the message would be misread.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the nested Read build a fresh PBPair for each
						// element, including an empty one when the element has no bytes.
						global::PBMessage.PBPair item = MProtoBufSerializer.Read((global::PBMessage.PBPair)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						target.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
			case 3:
				if (value == null)
				{
					global::PBMessage.PBExchangeCollection pBExchangeCollection3 = new global::PBMessage.PBExchangeCollection();
					global::ProtoBuf.ProtoReader.NoteObject(pBExchangeCollection3, source);
					value = pBExchangeCollection3;
				}
				value.product = source.ReadInt32();
				continue;
			case 4:
				if (value == null)
				{
					global::PBMessage.PBExchangeCollection pBExchangeCollection4 = new global::PBMessage.PBExchangeCollection();
					global::ProtoBuf.ProtoReader.NoteObject(pBExchangeCollection4, source);
					value = pBExchangeCollection4;
				}
				value.maxNum = source.ReadInt32();
				continue;
			case 5:
				if (value == null)
				{
					global::PBMessage.PBExchangeCollection pBExchangeCollection5 = new global::PBMessage.PBExchangeCollection();
					global::ProtoBuf.ProtoReader.NoteObject(pBExchangeCollection5, source);
					value = pBExchangeCollection5;
				}
				value.num = source.ReadInt32();
				continue;
			}
			// Any other field number is kept as extension data on the instance, so a later Write
			// can emit it unchanged.
			if (value == null)
			{
				global::PBMessage.PBExchangeCollection pBExchangeCollection6 = new global::PBMessage.PBExchangeCollection();
				global::ProtoBuf.ProtoReader.NoteObject(pBExchangeCollection6, source);
				value = pBExchangeCollection6;
			}
			source.AppendExtensionData(value);
		}
		// A zero-length message produces no headers, so this still returns a default instance
		// rather than null.
		if (value == null)
		{
			global::PBMessage.PBExchangeCollection pBExchangeCollection7 = new global::PBMessage.PBExchangeCollection();
			global::ProtoBuf.ProtoReader.NoteObject(pBExchangeCollection7, source);
			value = pBExchangeCollection7;
		}
		return value;
	}
	/// <summary>
	/// Writes all four PBFightElemental ids as varint fields 1 to 4. Zero values are written too,
	/// so field 1 holding 0 still costs two bytes, 0x08 0x00.
	/// </summary>
	private static void Write(global::PBMessage.PBFightElemental instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived object throws, because its extra members
		// would otherwise be silently lost.
		if (instance.GetType() != typeof(global::PBMessage.PBFightElemental))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBFightElemental), instance.GetType());
		}
		int num = instance.fushenId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.banshengId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		int num3 = instance.zhaohuanId1;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		int num4 = instance.zhaohuanId2;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		// Writes back any unknown fields that Read stored on this instance, after the known
		// fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads a PBFightElemental using the same lazy-create pattern. Absent fields keep the values
	/// already held by a passed-in instance, or the defaults of a new one.
	/// </summary>
	private static global::PBMessage.PBFightElemental Read(global::PBMessage.PBFightElemental value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::PBMessage.PBFightElemental pBFightElemental = new global::PBMessage.PBFightElemental();
					global::ProtoBuf.ProtoReader.NoteObject(pBFightElemental, source);
					value = pBFightElemental;
				}
				value.fushenId = source.ReadInt32();
				continue;
			case 2:
				if (value == null)
				{
					global::PBMessage.PBFightElemental pBFightElemental2 = new global::PBMessage.PBFightElemental();
					global::ProtoBuf.ProtoReader.NoteObject(pBFightElemental2, source);
					value = pBFightElemental2;
				}
				value.banshengId = source.ReadInt32();
				continue;
			case 3:
				if (value == null)
				{
					global::PBMessage.PBFightElemental pBFightElemental3 = new global::PBMessage.PBFightElemental();
					global::ProtoBuf.ProtoReader.NoteObject(pBFightElemental3, source);
					value = pBFightElemental3;
				}
				value.zhaohuanId1 = source.ReadInt32();
				continue;
			case 4:
				if (value == null)
				{
					global::PBMessage.PBFightElemental pBFightElemental4 = new global::PBMessage.PBFightElemental();
					global::ProtoBuf.ProtoReader.NoteObject(pBFightElemental4, source);
					value = pBFightElemental4;
				}
				value.zhaohuanId2 = source.ReadInt32();
				continue;
			}
			if (value == null)
			{
				global::PBMessage.PBFightElemental pBFightElemental5 = new global::PBMessage.PBFightElemental();
				global::ProtoBuf.ProtoReader.NoteObject(pBFightElemental5, source);
				value = pBFightElemental5;
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::PBMessage.PBFightElemental pBFightElemental6 = new global::PBMessage.PBFightElemental();
			global::ProtoBuf.ProtoReader.NoteObject(pBFightElemental6, source);
			value = pBFightElemental6;
		}
		return value;
	}
	/// <summary>
	/// Writes paramList in the unpacked form, with one field-1 header per float. A null list writes
	/// nothing for field 1, and so does an empty list.
	/// </summary>
	private static void Write(global::PBMessage.PBFloatParams instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::PBMessage.PBFloatParams))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBFloatParams), instance.GetType());
		}
		List<float> paramList = instance.paramList;
		if (paramList != null)
		{
			foreach (float current in paramList)
			{
				// Each element takes five bytes: the header 0x0D, which is (1 << 3) | 5 for
				// Fixed32, followed by four bytes of IEEE single. A list of three floats therefore
				// writes 15 bytes.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
				global::ProtoBuf.ProtoWriter.WriteSingle(current, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads paramList and accepts both the packed and the unpacked encoding of field 1. New floats
	/// are added after any already in the existing list.
	/// </summary>
	private static global::PBMessage.PBFloatParams Read(global::PBMessage.PBFloatParams value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
					global::PBMessage.PBFloatParams pBFloatParams = new global::PBMessage.PBFloatParams();
					global::ProtoBuf.ProtoReader.NoteObject(pBFloatParams, source);
					value = pBFloatParams;
				}
				List<float> list = value.paramList ?? new List<float>();
				// A length-delimited wire type means the packed form. The header 0x0A is followed
				// by the length and then raw 4-byte floats; for example, a length of 8 holds two
				// values.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// HasSubValue returns true while bytes remain inside the packed block, so this
					// reads exactly length / 4 floats and then closes the sub-item.
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
					{
						list.Add(source.ReadSingle());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					// This is the unpacked form, as produced by the Write above. Consecutive
					// field-1 headers are consumed here, so one outer iteration collects the whole
					// run.
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadSingle());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (value == null)
				{
					global::PBMessage.PBFloatParams pBFloatParams2 = new global::PBMessage.PBFloatParams();
					global::ProtoBuf.ProtoReader.NoteObject(pBFloatParams2, source);
					value = pBFloatParams2;
				}
				source.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			global::PBMessage.PBFloatParams pBFloatParams3 = new global::PBMessage.PBFloatParams();
			global::ProtoBuf.ProtoReader.NoteObject(pBFloatParams3, source);
			value = pBFloatParams3;
		}
		return value;
	}
	/// <summary>
	/// Writes PBFriend as fields 1 to 6. The id is written as a 64-bit varint, and every numeric
	/// field is written even when it is zero.
	/// </summary>
	private static void Write(global::PBMessage.PBFriend instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::PBMessage.PBFriend))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBFriend), instance.GetType());
		}
		long num = instance.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(num, dest);
		string text = instance.name;
		// Only a null name is skipped. An empty string is still written as the header followed by
		// a zero length.
		if (text != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		int num2 = instance.job;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		int num3 = instance.level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		int num4 = instance.online;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		int num5 = instance.value;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads PBFriend. The id in field 1 is read as Int64 to match the Write above; the other
	/// numeric fields are read as Int32.
	/// </summary>
	private static global::PBMessage.PBFriend Read(global::PBMessage.PBFriend value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::PBMessage.PBFriend pBFriend = new global::PBMessage.PBFriend();
					global::ProtoBuf.ProtoReader.NoteObject(pBFriend, source);
					value = pBFriend;
				}
				value.id = source.ReadInt64();
				continue;
			case 2:
			{
				if (value == null)
				{
					global::PBMessage.PBFriend pBFriend2 = new global::PBMessage.PBFriend();
					global::ProtoBuf.ProtoReader.NoteObject(pBFriend2, source);
					value = pBFriend2;
				}
				// The name is assigned only when ReadString returns non-null, so a passed-in
				// instance keeps its name in that case.
				string text = source.ReadString();
				if (text != null)
				{
					value.name = text;
				}
				continue;
			}
			case 3:
				if (value == null)
				{
					global::PBMessage.PBFriend pBFriend3 = new global::PBMessage.PBFriend();
					global::ProtoBuf.ProtoReader.NoteObject(pBFriend3, source);
					value = pBFriend3;
				}
				value.job = source.ReadInt32();
				continue;
			case 4:
				if (value == null)
				{
					global::PBMessage.PBFriend pBFriend4 = new global::PBMessage.PBFriend();
					global::ProtoBuf.ProtoReader.NoteObject(pBFriend4, source);
					value = pBFriend4;
				}
				value.level = source.ReadInt32();
				continue;
			case 5:
				if (value == null)
				{
					global::PBMessage.PBFriend pBFriend5 = new global::PBMessage.PBFriend();
					global::ProtoBuf.ProtoReader.NoteObject(pBFriend5, source);
					value = pBFriend5;
				}
				value.online = source.ReadInt32();
				continue;
			case 6:
				if (value == null)
				{
					global::PBMessage.PBFriend pBFriend6 = new global::PBMessage.PBFriend();
					global::ProtoBuf.ProtoReader.NoteObject(pBFriend6, source);
					value = pBFriend6;
				}
				value.value = source.ReadInt32();
				continue;
			}
			if (value == null)
			{
				global::PBMessage.PBFriend pBFriend7 = new global::PBMessage.PBFriend();
				global::ProtoBuf.ProtoReader.NoteObject(pBFriend7, source);
				value = pBFriend7;
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::PBMessage.PBFriend pBFriend8 = new global::PBMessage.PBFriend();
			global::ProtoBuf.ProtoReader.NoteObject(pBFriend8, source);
			value = pBFriend8;
		}
		return value;
	}
	/// <summary>
	/// Unlike the other Write methods here, this one omits fields that hold default values. A zero
	/// number or a null or empty name is not written at all, so an all-default PBGetFlagInfo
	/// produces no bytes apart from any extension data.
	/// </summary>
	private static void Write(global::PBMessage.PBGetFlagInfo instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::PBMessage.PBGetFlagInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBGetFlagInfo), instance.GetType());
		}
		long num = instance.roleId;
		if (num != 0L)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(num, dest);
		}
		string text = instance.name;
		// An empty name is treated like null and skipped, so a reader sees no field 2 and keeps
		// its own default name.
		if (text != null && !(text == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		int num2 = instance.score;
		if (num2 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = instance.job;
		if (num3 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = instance.camp;
		if (num4 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads PBGetFlagInfo. Because Write omits defaults, missing fields are normal here. They
	/// leave the members at whatever the instance already held.
	/// </summary>
	private static global::PBMessage.PBGetFlagInfo Read(global::PBMessage.PBGetFlagInfo value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::PBMessage.PBGetFlagInfo pBGetFlagInfo = new global::PBMessage.PBGetFlagInfo();
					global::ProtoBuf.ProtoReader.NoteObject(pBGetFlagInfo, source);
					value = pBGetFlagInfo;
				}
				value.roleId = source.ReadInt64();
				continue;
			case 2:
			{
				if (value == null)
				{
					global::PBMessage.PBGetFlagInfo pBGetFlagInfo2 = new global::PBMessage.PBGetFlagInfo();
					global::ProtoBuf.ProtoReader.NoteObject(pBGetFlagInfo2, source);
					value = pBGetFlagInfo2;
				}
				string text = source.ReadString();
				if (text != null)
				{
					value.name = text;
				}
				continue;
			}
			case 3:
				if (value == null)
				{
					global::PBMessage.PBGetFlagInfo pBGetFlagInfo3 = new global::PBMessage.PBGetFlagInfo();
					global::ProtoBuf.ProtoReader.NoteObject(pBGetFlagInfo3, source);
					value = pBGetFlagInfo3;
				}
				value.score = source.ReadInt32();
				continue;
			case 4:
				if (value == null)
				{
					global::PBMessage.PBGetFlagInfo pBGetFlagInfo4 = new global::PBMessage.PBGetFlagInfo();
					global::ProtoBuf.ProtoReader.NoteObject(pBGetFlagInfo4, source);
					value = pBGetFlagInfo4;
				}
				value.job = source.ReadInt32();
				continue;
			case 5:
				if (value == null)
				{
					global::PBMessage.PBGetFlagInfo pBGetFlagInfo5 = new global::PBMessage.PBGetFlagInfo();
					global::ProtoBuf.ProtoReader.NoteObject(pBGetFlagInfo5, source);
					value = pBGetFlagInfo5;
				}
				value.camp = source.ReadInt32();
				continue;
			}
			if (value == null)
			{
				global::PBMessage.PBGetFlagInfo pBGetFlagInfo6 = new global::PBMessage.PBGetFlagInfo();
				global::ProtoBuf.ProtoReader.NoteObject(pBGetFlagInfo6, source);
				value = pBGetFlagInfo6;
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::PBMessage.PBGetFlagInfo pBGetFlagInfo7 = new global::PBMessage.PBGetFlagInfo();
			global::ProtoBuf.ProtoReader.NoteObject(pBGetFlagInfo7, source);
			value = pBGetFlagInfo7;
		}
		return value;
	}
	/// <summary>
	/// Writes PBGMMessage. The enum in field 1 is always written, the content bytes only when not
	/// null, and the result string only when non-empty.
	/// </summary>
	private static void Write(global::PBMessage.PBGMMessage instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::PBMessage.PBGMMessage))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBGMMessage), instance.GetType());
		}
		global::PBMessage.GMMessageCode type = instance.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::PBMessage.GMMessageCode gMMessageCode = type;
		// Each GMMessageCode member is mapped to an explicit wire number. The numbers run from 1
		// to 9, then jump to 20 for GMMC_Share. The read side must use the same table.
		switch (gMMessageCode)
		{
		case global::PBMessage.GMMessageCode.GMMC_SendMessage:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::PBMessage.GMMessageCode.GMMC_SendHorseRaceLamp:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::PBMessage.GMMessageCode.GMMC_SendSystemMessage:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case global::PBMessage.GMMessageCode.GMMC_SendHuaxianMessage:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case global::PBMessage.GMMessageCode.GMMC_SendMessageTest:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		case global::PBMessage.GMMessageCode.GMMC_DeployMessage:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		case global::PBMessage.GMMessageCode.GMMC_ServerMessage:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
			break;
		case global::PBMessage.GMMessageCode.GMMC_Huodong:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
			break;
		case global::PBMessage.GMMessageCode.GMMC_DangHui:
			global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
			break;
		case global::PBMessage.GMMessageCode.GMMC_Share:
			global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
			break;
		default:
			// Any enum value outside the table, including an unnamed numeric cast, throws instead
			// of writing an arbitrary number.
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, gMMessageCode);
			break;
		}
		// An empty, non-null array is still written as field 2 with a zero length.
		byte[] content = instance.content;
		if (content != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteBytes(content, dest);
		}
		string text = instance.result;
		if (text != null && !(text == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads PBGMMessage. The wire enum number is translated back through the same table that Write
	/// uses, the content bytes are accumulated, and the result string is read.
	/// </summary>
	private static global::PBMessage.PBGMMessage Read(global::PBMessage.PBGMMessage value, global::ProtoBuf.ProtoReader source)
	{
		// This local keeps the last decoded enum value and is assigned to value.type after each
		// field-1 occurrence.
		global::PBMessage.GMMessageCode type = default(global::PBMessage.GMMessageCode);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					global::PBMessage.PBGMMessage pBGMMessage = new global::PBMessage.PBGMMessage();
					global::ProtoBuf.ProtoReader.NoteObject(pBGMMessage, source);
					value = pBGMMessage;
				}
				int num2 = source.ReadInt32();
				// Maps wire numbers to enum members; for example, 20 becomes GMMC_Share and 7
				// becomes GMMC_ServerMessage.
				switch (num2)
				{
				case 1:
					type = global::PBMessage.GMMessageCode.GMMC_SendMessage;
					break;
				case 2:
					type = global::PBMessage.GMMessageCode.GMMC_SendHorseRaceLamp;
					break;
				case 3:
					type = global::PBMessage.GMMessageCode.GMMC_SendSystemMessage;
					break;
				case 4:
					type = global::PBMessage.GMMessageCode.GMMC_SendHuaxianMessage;
					break;
				case 5:
					type = global::PBMessage.GMMessageCode.GMMC_SendMessageTest;
					break;
				case 6:
					type = global::PBMessage.GMMessageCode.GMMC_DeployMessage;
					break;
				case 7:
					type = global::PBMessage.GMMessageCode.GMMC_ServerMessage;
					break;
				case 8:
					type = global::PBMessage.GMMessageCode.GMMC_Huodong;
					break;
				case 9:
					type = global::PBMessage.GMMessageCode.GMMC_DangHui;
					break;
				case 20:
					type = global::PBMessage.GMMessageCode.GMMC_Share;
					break;
				default:
					// An unknown wire number, such as 10, throws instead of being kept as
					// extension data.
					source.ThrowEnumException(typeof(global::PBMessage.GMMessageCode), num2);
					break;
				}
				value.type = type;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					global::PBMessage.PBGMMessage pBGMMessage2 = new global::PBMessage.PBGMMessage();
					global::ProtoBuf.ProtoReader.NoteObject(pBGMMessage2, source);
					value = pBGMMessage2;
				}
				// AppendBytes concatenates the incoming bytes onto the current content. If field 2
				// appears twice with 3 and 2 bytes, content ends up 5 bytes long, and bytes
				// already on a passed-in instance come first.
				byte[] array = global::ProtoBuf.ProtoReader.AppendBytes(value.content, source);
				if (array != null)
				{
					value.content = array;
				}
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					global::PBMessage.PBGMMessage pBGMMessage3 = new global::PBMessage.PBGMMessage();
					global::ProtoBuf.ProtoReader.NoteObject(pBGMMessage3, source);
					value = pBGMMessage3;
				}
				string text = source.ReadString();
				if (text != null)
				{
					value.result = text;
				}
				continue;
			}
			}
			if (value == null)
			{
				global::PBMessage.PBGMMessage pBGMMessage4 = new global::PBMessage.PBGMMessage();
				global::ProtoBuf.ProtoReader.NoteObject(pBGMMessage4, source);
				value = pBGMMessage4;
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::PBMessage.PBGMMessage pBGMMessage5 = new global::PBMessage.PBGMMessage();
			global::ProtoBuf.ProtoReader.NoteObject(pBGMMessage5, source);
			value = pBGMMessage5;
		}
		return value;
	}
	/// <summary>
	/// Writes PBGuildBattleCampInfo with camp as field 4 and the kill and dead counts as fields 5
	/// and 6. All numeric fields are written even when zero, and the name only when not null.
	/// </summary>
	private static void Write(global::PBMessage.PBGuildBattleCampInfo instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::PBMessage.PBGuildBattleCampInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBGuildBattleCampInfo), instance.GetType());
		}
		long num = instance.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(num, dest);
		string text = instance.name;
		if (text != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		int num2 = instance.job;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		int num3 = instance.camp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		int num4 = instance.kill_num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		int num5 = instance.dead_num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads PBGuildBattleCampInfo. The field numbers must match the Write above; field 1 is read
	/// as Int64 and the others as Int32.
	/// </summary>
	private static global::PBMessage.PBGuildBattleCampInfo Read(global::PBMessage.PBGuildBattleCampInfo value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::PBMessage.PBGuildBattleCampInfo pBGuildBattleCampInfo = new global::PBMessage.PBGuildBattleCampInfo();
					global::ProtoBuf.ProtoReader.NoteObject(pBGuildBattleCampInfo, source);
					value = pBGuildBattleCampInfo;
				}
				value.id = source.ReadInt64();
				continue;
			case 2:
			{
				if (value == null)
				{
					global::PBMessage.PBGuildBattleCampInfo pBGuildBattleCampInfo2 = new global::PBMessage.PBGuildBattleCampInfo();
					global::ProtoBuf.ProtoReader.NoteObject(pBGuildBattleCampInfo2, source);
					value = pBGuildBattleCampInfo2;
				}
				string text = source.ReadString();
				if (text != null)
				{
					value.name = text;
				}
				continue;
			}
			case 3:
				if (value == null)
				{
					global::PBMessage.PBGuildBattleCampInfo pBGuildBattleCampInfo3 = new global::PBMessage.PBGuildBattleCampInfo();
					global::ProtoBuf.ProtoReader.NoteObject(pBGuildBattleCampInfo3, source);
					value = pBGuildBattleCampInfo3;
				}
				value.job = source.ReadInt32();
				continue;
			case 4:
				if (value == null)
				{
					global::PBMessage.PBGuildBattleCampInfo pBGuildBattleCampInfo4 = new global::PBMessage.PBGuildBattleCampInfo();
					global::ProtoBuf.ProtoReader.NoteObject(pBGuildBattleCampInfo4, source);
					value = pBGuildBattleCampInfo4;
				}
				value.camp = source.ReadInt32();
				continue;
			case 5:
				if (value == null)
				{
					global::PBMessage.PBGuildBattleCampInfo pBGuildBattleCampInfo5 = new global::PBMessage.PBGuildBattleCampInfo();
					global::ProtoBuf.ProtoReader.NoteObject(pBGuildBattleCampInfo5, source);
					value = pBGuildBattleCampInfo5;
				}
				value.kill_num = source.ReadInt32();
				continue;
			case 6:
				if (value == null)
				{
					global::PBMessage.PBGuildBattleCampInfo pBGuildBattleCampInfo6 = new global::PBMessage.PBGuildBattleCampInfo();
					global::ProtoBuf.ProtoReader.NoteObject(pBGuildBattleCampInfo6, source);
					value = pBGuildBattleCampInfo6;
				}
				value.dead_num = source.ReadInt32();
				continue;
			}
			if (value == null)
			{
				global::PBMessage.PBGuildBattleCampInfo pBGuildBattleCampInfo7 = new global::PBMessage.PBGuildBattleCampInfo();
				global::ProtoBuf.ProtoReader.NoteObject(pBGuildBattleCampInfo7, source);
				value = pBGuildBattleCampInfo7;
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::PBMessage.PBGuildBattleCampInfo pBGuildBattleCampInfo8 = new global::PBMessage.PBGuildBattleCampInfo();
			global::ProtoBuf.ProtoReader.NoteObject(pBGuildBattleCampInfo8, source);
			value = pBGuildBattleCampInfo8;
		}
		return value;
	}
	/// <summary>
	/// Writes PBGuildBattleInfo. Unlike PBGuildBattleCampInfo, kill and die are fields 4 and 5 and
	/// camp is field 6, so the two types cannot be read with each other's methods. Numeric fields
	/// are always written, and the name is skipped only when null.
	/// </summary>
	private static void Write(global::PBMessage.PBGuildBattleInfo instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::PBMessage.PBGuildBattleInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBGuildBattleInfo), instance.GetType());
		}
		long num = instance.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(num, dest);
		string text = instance.name;
		if (text != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		int num2 = instance.job;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		int num3 = instance.kill;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		int num4 = instance.die;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		int num5 = instance.camp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
