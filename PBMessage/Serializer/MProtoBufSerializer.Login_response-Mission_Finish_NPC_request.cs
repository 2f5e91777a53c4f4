/*
 * Static Read and Write overloads encode and decode protocol buffer messages from the PBMessage
 * namespace through protobuf-net's ProtoReader and ProtoWriter, as one part of the partial
 * MProtoBufSerializer type model. Every Write checks the exact runtime type, emits the known
 * fields by number with their wire types, then appends any retained extension data. Every Read
 * loops over field headers, dispatches on the field number, and stores unknown fields as extension
 * data on the object. Nested messages are framed by paired StartSubItem and EndSubItem calls
 * around a call to the overload for the inner type, so those pairs must stay balanced on the same
 * reader or writer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using PBMessage;

public sealed partial class MProtoBufSerializer : TypeModel {
    /// <summary>
    /// Decodes field 1 as a repeated embedded PBRoleInfo, and every other field number goes to
    /// extension data. When a non-null instance is passed in, fields are read into that object
    /// instead of a new one.
    /// </summary>
    private static PBMessage.Login_response Read(PBMessage.Login_response instance, ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; any positive value is the field number that the switch dispatches on.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                // The object is created lazily on the first field of any kind and registered with
                // the reader through NoteObject before that field's value is read.
                if ((object)instance == null) {
                    instance = new PBMessage.Login_response();
                    ProtoReader.NoteObject(instance, source);
                }
                List<PBMessage.PBRoleInfo> folder_role_list = instance.role_list;
				if (folder_role_list == null) { folder_role_list = new List<PBMessage.PBRoleInfo>(); }
				// Each pass reads one length-prefixed PBRoleInfo. TryReadFieldHeader consumes the
				// next header only when it carries this same field number, so a run of adjacent
				// entries is read here in one visit: three consecutive field 1 entries take three
				// passes. A field 1 entry that comes after some other field re-enters this case
				// from the outer loop.
				var arr_role_list = fieldNumber;
				do {
					List<PBMessage.PBRoleInfo> obj_role_list = folder_role_list;
					SubItemToken token_role_list = ProtoReader.StartSubItem(source);
					// Passing null makes the inner Read build a fresh PBRoleInfo for each element
					// rather than merging into an earlier one.
					PBMessage.PBRoleInfo item_role_list = Read((PBMessage.PBRoleInfo)null, source);
					// EndSubItem must get the token from the matching StartSubItem; it closes the
					// length-limited region so the next header is read at the outer level again.
					ProtoReader.EndSubItem(token_role_list, source);
					obj_role_list.Add(item_role_list);
				} while (source.TryReadFieldHeader(arr_role_list));
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.Login_response();
                    ProtoReader.NoteObject(instance, source);
                }
                // An unrecognised field is kept on the instance as extension data rather than
                // skipped, so a later Write of the same object can emit it again.
                source.AppendExtensionData(instance);
                break;
            }
        }
        // With no fields in the stream the loop body never runs, and this step still produces a
        // default object, so the method never returns null.
        if ((object)instance == null) {
            instance = new PBMessage.Login_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// The exact-type check makes ThrowUnexpectedSubtype throw for a subclass instance, because
    /// this routine writes only the fields it declares.
    /// </summary>
    private static void Write(PBMessage.login_Role_request instance, ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(PBMessage.login_Role_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.login_Role_request), instance.GetType());
        long guid = instance.guid;
		// guid is written unconditionally: a value of 0 still produces the field 1 header followed
		// by a single zero varint.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(guid, dest);
        // Extension data picked up by an earlier Read is written after all known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static PBMessage.login_Role_request Read(PBMessage.login_Role_request instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if ((object)instance == null) {
                    instance = new PBMessage.login_Role_request();
                    ProtoReader.NoteObject(instance, source);
                }
                // A second field 1 in the same message overwrites this one, so the last value read
                // wins.
                long num_guid = source.ReadInt64();
                instance.guid = num_guid;
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.login_Role_request();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if ((object)instance == null) {
            instance = new PBMessage.login_Role_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// role is optional here: when it is null, nothing is written for field 1 and only extension
    /// data follows.
    /// </summary>
    private static void Write(PBMessage.login_Role_response instance, ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(PBMessage.login_Role_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.login_Role_response), instance.GetType());
        PBMessage.PBRoleSimpInfo role = instance.role;
		if (role != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// The sub-item frame makes the nested PBRoleSimpInfo length-prefixed
			// (WireType.String); the Write call between the two framing calls resolves to the
			// PBRoleSimpInfo overload.
			var token_role = ProtoWriter.StartSubItem(role, dest);
			Write(role, dest);
			ProtoWriter.EndSubItem(token_role, dest);
		}
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static PBMessage.login_Role_response Read(PBMessage.login_Role_response instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if ((object)instance == null) {
                    instance = new PBMessage.login_Role_response();
                    ProtoReader.NoteObject(instance, source);
                }
                // The current role is handed to the inner Read so that later field 1 occurrences
                // are read into the same object instead of replacing it.
                PBMessage.PBRoleSimpInfo role_oldval = instance.role;
				SubItemToken token = ProtoReader.StartSubItem(source);
				PBMessage.PBRoleSimpInfo subval = Read(role_oldval, source);
				ProtoReader.EndSubItem(token, source);
				var role = subval;
                // The property is only replaced when the inner Read produced an object.
                if ((object)role != null)
                    instance.role = role;
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.login_Role_response();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if ((object)instance == null) {
            instance = new PBMessage.login_Role_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// The ints are written unpacked, with one header per element: a list holding 5 and 9 produces
    /// header 1, varint 5, header 1, varint 9. A null list writes nothing for field 1.
    /// </summary>
    private static void Write(PBMessage.Lost_title_response instance, ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(PBMessage.Lost_title_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Lost_title_response), instance.GetType());
        var arr_id = instance.id;
        if (arr_id != null) {
			var lst_id = arr_id;
			foreach (var item in lst_id) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static PBMessage.Lost_title_response Read(PBMessage.Lost_title_response instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if ((object)instance == null) {
                    instance = new PBMessage.Lost_title_response();
                    ProtoReader.NoteObject(instance, source);
                }
                List<int> folder_id = instance.id;
				if (folder_id == null) { folder_id = new List<int>(); }
				// Both repeated encodings are accepted. A varint wire type means unpacked entries,
				// read run by run as with the message lists above; a String wire type means one
				// packed, length-prefixed block.
				if (source.WireType != WireType.String) {
					var arr_id = fieldNumber;
					do {
						folder_id.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(arr_id));
				} else {
					// Inside a packed block, HasSubValue stays true while bytes remain: a block
					// holding varints 5 and 9 adds both values, and EndSubItem then leaves the
					// block and returns to the outer message.
					var sub_id = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
						folder_id.Add(source.ReadInt32());
					ProtoReader.EndSubItem(sub_id, source);
				}
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.Lost_title_response();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if ((object)instance == null) {
            instance = new PBMessage.Lost_title_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Each string is its own field 1 entry. Strings are length-delimited and cannot be packed, so
    /// a list of two ids yields two separate header-and-string pairs.
    /// </summary>
    private static void Write(PBMessage.Mail_Delete_response instance, ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(PBMessage.Mail_Delete_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mail_Delete_response), instance.GetType());
        var arr_id = instance.id;
        if (arr_id != null) {
			var lst_id = arr_id;
			foreach (var item in lst_id) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(item, dest);
			}
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static PBMessage.Mail_Delete_response Read(PBMessage.Mail_Delete_response instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if ((object)instance == null) {
                    instance = new PBMessage.Mail_Delete_response();
                    ProtoReader.NoteObject(instance, source);
                }
                List<string> folder_id = instance.id;
				if (folder_id == null) { folder_id = new List<string>(); }
				var arr_id = fieldNumber;
				// Only the unpacked run-by-run form exists for strings, so unlike the int lists
				// there is no packed branch.
				do {
					folder_id.Add(source.ReadString());
				} while (source.TryReadFieldHeader(arr_id));
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.Mail_Delete_response();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if ((object)instance == null) {
            instance = new PBMessage.Mail_Delete_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Field 1 holds each PBMail in its own length-prefixed frame, and field 2 state follows after
    /// the whole list. The reader dispatches by number, so this order is not needed for decoding.
    /// </summary>
    private static void Write(PBMessage.Mail_Get_response instance, ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(PBMessage.Mail_Get_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mail_Get_response), instance.GetType());
        var arr_mail = instance.mail;
        if (arr_mail != null) {
			var lst_mail = arr_mail;
			foreach (var item in lst_mail) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				var token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
        }
        int state = instance.state;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		// state is written even when it is 0.
		ProtoWriter.WriteInt32(state, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static PBMessage.Mail_Get_response Read(PBMessage.Mail_Get_response instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if ((object)instance == null) {
                    instance = new PBMessage.Mail_Get_response();
                    ProtoReader.NoteObject(instance, source);
                }
                List<PBMessage.PBMail> folder_mail = instance.mail;
				if (folder_mail == null) { folder_mail = new List<PBMessage.PBMail>(); }
				var arr_mail = fieldNumber;
				do {
					List<PBMessage.PBMail> obj_mail = folder_mail;
					SubItemToken token_mail = ProtoReader.StartSubItem(source);
					// A null target gives each PBMail a fresh object, so no element shares state
					// with another.
					PBMessage.PBMail item_mail = Read((PBMessage.PBMail)null, source);
					ProtoReader.EndSubItem(token_mail, source);
					obj_mail.Add(item_mail);
				} while (source.TryReadFieldHeader(arr_mail));
                continue;
            case 2:
                if ((object)instance == null) {
                    instance = new PBMessage.Mail_Get_response();
                    ProtoReader.NoteObject(instance, source);
                }
                // If state appears more than once, the last occurrence replaces the earlier value.
                int num_state = source.ReadInt32();
				instance.state = num_state;
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.Mail_Get_response();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if ((object)instance == null) {
            instance = new PBMessage.Mail_Get_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// The single string id is optional: a null id emits no field 1 at all, so the reader leaves
    /// the property at whatever value it already had.
    /// </summary>
    private static void Write(PBMessage.Mail_Items_Get_request instance, ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(PBMessage.Mail_Items_Get_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mail_Items_Get_request), instance.GetType());
        var arr_id = instance.id;
        if (arr_id != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(arr_id, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static PBMessage.Mail_Items_Get_request Read(PBMessage.Mail_Items_Get_request instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if ((object)instance == null) {
                    instance = new PBMessage.Mail_Items_Get_request();
                    ProtoReader.NoteObject(instance, source);
                }
                // Only a non-null string is assigned, so a present field always replaces the
                // current id.
                string arr_id = source.ReadString();
				if (arr_id != null) {
					instance.id = arr_id;
				}
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.Mail_Items_Get_request();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if ((object)instance == null) {
            instance = new PBMessage.Mail_Items_Get_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Two repeated fields are written in order: string ids as field 1, then PBPair messages as
    /// field 2, each pair in its own length-prefixed frame.
    /// </summary>
    private static void Write(PBMessage.Mail_Items_Get_response instance, ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(PBMessage.Mail_Items_Get_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mail_Items_Get_response), instance.GetType());
        var arr_id = instance.id;
        if (arr_id != null) {
			var lst_id = arr_id;
			foreach (var item in lst_id) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(item, dest);
			}
        }
        var arr_item = instance.item;
        if (arr_item != null) {
			var lst_item = arr_item;
			foreach (var item in lst_item) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				var token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static PBMessage.Mail_Items_Get_response Read(PBMessage.Mail_Items_Get_response instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if ((object)instance == null) {
                    instance = new PBMessage.Mail_Items_Get_response();
                    ProtoReader.NoteObject(instance, source);
                }
                // String ids are read run by run, in the same way as in the mail deletion message.
                List<string> folder_id = instance.id;
				if (folder_id == null) { folder_id = new List<string>(); }
				var arr_id = fieldNumber;
				do {
					folder_id.Add(source.ReadString());
				} while (source.TryReadFieldHeader(arr_id));
                continue;
            case 2:
                if ((object)instance == null) {
                    instance = new PBMessage.Mail_Items_Get_response();
                    ProtoReader.NoteObject(instance, source);
                }
                // Field 2 entries are nested PBPair messages, read with the same framed loop as
                // the role and mail lists, with a fresh object per element.
                List<PBMessage.PBPair> folder_item = instance.item;
				if (folder_item == null) { folder_item = new List<PBMessage.PBPair>(); }
				var arr_item = fieldNumber;
				do {
					List<PBMessage.PBPair> obj_item = folder_item;
					SubItemToken token_item = ProtoReader.StartSubItem(source);
					PBMessage.PBPair item_item = Read((PBMessage.PBPair)null, source);
					ProtoReader.EndSubItem(token_item, source);
					obj_item.Add(item_item);
				} while (source.TryReadFieldHeader(arr_item));
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.Mail_Items_Get_response();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if ((object)instance == null) {
            instance = new PBMessage.Mail_Items_Get_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Same layout as the mail item request: one optional string id in field 1, skipped when null.
    /// </summary>
    private static void Write(PBMessage.Mail_Look_request instance, ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(PBMessage.Mail_Look_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mail_Look_request), instance.GetType());
        var arr_id = instance.id;
        if (arr_id != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(arr_id, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static PBMessage.Mail_Look_request Read(PBMessage.Mail_Look_request instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if ((object)instance == null) {
                    instance = new PBMessage.Mail_Look_request();
                    ProtoReader.NoteObject(instance, source);
                }
                // Assigning only non-null values keeps an existing id when the decoded string is
                // absent.
                string arr_id = source.ReadString();
				if (arr_id != null) {
					instance.id = arr_id;
				}
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.Mail_Look_request();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if ((object)instance == null) {
            instance = new PBMessage.Mail_Look_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// The int list ids goes out unpacked, one varint per header, the same way as the title list
    /// above.
    /// </summary>
    private static void Write(PBMessage.Main_Function_Push_response instance, ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(PBMessage.Main_Function_Push_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Main_Function_Push_response), instance.GetType());
        var arr_ids = instance.ids;
        if (arr_ids != null) {
			var lst_ids = arr_ids;
			foreach (var item in lst_ids) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static PBMessage.Main_Function_Push_response Read(PBMessage.Main_Function_Push_response instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if ((object)instance == null) {
                    instance = new PBMessage.Main_Function_Push_response();
                    ProtoReader.NoteObject(instance, source);
                }
                List<int> folder_ids = instance.ids;
				if (folder_ids == null) { folder_ids = new List<int>(); }
				// The packed form (String wire type) and the unpacked form can both occur, and
				// either one is added to the same list.
				if (source.WireType != WireType.String) {
					var arr_ids = fieldNumber;
					do {
						folder_ids.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(arr_ids));
				} else {
					var sub_ids = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
						folder_ids.Add(source.ReadInt32());
					ProtoReader.EndSubItem(sub_ids, source);
				}
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.Main_Function_Push_response();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if ((object)instance == null) {
            instance = new PBMessage.Main_Function_Push_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Same wire layout as the push variant: repeated int32 ids in field 1, written unpacked.
    /// </summary>
    private static void Write(PBMessage.Main_Function_response instance, ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(PBMessage.Main_Function_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Main_Function_response), instance.GetType());
        var arr_ids = instance.ids;
        if (arr_ids != null) {
			var lst_ids = arr_ids;
			foreach (var item in lst_ids) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static PBMessage.Main_Function_response Read(PBMessage.Main_Function_response instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if ((object)instance == null) {
                    instance = new PBMessage.Main_Function_response();
                    ProtoReader.NoteObject(instance, source);
                }
                List<int> folder_ids = instance.ids;
				if (folder_ids == null) { folder_ids = new List<int>(); }
				// Decoding mirrors the push variant, including the packed-block branch for a
				// String wire type.
				if (source.WireType != WireType.String) {
					var arr_ids = fieldNumber;
					do {
						folder_ids.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(arr_ids));
				} else {
					var sub_ids = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
						folder_ids.Add(source.ReadInt32());
					ProtoReader.EndSubItem(sub_ids, source);
				}
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.Main_Function_response();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if ((object)instance == null) {
            instance = new PBMessage.Main_Function_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// mission_id is always written. Under the protobuf int32 rule a negative value is
    /// sign-extended, so -1 takes ten varint bytes while 1 takes one.
    /// </summary>
    private static void Write(PBMessage.Mission_Accept_request instance, ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(PBMessage.Mission_Accept_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Accept_request), instance.GetType());
        int mission_id = instance.mission_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(mission_id, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static PBMessage.Mission_Accept_request Read(PBMessage.Mission_Accept_request instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if ((object)instance == null) {
                    instance = new PBMessage.Mission_Accept_request();
                    ProtoReader.NoteObject(instance, source);
                }
                // The last field 1 value in the stream is the one kept.
                int num_mission_id = source.ReadInt32();
                instance.mission_id = num_mission_id;
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.Mission_Accept_request();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if ((object)instance == null) {
            instance = new PBMessage.Mission_Accept_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Same single int32 layout as the accept request, with mission_id in field 1 written
    /// unconditionally.
    /// </summary>
    private static void Write(PBMessage.Mission_Cancel_request instance, ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(PBMessage.Mission_Cancel_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Cancel_request), instance.GetType());
        int mission_id = instance.mission_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(mission_id, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static PBMessage.Mission_Cancel_request Read(PBMessage.Mission_Cancel_request instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if ((object)instance == null) {
                    instance = new PBMessage.Mission_Cancel_request();
                    ProtoReader.NoteObject(instance, source);
                }
                // The last field 1 value in the stream is kept, as in the accept request.
                int num_mission_id = source.ReadInt32();
                instance.mission_id = num_mission_id;
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.Mission_Cancel_request();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if ((object)instance == null) {
            instance = new PBMessage.Mission_Cancel_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Both ints are always written, field 1 before field 2, so even mission_id 0 and aim 0 produce
    /// two header-and-varint pairs.
    /// </summary>
    private static void Write(PBMessage.Mission_Finish_NPC_request instance, ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(PBMessage.Mission_Finish_NPC_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Finish_NPC_request), instance.GetType());
        int mission_id = instance.mission_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(mission_id, dest);
        int aim = instance.aim;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(aim, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fields 1 and 2 are read independently in whatever order they arrive; a field missing from
    /// the stream leaves that property at the value the instance already held.
    /// </summary>
    private static PBMessage.Mission_Finish_NPC_request Read(PBMessage.Mission_Finish_NPC_request instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if ((object)instance == null) {
                    instance = new PBMessage.Mission_Finish_NPC_request();
                    ProtoReader.NoteObject(instance, source);
                }
                int num_mission_id = source.ReadInt32();
                instance.mission_id = num_mission_id;
                continue;
            case 2:
                if ((object)instance == null) {
                    instance = new PBMessage.Mission_Finish_NPC_request();
                    ProtoReader.NoteObject(instance, source);
                }
                // A repeated field 2 overwrites aim, so the last occurrence wins.
                int num_aim = source.ReadInt32();
				instance.aim = num_aim;
                continue;
            default:
                if ((object)instance == null) {
                    instance = new PBMessage.Mission_Finish_NPC_request();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // An empty message still yields a default request object, never null.
        if ((object)instance == null) {
            instance = new PBMessage.Mission_Finish_NPC_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
