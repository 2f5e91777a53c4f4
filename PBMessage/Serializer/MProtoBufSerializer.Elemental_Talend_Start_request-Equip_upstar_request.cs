/*
 * Converts a group of game request and response messages to and from the protobuf wire format,
 * with one static Write and one static Read per message type inside a TypeModel subclass. Each
 * Write rejects subclasses of its declared type. It then emits the int fields in ascending
 * field-number order as varints, writes nested messages as length-delimited sub-items through the
 * matching Write overload, and replays any unknown fields stored on the object. Each Read loops
 * over field headers until the reader reports zero, creates the target lazily and registers it
 * with NoteObject, fills the known fields, and passes every other field number to
 * AppendExtensionData. Nested and list fields call the Read overload for the inner type between
 * StartSubItem and EndSubItem, so those calls must stay paired. A Read that meets no fields still
 * returns a fresh empty instance.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using PBMessage;

public sealed partial class MProtoBufSerializer : TypeModel {
    /// <summary>
    /// Reads Elemental_Talend_Start_request from the reader's current message or sub-item. It fills
    /// the instance passed in, or a new one when that is null. Field 1 goes to eleId and field 2 to
    /// skillId, both decoded as varint int32. If a field number repeats, the later value overwrites
    /// the earlier one. Example: the bytes 08 05 10 07 give eleId 5 and skillId 7, and the next
    /// ReadFieldHeader returns 0, which ends the loop.
    /// </summary>
    private static PBMessage.Elemental_Talend_Start_request Read(PBMessage.Elemental_Talend_Start_request pBMessage_Elemental_Talend_Start_request, ProtoReader protoReader) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message, or at the end of the current
        // sub-item when this Read is nested. That zero is the only exit from the loop.
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            int _;
            switch (fieldNumber) {
                case 1: {
                        // The instance is created only when the first header arrives, so an
                        // instance supplied by the caller is merged into rather than replaced.
                        // NoteObject registers the new object with the reader before any field
                        // value is stored in it.
                        if (pBMessage_Elemental_Talend_Start_request == null) {
                            PBMessage.Elemental_Talend_Start_request pBMessage_Elemental_Talend_Start_request2 = new PBMessage.Elemental_Talend_Start_request();
                            ProtoReader.NoteObject(pBMessage_Elemental_Talend_Start_request2, protoReader);
                            pBMessage_Elemental_Talend_Start_request = pBMessage_Elemental_Talend_Start_request2;
                        }

                        // Decodes a varint as int32. Negative values arrive as ten-byte
                        // sign-extended varints, so a value like -1 still reads back as -1.
                        _ = protoReader.ReadInt32();
                        pBMessage_Elemental_Talend_Start_request.eleId = _;
                        break;
                    }

                case 2: {
                        // Same lazy creation as for field 1. Whichever known or unknown field
                        // comes first triggers it, because protobuf does not fix the order of
                        // fields on the wire.
                        if (pBMessage_Elemental_Talend_Start_request == null) {
                            PBMessage.Elemental_Talend_Start_request pBMessage_Elemental_Talend_Start_request3 = new PBMessage.Elemental_Talend_Start_request();
                            ProtoReader.NoteObject(pBMessage_Elemental_Talend_Start_request3, protoReader);
                            pBMessage_Elemental_Talend_Start_request = pBMessage_Elemental_Talend_Start_request3;
                        }

                        _ = protoReader.ReadInt32();
                        pBMessage_Elemental_Talend_Start_request.skillId = _;
                        break;
                    }

                // Any field number other than 1 or 2 (for example 3, or a field added to the
                // message later) lands here.
                default: {
                        if (pBMessage_Elemental_Talend_Start_request == null) {
                            PBMessage.Elemental_Talend_Start_request pBMessage_Elemental_Talend_Start_request4 = new PBMessage.Elemental_Talend_Start_request();
                            ProtoReader.NoteObject(pBMessage_Elemental_Talend_Start_request4, protoReader);
                            pBMessage_Elemental_Talend_Start_request = pBMessage_Elemental_Talend_Start_request4;
                        }

                        // AppendExtensionData keeps the raw field in the object's extension data
                        // instead of discarding it. The object must therefore exist before this
                        // call, which is why the creation block above runs first.
                        protoReader.AppendExtensionData(pBMessage_Elemental_Talend_Start_request);
                        break;
                    }
            }
        }

        // When the input holds no fields at all (for example a zero-length sub-item) and no
        // instance was passed in, no case ran, so this is where the object is created. This
        // guarantees the method never returns null.
        if (pBMessage_Elemental_Talend_Start_request == null) {
            PBMessage.Elemental_Talend_Start_request pBMessage_Elemental_Talend_Start_request5 = new PBMessage.Elemental_Talend_Start_request();
            ProtoReader.NoteObject(pBMessage_Elemental_Talend_Start_request5, protoReader);
            pBMessage_Elemental_Talend_Start_request = pBMessage_Elemental_Talend_Start_request5;
        }

        return pBMessage_Elemental_Talend_Start_request;
    }

    /// <summary>
    /// Serializes Elemental_Talend_Up_request as field 1 (eleId) and field 2 (skillId), both
    /// written unconditionally. Zero values are still sent: eleId 0 and skillId 0 encode as 08 00
    /// 10 00. Example: eleId 150 and skillId 3 give 08 96 01 10 03.
    /// </summary>
    private static void Write(PBMessage.Elemental_Talend_Up_request pBMessage_Elemental_Talend_Up_request, ProtoWriter protoWriter) {
        // Uses an exact type comparison, so a derived class fails here even though it would pass
        // an `is` test. ThrowUnexpectedSubtype raises the exception before any of the object's
        // fields are written.
        if (pBMessage_Elemental_Talend_Up_request.GetType() != typeof(PBMessage.Elemental_Talend_Up_request)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_Talend_Up_request), pBMessage_Elemental_Talend_Up_request.GetType());
        }

        int eleId = pBMessage_Elemental_Talend_Up_request.eleId;
        // The header packs field number and wire type into one varint: (1 << 3) | 0 gives the byte
        // 08 for field 1 as a varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(eleId, protoWriter);
        int skillId = pBMessage_Elemental_Talend_Up_request.skillId;
        // Field 2 as a varint gives (2 << 3) | 0, which is the byte 10.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(skillId, protoWriter);
        // Unknown fields collected by Read through AppendExtensionData are emitted after the known
        // ones. A read-then-write round trip keeps them, but they may end up after fields 1 and 2
        // even if they came before them in the input.
        ProtoWriter.AppendExtensionData(pBMessage_Elemental_Talend_Up_request, protoWriter);
    }

    /// <summary>
    /// Reads Elemental_Talend_Up_request with the same field layout as the Start request Read
    /// above: field 1 to eleId and field 2 to skillId. Bytes produced by this type's Write are
    /// therefore also accepted by the Start request Read; only the requested type tells the two
    /// apart.
    /// </summary>
    private static PBMessage.Elemental_Talend_Up_request Read(PBMessage.Elemental_Talend_Up_request pBMessage_Elemental_Talend_Up_request, ProtoReader protoReader) {
        int fieldNumber;
        // When this message sits inside a sub-item, the reader stops at the sub-item's length
        // limit, so the loop cannot run into fields that belong to the enclosing message.
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            int _;
            switch (fieldNumber) {
                case 1: {
                        if (pBMessage_Elemental_Talend_Up_request == null) {
                            PBMessage.Elemental_Talend_Up_request pBMessage_Elemental_Talend_Up_request2 = new PBMessage.Elemental_Talend_Up_request();
                            ProtoReader.NoteObject(pBMessage_Elemental_Talend_Up_request2, protoReader);
                            pBMessage_Elemental_Talend_Up_request = pBMessage_Elemental_Talend_Up_request2;
                        }

                        // Example: after the header byte 08, the bytes 96 01 decode to 150, since
                        // 0x16 + (1 << 7) = 22 + 128 = 150.
                        _ = protoReader.ReadInt32();
                        pBMessage_Elemental_Talend_Up_request.eleId = _;
                        break;
                    }

                case 2: {
                        if (pBMessage_Elemental_Talend_Up_request == null) {
                            PBMessage.Elemental_Talend_Up_request pBMessage_Elemental_Talend_Up_request3 = new PBMessage.Elemental_Talend_Up_request();
                            ProtoReader.NoteObject(pBMessage_Elemental_Talend_Up_request3, protoReader);
                            pBMessage_Elemental_Talend_Up_request = pBMessage_Elemental_Talend_Up_request3;
                        }

                        _ = protoReader.ReadInt32();
                        pBMessage_Elemental_Talend_Up_request.skillId = _;
                        break;
                    }

                default: {
                        // Unknown fields still force the object to exist, because the extension
                        // data has to be attached to a concrete instance.
                        if (pBMessage_Elemental_Talend_Up_request == null) {
                            PBMessage.Elemental_Talend_Up_request pBMessage_Elemental_Talend_Up_request4 = new PBMessage.Elemental_Talend_Up_request();
                            ProtoReader.NoteObject(pBMessage_Elemental_Talend_Up_request4, protoReader);
                            pBMessage_Elemental_Talend_Up_request = pBMessage_Elemental_Talend_Up_request4;
                        }

                        protoReader.AppendExtensionData(pBMessage_Elemental_Talend_Up_request);
                        break;
                    }
            }
        }

        // Reached when no field was present and the caller passed null. The method returns an
        // instance whose ints hold whatever the constructor leaves.
        if (pBMessage_Elemental_Talend_Up_request == null) {
            PBMessage.Elemental_Talend_Up_request pBMessage_Elemental_Talend_Up_request5 = new PBMessage.Elemental_Talend_Up_request();
            ProtoReader.NoteObject(pBMessage_Elemental_Talend_Up_request5, protoReader);
            pBMessage_Elemental_Talend_Up_request = pBMessage_Elemental_Talend_Up_request5;
        }

        return pBMessage_Elemental_Talend_Up_request;
    }

    /// <summary>
    /// Writes Elemental_upRank_request as a single varint field 1 holding elementalId, followed by
    /// any stored extension data. Example: elementalId 3 encodes as 08 03, and elementalId 0 as 08
    /// 00.
    /// </summary>
    private static void Write(PBMessage.Elemental_upRank_request pBMessage_Elemental_upRank_request, ProtoWriter protoWriter) {
        // The check runs before any field is read, so a derived instance produces no bytes at all
        // from this method.
        if (pBMessage_Elemental_upRank_request.GetType() != typeof(PBMessage.Elemental_upRank_request)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_upRank_request), pBMessage_Elemental_upRank_request.GetType());
        }

        int elementalId = pBMessage_Elemental_upRank_request.elementalId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(elementalId, protoWriter);
        ProtoWriter.AppendExtensionData(pBMessage_Elemental_upRank_request, protoWriter);
    }

    /// <summary>
    /// Reads Elemental_upRank_request. The only known field is 1 (elementalId). Any other number,
    /// including a 2 that the Talend messages use, goes to extension data. An instance passed in
    /// keeps its current elementalId when field 1 is absent from the input.
    /// </summary>
    private static PBMessage.Elemental_upRank_request Read(PBMessage.Elemental_upRank_request pBMessage_Elemental_upRank_request, ProtoReader protoReader) {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                        if (pBMessage_Elemental_upRank_request == null) {
                            PBMessage.Elemental_upRank_request pBMessage_Elemental_upRank_request2 = new PBMessage.Elemental_upRank_request();
                            ProtoReader.NoteObject(pBMessage_Elemental_upRank_request2, protoReader);
                            pBMessage_Elemental_upRank_request = pBMessage_Elemental_upRank_request2;
                        }

                        // The decoded value replaces elementalId outright. If field 1 appears
                        // twice, the last occurrence wins.
                        int _ = protoReader.ReadInt32();
                        pBMessage_Elemental_upRank_request.elementalId = _;
                        break;
                    }

                default: {
                        // Creates the target before storing an unknown field, for the same reason
                        // as in the Reads above.
                        if (pBMessage_Elemental_upRank_request == null) {
                            PBMessage.Elemental_upRank_request pBMessage_Elemental_upRank_request3 = new PBMessage.Elemental_upRank_request();
                            ProtoReader.NoteObject(pBMessage_Elemental_upRank_request3, protoReader);
                            pBMessage_Elemental_upRank_request = pBMessage_Elemental_upRank_request3;
                        }

                        protoReader.AppendExtensionData(pBMessage_Elemental_upRank_request);
                        break;
                    }
            }
        }

        // Returns a fresh instance when the stream held nothing and no target was supplied, so
        // callers can dereference the result without a null check.
        if (pBMessage_Elemental_upRank_request == null) {
            PBMessage.Elemental_upRank_request pBMessage_Elemental_upRank_request4 = new PBMessage.Elemental_upRank_request();
            ProtoReader.NoteObject(pBMessage_Elemental_upRank_request4, protoReader);
            pBMessage_Elemental_upRank_request = pBMessage_Elemental_upRank_request4;
        }

        return pBMessage_Elemental_upRank_request;
    }

    /// <summary>
    /// Writes Elemental_upStar_request with the same layout as upRank: field 1 holds elementalId.
    /// For equal ids the two messages produce identical bytes, so the receiver must know the
    /// expected type from outside the payload.
    /// </summary>
    private static void Write(PBMessage.Elemental_upStar_request pBMessage_Elemental_upStar_request, ProtoWriter protoWriter) {
        if (pBMessage_Elemental_upStar_request.GetType() != typeof(PBMessage.Elemental_upStar_request)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_upStar_request), pBMessage_Elemental_upStar_request.GetType());
        }

        // The value is read into a local first, then written after its header. Header and value
        // must stay adjacent and in that order, or the stream becomes unreadable.
        int elementalId = pBMessage_Elemental_upStar_request.elementalId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(elementalId, protoWriter);
        ProtoWriter.AppendExtensionData(pBMessage_Elemental_upStar_request, protoWriter);
    }

    /// <summary>
    /// Reads Elemental_upStar_request: field 1 to elementalId, and every other number is kept as
    /// extension data. The shape and null handling match the upRank Read.
    /// </summary>
    private static PBMessage.Elemental_upStar_request Read(PBMessage.Elemental_upStar_request pBMessage_Elemental_upStar_request, ProtoReader protoReader) {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                        // Lazy creation here means that, in a message holding only unknown fields,
                        // the default branch creates the object instead.
                        if (pBMessage_Elemental_upStar_request == null) {
                            PBMessage.Elemental_upStar_request pBMessage_Elemental_upStar_request2 = new PBMessage.Elemental_upStar_request();
                            ProtoReader.NoteObject(pBMessage_Elemental_upStar_request2, protoReader);
                            pBMessage_Elemental_upStar_request = pBMessage_Elemental_upStar_request2;
                        }

                        int _ = protoReader.ReadInt32();
                        pBMessage_Elemental_upStar_request.elementalId = _;
                        break;
                    }

                default: {
                        if (pBMessage_Elemental_upStar_request == null) {
                            PBMessage.Elemental_upStar_request pBMessage_Elemental_upStar_request3 = new PBMessage.Elemental_upStar_request();
                            ProtoReader.NoteObject(pBMessage_Elemental_upStar_request3, protoReader);
                            pBMessage_Elemental_upStar_request = pBMessage_Elemental_upStar_request3;
                        }

                        // Stores the unrecognised field, with its wire type and payload, on the
                        // instance.
                        protoReader.AppendExtensionData(pBMessage_Elemental_upStar_request);
                        break;
                    }
            }
        }

        // Covers both an empty stream and a nested empty sub-item, which decodes to an object with
        // default values.
        if (pBMessage_Elemental_upStar_request == null) {
            PBMessage.Elemental_upStar_request pBMessage_Elemental_upStar_request4 = new PBMessage.Elemental_upStar_request();
            ProtoReader.NoteObject(pBMessage_Elemental_upStar_request4, protoReader);
            pBMessage_Elemental_upStar_request = pBMessage_Elemental_upStar_request4;
        }

        return pBMessage_Elemental_upStar_request;
    }

    /// <summary>
    /// Writes EnterEyeshotMsg_response. The others list goes out as a non-packed repeated field:
    /// one separate field-1 record per element, each a length-delimited PBOtherRoleSimpInfo. A null
    /// list and an empty list both emit no field-1 records, so the receiver cannot tell them apart
    /// on the wire.
    /// </summary>
    private static void Write(EnterEyeshotMsg_response pBMessage_EnterEyeshotMsg_response, ProtoWriter protoWriter) {

        if (pBMessage_EnterEyeshotMsg_response.GetType() != typeof(EnterEyeshotMsg_response)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(EnterEyeshotMsg_response), pBMessage_EnterEyeshotMsg_response.GetType());
        }

        List<PBOtherRoleSimpInfo> others = pBMessage_EnterEyeshotMsg_response.others;
        if (others != null) {
            // Walks the list with its struct enumerator in index order. If the list is modified
            // during the loop, MoveNext throws InvalidOperationException.
            List<PBOtherRoleSimpInfo>.Enumerator enumerator = others.GetEnumerator();
            while (enumerator.MoveNext()) {
                PBOtherRoleSimpInfo current = enumerator.Current;
                // WireType.String here means length-delimited, not text. The tag byte for field 1
                // with this wire type is (1 << 3) | 2, which is 0A.
                ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
                // StartSubItem opens a length-prefixed region whose length is settled only when
                // EndSubItem is called with the same token. The nested Write must therefore run
                // between the two calls, and each start needs exactly one matching end.
                SubItemToken token = ProtoWriter.StartSubItem(current, protoWriter);
                // Resolves by overload to the PBOtherRoleSimpInfo Write in this class, which
                // writes the element's own fields inside the open sub-item.
                MProtoBufSerializer.Write(current, protoWriter);
                ProtoWriter.EndSubItem(token, protoWriter);
            }
        }
        // Extension data comes after all list records, so unknown fields are grouped at the end of
        // the message.
        ProtoWriter.AppendExtensionData(pBMessage_EnterEyeshotMsg_response, protoWriter);
    }

    /// <summary>
    /// Reads EnterEyeshotMsg_response. For field 1 it reads a run of consecutive
    /// PBOtherRoleSimpInfo sub-messages, and each element is decoded into a new instance because
    /// null is passed as its target. Every other field number is kept as extension data.
    /// </summary>
    private static EnterEyeshotMsg_response Read(EnterEyeshotMsg_response pBMessage_EnterEyeshotMsg_response, ProtoReader protoReader) {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                        // This Read creates the instance inline instead of through a temporary,
                        // but the effect is the same as in the other Reads: the object exists and
                        // is registered before it is used.
                        if (pBMessage_EnterEyeshotMsg_response == null) {
                            pBMessage_EnterEyeshotMsg_response = new EnterEyeshotMsg_response();
                            ProtoReader.NoteObject(pBMessage_EnterEyeshotMsg_response, protoReader);
                        }

                        List<PBOtherRoleSimpInfo> list = pBMessage_EnterEyeshotMsg_response.others;
                        if (list == null) {
                            list = new List<PBOtherRoleSimpInfo>();
                        }

                        // FieldNumber still holds the number of the header just read (1). It is
                        // saved so the loop below can check that the following headers carry the
                        // same number.
                        int field = protoReader.FieldNumber;
                        // The do-while runs at least once because the header for the first element
                        // has already been consumed by the outer loop. Without that first pass the
                        // first element would be lost.
                        do {
                            List<PBOtherRoleSimpInfo> list2 = list;
                            // StartSubItem reads the element's length prefix and limits the reader
                            // to that many bytes. The nested Read then stops exactly at the
                            // element boundary, and EndSubItem restores the outer limit.
                            SubItemToken token = ProtoReader.StartSubItem(protoReader);
                            // Passing null makes the nested Read build a separate object for each
                            // element, so elements never merge into one another.
                            PBOtherRoleSimpInfo item = MProtoBufSerializer.Read((PBOtherRoleSimpInfo)null, protoReader);
                            ProtoReader.EndSubItem(token, protoReader);
                            // Elements are added in wire order. Example: three back-to-back
                            // field-1 records give three items in the order they were written.
                            list2.Add(item);
                        }

                        while (protoReader.TryReadFieldHeader(field));
                        break;
                    }

                default: {
                        if (pBMessage_EnterEyeshotMsg_response == null) {
                            pBMessage_EnterEyeshotMsg_response = new EnterEyeshotMsg_response();
                            ProtoReader.NoteObject(pBMessage_EnterEyeshotMsg_response, protoReader);
                        }

                        // Unknown fields are kept even when they appear between list elements.
                        protoReader.AppendExtensionData(pBMessage_EnterEyeshotMsg_response);
                        break;
                    }
            }
        }

        // With no fields at all, the result is a new instance whose others value is whatever the
        // constructor sets.
        if (pBMessage_EnterEyeshotMsg_response == null) {
            pBMessage_EnterEyeshotMsg_response = new EnterEyeshotMsg_response();
            ProtoReader.NoteObject(pBMessage_EnterEyeshotMsg_response, protoReader);
        }

        return pBMessage_EnterEyeshotMsg_response;
    }

    /// <summary>
    /// Writes EnterSceneOK_response as five varint fields in order: scene (1), sceneOnlyId (2), x
    /// (3), y (4) and face (5). Each field costs one tag byte plus its varint. Example: scene 1,
    /// sceneOnlyId 0, x 300, y 5, face 0 encode as 08 01 10 00 18 AC 02 20 05 28 00, eleven bytes
    /// in all.
    /// </summary>
    private static void Write(PBMessage.EnterSceneOK_response pBMessage_EnterSceneOK_response, ProtoWriter protoWriter) {
        // A derived response type is rejected before any coordinates are written.
        if (pBMessage_EnterSceneOK_response.GetType() != typeof(PBMessage.EnterSceneOK_response)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.EnterSceneOK_response), pBMessage_EnterSceneOK_response.GetType());
        }

        int scene = pBMessage_EnterSceneOK_response.scene;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(scene, protoWriter);
        int sceneOnlyId = pBMessage_EnterSceneOK_response.sceneOnlyId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(sceneOnlyId, protoWriter);
        int x = pBMessage_EnterSceneOK_response.x;
        // The tag for field 3 is (3 << 3) | 0, which is 18. The value 300 then takes two bytes, AC
        // 02, because it exceeds 127.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(x, protoWriter);
        int y = pBMessage_EnterSceneOK_response.y;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(y, protoWriter);
        int face = pBMessage_EnterSceneOK_response.face;
        // The tag for field 5 is (5 << 3) | 0, which is 28. Field numbers up to 15 keep the tag to
        // a single byte.
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(face, protoWriter);
        // Runs last, so any preserved unknown fields follow face.
        ProtoWriter.AppendExtensionData(pBMessage_EnterSceneOK_response, protoWriter);
    }

    /// <summary>
    /// Reads EnterSceneOK_response by mapping fields 1 to 5 back onto scene, sceneOnlyId, x, y and
    /// face. Fields missing from the input leave the target's existing values untouched, so reusing
    /// an old instance can carry over stale coordinates.
    /// </summary>
    private static EnterSceneOK_response Read(EnterSceneOK_response pBMessage_EnterSceneOK_response, ProtoReader protoReader) {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            int _;
            switch (fieldNumber) {
                case 1: {
                        if (pBMessage_EnterSceneOK_response == null) {
                            EnterSceneOK_response pBMessage_EnterSceneOK_response2 = new PBMessage.EnterSceneOK_response();
                            ProtoReader.NoteObject(pBMessage_EnterSceneOK_response2, protoReader);
                            pBMessage_EnterSceneOK_response = pBMessage_EnterSceneOK_response2;
                        }

                        // The same int declared before the switch is reused by every case, and its
                        // value is copied straight into the matching member.
                        _ = protoReader.ReadInt32();
                        pBMessage_EnterSceneOK_response.scene = _;
                        break;
                    }

                case 2: {
                        if (pBMessage_EnterSceneOK_response == null) {
                            EnterSceneOK_response pBMessage_EnterSceneOK_response3 = new PBMessage.EnterSceneOK_response();
                            ProtoReader.NoteObject(pBMessage_EnterSceneOK_response3, protoReader);
                            pBMessage_EnterSceneOK_response = pBMessage_EnterSceneOK_response3;
                        }

                        _ = protoReader.ReadInt32();
                        pBMessage_EnterSceneOK_response.sceneOnlyId = _;
                        break;
                    }

                case 3: {
                        if (pBMessage_EnterSceneOK_response == null) {
                            EnterSceneOK_response pBMessage_EnterSceneOK_response4 = new PBMessage.EnterSceneOK_response();
                            ProtoReader.NoteObject(pBMessage_EnterSceneOK_response4, protoReader);
                            pBMessage_EnterSceneOK_response = pBMessage_EnterSceneOK_response4;
                        }

                        // Negative x values must have been written with the ten-byte int32 varint
                        // form to decode correctly here, which the Write above produces.
                        _ = protoReader.ReadInt32();
                        pBMessage_EnterSceneOK_response.x = _;
                        break;
                    }

                case 4: {
                        if (pBMessage_EnterSceneOK_response == null) {
                            EnterSceneOK_response pBMessage_EnterSceneOK_response5 = new PBMessage.EnterSceneOK_response();
                            ProtoReader.NoteObject(pBMessage_EnterSceneOK_response5, protoReader);
                            pBMessage_EnterSceneOK_response = pBMessage_EnterSceneOK_response5;
                        }

                        _ = protoReader.ReadInt32();
                        pBMessage_EnterSceneOK_response.y = _;
                        break;
                    }

                case 5: {
                        if (pBMessage_EnterSceneOK_response == null) {
                            EnterSceneOK_response pBMessage_EnterSceneOK_response6 = new PBMessage.EnterSceneOK_response();
                            ProtoReader.NoteObject(pBMessage_EnterSceneOK_response6, protoReader);
                            pBMessage_EnterSceneOK_response = pBMessage_EnterSceneOK_response6;
                        }

                        _ = protoReader.ReadInt32();
                        pBMessage_EnterSceneOK_response.face = _;
                        break;
                    }

                default: {
                        // Field numbers above 5, or 0-valued headers never reach here because the
                        // loop exits on 0.
                        if (pBMessage_EnterSceneOK_response == null) {
                            EnterSceneOK_response pBMessage_EnterSceneOK_response7 = new PBMessage.EnterSceneOK_response();
                            ProtoReader.NoteObject(pBMessage_EnterSceneOK_response7, protoReader);
                            pBMessage_EnterSceneOK_response = pBMessage_EnterSceneOK_response7;
                        }

                        protoReader.AppendExtensionData(pBMessage_EnterSceneOK_response);
                        break;
                    }
            }
        }

        // Guarantees a non-null result, including for an empty payload.
        if (pBMessage_EnterSceneOK_response == null) {
            EnterSceneOK_response pBMessage_EnterSceneOK_response8 = new PBMessage.EnterSceneOK_response();
            ProtoReader.NoteObject(pBMessage_EnterSceneOK_response8, protoReader);
            pBMessage_EnterSceneOK_response = pBMessage_EnterSceneOK_response8;
        }

        return pBMessage_EnterSceneOK_response;
    }

    /// <summary>
    /// Writes Equip_exchange_draw_request as field 1 carrying id. Example: id 7 encodes as 08 07,
    /// and id 200 as 08 C8 01.
    /// </summary>
    private static void Write(PBMessage.Equip_exchange_draw_request pBMessage_Equip_exchange_draw_request, ProtoWriter protoWriter) {
        if (pBMessage_Equip_exchange_draw_request.GetType() != typeof(PBMessage.Equip_exchange_draw_request)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Equip_exchange_draw_request), pBMessage_Equip_exchange_draw_request.GetType());
        }

        int id = pBMessage_Equip_exchange_draw_request.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(id, protoWriter);
        ProtoWriter.AppendExtensionData(pBMessage_Equip_exchange_draw_request, protoWriter);
    }

    /// <summary>
    /// Reads Equip_exchange_draw_request: field 1 becomes id, and any other field is kept as
    /// extension data. The result is never null.
    /// </summary>
    private static PBMessage.Equip_exchange_draw_request Read(PBMessage.Equip_exchange_draw_request pBMessage_Equip_exchange_draw_request, ProtoReader protoReader) {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                        if (pBMessage_Equip_exchange_draw_request == null) {
                            PBMessage.Equip_exchange_draw_request pBMessage_Equip_exchange_draw_request2 = new PBMessage.Equip_exchange_draw_request();
                            ProtoReader.NoteObject(pBMessage_Equip_exchange_draw_request2, protoReader);
                            pBMessage_Equip_exchange_draw_request = pBMessage_Equip_exchange_draw_request2;
                        }

                        // The value is decoded as int32, so an id written as a 64-bit varint above
                        // the int range would not fit here.
                        int _ = protoReader.ReadInt32();
                        pBMessage_Equip_exchange_draw_request.id = _;
                        break;
                    }

                default: {
                        if (pBMessage_Equip_exchange_draw_request == null) {
                            PBMessage.Equip_exchange_draw_request pBMessage_Equip_exchange_draw_request3 = new PBMessage.Equip_exchange_draw_request();
                            ProtoReader.NoteObject(pBMessage_Equip_exchange_draw_request3, protoReader);
                            pBMessage_Equip_exchange_draw_request = pBMessage_Equip_exchange_draw_request3;
                        }

                        protoReader.AppendExtensionData(pBMessage_Equip_exchange_draw_request);
                        break;
                    }
            }
        }

        // Covers the case where nothing was read and no target was given.
        if (pBMessage_Equip_exchange_draw_request == null) {
            PBMessage.Equip_exchange_draw_request pBMessage_Equip_exchange_draw_request4 = new PBMessage.Equip_exchange_draw_request();
            ProtoReader.NoteObject(pBMessage_Equip_exchange_draw_request4, protoReader);
            pBMessage_Equip_exchange_draw_request = pBMessage_Equip_exchange_draw_request4;
        }

        return pBMessage_Equip_exchange_draw_request;
    }

    /// <summary>
    /// Writes Equip_exchange_draw_response. The equip member is optional: when it is null, field 1
    /// is left out entirely. When it is set, it is written as a nested length-delimited PBEquip
    /// through that type's Write overload.
    /// </summary>
    private static void Write(PBMessage.Equip_exchange_draw_response pBMessage_Equip_exchange_draw_response, ProtoWriter protoWriter) {
        if (pBMessage_Equip_exchange_draw_response.GetType() != typeof(PBMessage.Equip_exchange_draw_response)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Equip_exchange_draw_response), pBMessage_Equip_exchange_draw_response.GetType());
        }

        PBEquip equip = pBMessage_Equip_exchange_draw_response.equip;
        // Skipping a null equip means a reader merging into an existing response keeps that
        // response's old equip, since no field 1 arrives to replace it.
        if (equip != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
            // The length prefix for the PBEquip body is settled only at EndSubItem, so nothing
            // else may be written between these two calls except the nested Write.
            SubItemToken token = ProtoWriter.StartSubItem(equip, protoWriter);
            MProtoBufSerializer.Write(equip, protoWriter);
            ProtoWriter.EndSubItem(token, protoWriter);
        }

        ProtoWriter.AppendExtensionData(pBMessage_Equip_exchange_draw_response, protoWriter);
    }

    /// <summary>
    /// Reads Equip_exchange_draw_response. Field 1 is decoded as a nested PBEquip, and every other
    /// number is kept as extension data. A response passed in keeps its current equip unless the
    /// nested Read returns a non-null object.
    /// </summary>
    private static PBMessage.Equip_exchange_draw_response Read(PBMessage.Equip_exchange_draw_response pBMessage_Equip_exchange_draw_response, ProtoReader protoReader) {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                        if (pBMessage_Equip_exchange_draw_response == null) {
                            PBMessage.Equip_exchange_draw_response pBMessage_Equip_exchange_draw_response2 = new PBMessage.Equip_exchange_draw_response();
                            ProtoReader.NoteObject(pBMessage_Equip_exchange_draw_response2, protoReader);
                            pBMessage_Equip_exchange_draw_response = pBMessage_Equip_exchange_draw_response2;
                        }

                        // The current equip, which may be null, is handed to the nested Read as
                        // its target. If field 1 appears twice, the second record therefore merges
                        // into the same PBEquip object.
                        PBEquip pBEquip = pBMessage_Equip_exchange_draw_response.equip;
                        // StartSubItem reads the length prefix and bounds the reader, so the
                        // nested Read cannot consume bytes that belong to this response.
                        SubItemToken token = ProtoReader.StartSubItem(protoReader);
                        PBEquip pBEquip2 = MProtoBufSerializer.Read(pBEquip, protoReader);
                        // Must be called with the token from the matching start. It moves the
                        // reader past the sub-item and restores the outer limit.
                        ProtoReader.EndSubItem(token, protoReader);
                        PBEquip pBEquip3 = pBEquip2;
                        // The member is assigned only for a non-null result. This keeps an
                        // existing equip if the nested Read yields null, and attaches a freshly
                        // created one when equip was null before.
                        if (pBEquip3 != null) {
                            pBMessage_Equip_exchange_draw_response.equip = pBEquip3;
                        }

                        break;
                    }

                default: {
                        if (pBMessage_Equip_exchange_draw_response == null) {
                            PBMessage.Equip_exchange_draw_response pBMessage_Equip_exchange_draw_response3 = new PBMessage.Equip_exchange_draw_response();
                            ProtoReader.NoteObject(pBMessage_Equip_exchange_draw_response3, protoReader);
                            pBMessage_Equip_exchange_draw_response = pBMessage_Equip_exchange_draw_response3;
                        }

                        // Unknown fields sitting beside the equip record are kept on the response.
                        protoReader.AppendExtensionData(pBMessage_Equip_exchange_draw_response);
                        break;
                    }
            }
        }

        // An empty response payload decodes to a new instance whose equip is whatever the
        // constructor sets.
        if (pBMessage_Equip_exchange_draw_response == null) {
            PBMessage.Equip_exchange_draw_response pBMessage_Equip_exchange_draw_response4 = new PBMessage.Equip_exchange_draw_response();
            ProtoReader.NoteObject(pBMessage_Equip_exchange_draw_response4, protoReader);
            pBMessage_Equip_exchange_draw_response = pBMessage_Equip_exchange_draw_response4;
        }

        return pBMessage_Equip_exchange_draw_response;
    }

    /// <summary>
    /// Writes Equip_open_hole_request as three varint fields: container_type (1), id (2) and index
    /// (3). All three are always sent. Example: container_type 1, id 42 and index 0 encode as 08 01
    /// 10 2A 18 00.
    /// </summary>
    private static void Write(PBMessage.Equip_open_hole_request pBMessage_Equip_open_hole_request, ProtoWriter protoWriter) {
        if (pBMessage_Equip_open_hole_request.GetType() != typeof(PBMessage.Equip_open_hole_request)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Equip_open_hole_request), pBMessage_Equip_open_hole_request.GetType());
        }

        int container_type = pBMessage_Equip_open_hole_request.container_type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(container_type, protoWriter);
        int id = pBMessage_Equip_open_hole_request.id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(id, protoWriter);
        int index = pBMessage_Equip_open_hole_request.index;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(index, protoWriter);
        ProtoWriter.AppendExtensionData(pBMessage_Equip_open_hole_request, protoWriter);
    }

    /// <summary>
    /// Reads Equip_open_hole_request by mapping fields 1, 2 and 3 onto container_type, id and
    /// index. A field that is missing keeps the target's prior value, which is 0 only for a fresh
    /// instance if the constructor leaves it at its default.
    /// </summary>
    private static PBMessage.Equip_open_hole_request Read(PBMessage.Equip_open_hole_request pBMessage_Equip_open_hole_request, ProtoReader protoReader) {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            int _;
            switch (fieldNumber) {
                case 1: {
                        if (pBMessage_Equip_open_hole_request == null) {
                            PBMessage.Equip_open_hole_request pBMessage_Equip_open_hole_request2 = new PBMessage.Equip_open_hole_request();
                            ProtoReader.NoteObject(pBMessage_Equip_open_hole_request2, protoReader);
                            pBMessage_Equip_open_hole_request = pBMessage_Equip_open_hole_request2;
                        }

                        _ = protoReader.ReadInt32();
                        pBMessage_Equip_open_hole_request.container_type = _;
                        break;
                    }

                case 2: {
                        if (pBMessage_Equip_open_hole_request == null) {
                            PBMessage.Equip_open_hole_request pBMessage_Equip_open_hole_request3 = new PBMessage.Equip_open_hole_request();
                            ProtoReader.NoteObject(pBMessage_Equip_open_hole_request3, protoReader);
                            pBMessage_Equip_open_hole_request = pBMessage_Equip_open_hole_request3;
                        }

                        // Unlike in Equip_exchange_draw_request, id is field 2 here. Field numbers
                        // are specific to each message and cannot be shared between the Read
                        // methods.
                        _ = protoReader.ReadInt32();
                        pBMessage_Equip_open_hole_request.id = _;
                        break;
                    }

                case 3: {
                        if (pBMessage_Equip_open_hole_request == null) {
                            PBMessage.Equip_open_hole_request pBMessage_Equip_open_hole_request4 = new PBMessage.Equip_open_hole_request();
                            ProtoReader.NoteObject(pBMessage_Equip_open_hole_request4, protoReader);
                            pBMessage_Equip_open_hole_request = pBMessage_Equip_open_hole_request4;
                        }

                        // index is taken as a plain int32. The Read itself places no range limit
                        // on it.
                        _ = protoReader.ReadInt32();
                        pBMessage_Equip_open_hole_request.index = _;
                        break;
                    }

                default: {
                        if (pBMessage_Equip_open_hole_request == null) {
                            PBMessage.Equip_open_hole_request pBMessage_Equip_open_hole_request5 = new PBMessage.Equip_open_hole_request();
                            ProtoReader.NoteObject(pBMessage_Equip_open_hole_request5, protoReader);
                            pBMessage_Equip_open_hole_request = pBMessage_Equip_open_hole_request5;
                        }

                        protoReader.AppendExtensionData(pBMessage_Equip_open_hole_request);
                        break;
                    }
            }
        }

        // Final fallback that keeps the result non-null.
        if (pBMessage_Equip_open_hole_request == null) {
            PBMessage.Equip_open_hole_request pBMessage_Equip_open_hole_request6 = new PBMessage.Equip_open_hole_request();
            ProtoReader.NoteObject(pBMessage_Equip_open_hole_request6, protoReader);
            pBMessage_Equip_open_hole_request = pBMessage_Equip_open_hole_request6;
        }

        return pBMessage_Equip_open_hole_request;
    }

    /// <summary>
    /// Writes Equip_qianghua_request as pos (field 1) followed by num (field 2). Example: pos 4 and
    /// num 10 encode as 08 04 10 0A.
    /// </summary>
    private static void Write(PBMessage.Equip_qianghua_request pBMessage_Equip_qianghua_request, ProtoWriter protoWriter) {
        if (pBMessage_Equip_qianghua_request.GetType() != typeof(PBMessage.Equip_qianghua_request)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Equip_qianghua_request), pBMessage_Equip_qianghua_request.GetType());
        }

        int pos = pBMessage_Equip_qianghua_request.pos;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(pos, protoWriter);
        int num = pBMessage_Equip_qianghua_request.num;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(num, protoWriter);
        ProtoWriter.AppendExtensionData(pBMessage_Equip_qianghua_request, protoWriter);
    }

    /// <summary>
    /// Reads Equip_qianghua_request: field 1 to pos, field 2 to num, and other numbers to extension
    /// data. If num appears twice, the later value is kept.
    /// </summary>
    private static PBMessage.Equip_qianghua_request Read(PBMessage.Equip_qianghua_request pBMessage_Equip_qianghua_request, ProtoReader protoReader) {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            int _;
            switch (fieldNumber) {
                case 1: {
                        if (pBMessage_Equip_qianghua_request == null) {
                            PBMessage.Equip_qianghua_request pBMessage_Equip_qianghua_request2 = new PBMessage.Equip_qianghua_request();
                            ProtoReader.NoteObject(pBMessage_Equip_qianghua_request2, protoReader);
                            pBMessage_Equip_qianghua_request = pBMessage_Equip_qianghua_request2;
                        }

                        _ = protoReader.ReadInt32();
                        pBMessage_Equip_qianghua_request.pos = _;
                        break;
                    }

                case 2: {
                        if (pBMessage_Equip_qianghua_request == null) {
                            PBMessage.Equip_qianghua_request pBMessage_Equip_qianghua_request3 = new PBMessage.Equip_qianghua_request();
                            ProtoReader.NoteObject(pBMessage_Equip_qianghua_request3, protoReader);
                            pBMessage_Equip_qianghua_request = pBMessage_Equip_qianghua_request3;
                        }

                        // num is stored exactly as received. A negative value survives the round
                        // trip because both sides use int32 varints.
                        _ = protoReader.ReadInt32();
                        pBMessage_Equip_qianghua_request.num = _;
                        break;
                    }

                default: {
                        if (pBMessage_Equip_qianghua_request == null) {
                            PBMessage.Equip_qianghua_request pBMessage_Equip_qianghua_request4 = new PBMessage.Equip_qianghua_request();
                            ProtoReader.NoteObject(pBMessage_Equip_qianghua_request4, protoReader);
                            pBMessage_Equip_qianghua_request = pBMessage_Equip_qianghua_request4;
                        }

                        protoReader.AppendExtensionData(pBMessage_Equip_qianghua_request);
                        break;
                    }
            }
        }

        // Returns a new instance when the stream contained no fields.
        if (pBMessage_Equip_qianghua_request == null) {
            PBMessage.Equip_qianghua_request pBMessage_Equip_qianghua_request5 = new PBMessage.Equip_qianghua_request();
            ProtoReader.NoteObject(pBMessage_Equip_qianghua_request5, protoReader);
            pBMessage_Equip_qianghua_request = pBMessage_Equip_qianghua_request5;
        }

        return pBMessage_Equip_qianghua_request;
    }

    /// <summary>
    /// Writes Equip_qianghua_response with num as field 1, so the response places num under a
    /// different field number than the request, which uses 2. Example: num 10 encodes as 08 0A.
    /// </summary>
    private static void Write(PBMessage.Equip_qianghua_response pBMessage_Equip_qianghua_response, ProtoWriter protoWriter) {
        if (pBMessage_Equip_qianghua_response.GetType() != typeof(PBMessage.Equip_qianghua_response)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Equip_qianghua_response), pBMessage_Equip_qianghua_response.GetType());
        }

        int num = pBMessage_Equip_qianghua_response.num;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(num, protoWriter);
        ProtoWriter.AppendExtensionData(pBMessage_Equip_qianghua_response, protoWriter);
    }

    /// <summary>
    /// Reads Equip_qianghua_response. Only field 1 (num) is known, so a field-2 num sent in the
    /// request layout would end up in extension data instead.
    /// </summary>
    private static PBMessage.Equip_qianghua_response Read(PBMessage.Equip_qianghua_response pBMessage_Equip_qianghua_response, ProtoReader protoReader) {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                        if (pBMessage_Equip_qianghua_response == null) {
                            PBMessage.Equip_qianghua_response pBMessage_Equip_qianghua_response2 = new PBMessage.Equip_qianghua_response();
                            ProtoReader.NoteObject(pBMessage_Equip_qianghua_response2, protoReader);
                            pBMessage_Equip_qianghua_response = pBMessage_Equip_qianghua_response2;
                        }

                        // Overwrites num. An instance passed in keeps its old num only when field
                        // 1 is absent.
                        int _ = protoReader.ReadInt32();
                        pBMessage_Equip_qianghua_response.num = _;
                        break;
                    }

                default: {
                        if (pBMessage_Equip_qianghua_response == null) {
                            PBMessage.Equip_qianghua_response pBMessage_Equip_qianghua_response3 = new PBMessage.Equip_qianghua_response();
                            ProtoReader.NoteObject(pBMessage_Equip_qianghua_response3, protoReader);
                            pBMessage_Equip_qianghua_response = pBMessage_Equip_qianghua_response3;
                        }

                        protoReader.AppendExtensionData(pBMessage_Equip_qianghua_response);
                        break;
                    }
            }
        }

        // Keeps the non-null return guarantee for an empty payload.
        if (pBMessage_Equip_qianghua_response == null) {
            PBMessage.Equip_qianghua_response pBMessage_Equip_qianghua_response4 = new PBMessage.Equip_qianghua_response();
            ProtoReader.NoteObject(pBMessage_Equip_qianghua_response4, protoReader);
            pBMessage_Equip_qianghua_response = pBMessage_Equip_qianghua_response4;
        }

        return pBMessage_Equip_qianghua_response;
    }

    /// <summary>
    /// Writes Equip_take_off_request as one varint field 1 holding pos. Example: pos 0 still emits
    /// 08 00, because the field is written unconditionally.
    /// </summary>
    private static void Write(PBMessage.Equip_take_off_request pBMessage_Equip_take_off_request, ProtoWriter protoWriter) {
        if (pBMessage_Equip_take_off_request.GetType() != typeof(PBMessage.Equip_take_off_request)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Equip_take_off_request), pBMessage_Equip_take_off_request.GetType());
        }

        int pos = pBMessage_Equip_take_off_request.pos;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(pos, protoWriter);
        ProtoWriter.AppendExtensionData(pBMessage_Equip_take_off_request, protoWriter);
    }

    /// <summary>
    /// Reads Equip_take_off_request: field 1 becomes pos, and everything else is kept as extension
    /// data. The result is never null.
    /// </summary>
    private static PBMessage.Equip_take_off_request Read(PBMessage.Equip_take_off_request pBMessage_Equip_take_off_request, ProtoReader protoReader) {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                        if (pBMessage_Equip_take_off_request == null) {
                            PBMessage.Equip_take_off_request pBMessage_Equip_take_off_request2 = new PBMessage.Equip_take_off_request();
                            ProtoReader.NoteObject(pBMessage_Equip_take_off_request2, protoReader);
                            pBMessage_Equip_take_off_request = pBMessage_Equip_take_off_request2;
                        }

                        // Field 1 here is pos, as in Equip_qianghua_request and
                        // Equip_upstar_request, but the Read methods are still separate and are
                        // chosen by target type.
                        int _ = protoReader.ReadInt32();
                        pBMessage_Equip_take_off_request.pos = _;
                        break;
                    }

                default: {
                        if (pBMessage_Equip_take_off_request == null) {
                            PBMessage.Equip_take_off_request pBMessage_Equip_take_off_request3 = new PBMessage.Equip_take_off_request();
                            ProtoReader.NoteObject(pBMessage_Equip_take_off_request3, protoReader);
                            pBMessage_Equip_take_off_request = pBMessage_Equip_take_off_request3;
                        }

                        protoReader.AppendExtensionData(pBMessage_Equip_take_off_request);
                        break;
                    }
            }
        }

        // Empty input with a null target ends here.
        if (pBMessage_Equip_take_off_request == null) {
            PBMessage.Equip_take_off_request pBMessage_Equip_take_off_request4 = new PBMessage.Equip_take_off_request();
            ProtoReader.NoteObject(pBMessage_Equip_take_off_request4, protoReader);
            pBMessage_Equip_take_off_request = pBMessage_Equip_take_off_request4;
        }

        return pBMessage_Equip_take_off_request;
    }

    /// <summary>
    /// Writes Equip_take_on_request as equipId (field 1) then pos (field 2). In this message pos is
    /// field 2 rather than 1. Example: equipId 300 and pos 2 encode as 08 AC 02 10 02.
    /// </summary>
    private static void Write(PBMessage.Equip_take_on_request pBMessage_Equip_take_on_request, ProtoWriter protoWriter) {
        if (pBMessage_Equip_take_on_request.GetType() != typeof(PBMessage.Equip_take_on_request)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Equip_take_on_request), pBMessage_Equip_take_on_request.GetType());
        }

        int equipId = pBMessage_Equip_take_on_request.equipId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(equipId, protoWriter);
        int pos = pBMessage_Equip_take_on_request.pos;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(pos, protoWriter);
        ProtoWriter.AppendExtensionData(pBMessage_Equip_take_on_request, protoWriter);
    }

    /// <summary>
    /// Reads Equip_take_on_request by mapping field 1 to equipId and field 2 to pos, in whichever
    /// order they arrive. Unknown fields go to extension data.
    /// </summary>
    private static PBMessage.Equip_take_on_request Read(PBMessage.Equip_take_on_request pBMessage_Equip_take_on_request, ProtoReader protoReader) {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            int _;
            switch (fieldNumber) {
                case 1: {
                        if (pBMessage_Equip_take_on_request == null) {
                            PBMessage.Equip_take_on_request pBMessage_Equip_take_on_request2 = new PBMessage.Equip_take_on_request();
                            ProtoReader.NoteObject(pBMessage_Equip_take_on_request2, protoReader);
                            pBMessage_Equip_take_on_request = pBMessage_Equip_take_on_request2;
                        }

                        _ = protoReader.ReadInt32();
                        pBMessage_Equip_take_on_request.equipId = _;
                        break;
                    }

                case 2: {
                        if (pBMessage_Equip_take_on_request == null) {
                            PBMessage.Equip_take_on_request pBMessage_Equip_take_on_request3 = new PBMessage.Equip_take_on_request();
                            ProtoReader.NoteObject(pBMessage_Equip_take_on_request3, protoReader);
                            pBMessage_Equip_take_on_request = pBMessage_Equip_take_on_request3;
                        }

                        // Assigns pos from field 2. Swapping the field numbers between this Read
                        // and its Write would silently exchange the two values.
                        _ = protoReader.ReadInt32();
                        pBMessage_Equip_take_on_request.pos = _;
                        break;
                    }

                default: {
                        if (pBMessage_Equip_take_on_request == null) {
                            PBMessage.Equip_take_on_request pBMessage_Equip_take_on_request4 = new PBMessage.Equip_take_on_request();
                            ProtoReader.NoteObject(pBMessage_Equip_take_on_request4, protoReader);
                            pBMessage_Equip_take_on_request = pBMessage_Equip_take_on_request4;
                        }

                        protoReader.AppendExtensionData(pBMessage_Equip_take_on_request);
                        break;
                    }
            }
        }

        // Guarantees a non-null return for an empty payload.
        if (pBMessage_Equip_take_on_request == null) {
            PBMessage.Equip_take_on_request pBMessage_Equip_take_on_request5 = new PBMessage.Equip_take_on_request();
            ProtoReader.NoteObject(pBMessage_Equip_take_on_request5, protoReader);
            pBMessage_Equip_take_on_request = pBMessage_Equip_take_on_request5;
        }

        return pBMessage_Equip_take_on_request;
    }

    /// <summary>
    /// Writes Equip_upstar_request with pos as field 1. It has the same single-field layout as
    /// Equip_take_off_request, so both produce identical bytes for the same pos.
    /// </summary>
    private static void Write(PBMessage.Equip_upstar_request pBMessage_Equip_upstar_request, ProtoWriter protoWriter) {
        if (pBMessage_Equip_upstar_request.GetType() != typeof(PBMessage.Equip_upstar_request)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Equip_upstar_request), pBMessage_Equip_upstar_request.GetType());
        }

        int pos = pBMessage_Equip_upstar_request.pos;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(pos, protoWriter);
        ProtoWriter.AppendExtensionData(pBMessage_Equip_upstar_request, protoWriter);
    }

    /// <summary>
    /// Reads Equip_upstar_request: field 1 to pos, any other number kept as extension data. It
    /// returns the instance passed in, filled in, or a new one when that was null.
    /// </summary>
    private static PBMessage.Equip_upstar_request Read(PBMessage.Equip_upstar_request pBMessage_Equip_upstar_request, ProtoReader protoReader) {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                        if (pBMessage_Equip_upstar_request == null) {
                            PBMessage.Equip_upstar_request pBMessage_Equip_upstar_request2 = new PBMessage.Equip_upstar_request();
                            ProtoReader.NoteObject(pBMessage_Equip_upstar_request2, protoReader);
                            pBMessage_Equip_upstar_request = pBMessage_Equip_upstar_request2;
                        }

                        // A repeated field 1 overwrites pos, so only the last value in the stream
                        // is kept.
                        int _ = protoReader.ReadInt32();
                        pBMessage_Equip_upstar_request.pos = _;
                        break;
                    }

                default: {
                        if (pBMessage_Equip_upstar_request == null) {
                            PBMessage.Equip_upstar_request pBMessage_Equip_upstar_request3 = new PBMessage.Equip_upstar_request();
                            ProtoReader.NoteObject(pBMessage_Equip_upstar_request3, protoReader);
                            pBMessage_Equip_upstar_request = pBMessage_Equip_upstar_request3;
                        }

                        protoReader.AppendExtensionData(pBMessage_Equip_upstar_request);
                        break;
                    }
            }
        }

        // With no fields read and no target supplied, a new instance is created and registered
        // here, so the caller always receives an object.
        if (pBMessage_Equip_upstar_request == null) {
            PBMessage.Equip_upstar_request pBMessage_Equip_upstar_request4 = new PBMessage.Equip_upstar_request();
            ProtoReader.NoteObject(pBMessage_Equip_upstar_request4, protoReader);
            pBMessage_Equip_upstar_request = pBMessage_Equip_upstar_request4;
        }

        return pBMessage_Equip_upstar_request;
    }
}
