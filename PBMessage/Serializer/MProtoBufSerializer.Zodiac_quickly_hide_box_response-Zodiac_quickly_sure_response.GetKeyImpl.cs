/*
 * Reads and writes two response messages whose fields are repeated PBPair sub-messages, and looks
 * up a type's integer key for the TypeModel. Each Read walks field headers until the reader
 * reports none, creating and registering the instance on first need. Write emits field 1 in the
 * form that the matching Read collects. Unrecognized fields are kept as extension data.
 */
using System;
using System.Collections.Generic;
using PBMessage;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel
{
	private static Zodiac_quickly_hide_box_response Read(Zodiac_quickly_hide_box_response instance, ProtoReader source)
	{
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					instance = new Zodiac_quickly_hide_box_response();
					// NoteObject registers the new object with the reader before any field is
					// stored on it.
					ProtoReader.NoteObject(instance, source);
				}
				// An unknown field number, e.g. 3, is copied into the instance's extension data
				// rather than dropped.
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					instance = new Zodiac_quickly_hide_box_response();
					ProtoReader.NoteObject(instance, source);
				}
				List<PBPair> list5 = instance.hide_box;
				list5 = list5 ?? new List<PBPair>();
				// Entries of a repeated field each carry their own header, so this loop reads one
				// sub-message per entry and continues while the next header is again the same
				// number; three adjacent field-1 headers give three Adds.
				num = source.FieldNumber;
				do
				{
					List<PBPair> list6 = list5;
					// Each PBPair is length-delimited, and the token bounds the nested Read to
					// that length.
					SubItemToken token5 = ProtoReader.StartSubItem(source);
					PBPair item6 = Read((PBPair)null, source);
					ProtoReader.EndSubItem(token5, source);
					list6.Add(item6);
				}
				while (source.TryReadFieldHeader(num));
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new Zodiac_quickly_hide_box_response();
					ProtoReader.NoteObject(instance, source);
				}
				List<PBPair> list3 = instance.need_dia;
				list3 = list3 ?? new List<PBPair>();
				// Same grouping as field 1, applied to field 2.
				num = source.FieldNumber;
				do
				{
					List<PBPair> list4 = list3;
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					PBPair item4 = Read((PBPair)null, source);
					ProtoReader.EndSubItem(token3, source);
					list4.Add(item4);
				}
				while (source.TryReadFieldHeader(num));
				break;
			}
			}
		}
		// A message with no fields still returns a new registered instance instead of null.
		if (instance == null)
		{
			instance = new Zodiac_quickly_hide_box_response();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(Zodiac_quickly_sure_response instance, ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived instance throws here.
		if (instance.GetType() != typeof(Zodiac_quickly_sure_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Zodiac_quickly_sure_response), instance.GetType());
		}
		List<PBPair> item = instance.item;
		if (item != null)
		{
			foreach (PBPair item2 in item)
			{
				// Each pair gets its own field-1 header with the length-prefixed wire type; a null
				// list writes nothing.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item2, dest);
				Write(item2, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static Zodiac_quickly_sure_response Read(Zodiac_quickly_sure_response instance, ProtoReader source)
	{
		for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					instance = new Zodiac_quickly_sure_response();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					instance = new Zodiac_quickly_sure_response();
					ProtoReader.NoteObject(instance, source);
				}
				List<PBPair> list = instance.item;
				list = list ?? new List<PBPair>();
				num = source.FieldNumber;
				do
				{
					List<PBPair> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PBPair item = Read((PBPair)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				break;
			}
			}
		}
		if (instance == null)
		{
			instance = new Zodiac_quickly_sure_response();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	protected override int GetKeyImpl(Type type)
	{
		// Types found in knownTypes return their stored key; any other type yields -1.
		int value;
		if (knownTypes.TryGetValue(type, out value))
		{
			return value;
		}
		return -1;
	}
}
