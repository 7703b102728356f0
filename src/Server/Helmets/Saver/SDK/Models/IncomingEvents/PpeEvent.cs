/*
 * Defines three protobuf messages for protective-equipment events: PpesRange holds a list of Ppes,
 * each Ppes holds an EventTime and a list of Ppe, and each Ppe holds a TypeId and a Status enum.
 * PpeReflection builds the shared file descriptor once, and each message's Descriptor property
 * indexes into it, so the order of type entries there is tied to those indexes. Parsing runs
 * through InternalMergeFrom, which dispatches on wire tags and keeps unrecognised fields in
 * _unknownFields. Writing runs through InternalWriteTo, which skips zero or Unknown scalars and
 * writes the kept unknown fields back. Equality, hashing, size and merging follow the same
 * skip-the-default rule.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Server.Helmets.Saver.SDK.Models.IncomingEvents {
    public static partial class PpeReflection {
        /// <summary>
        /// Exposes the descriptor built by the static constructor below; the language runs that
        /// constructor before this getter returns, so the value is always set.
        /// </summary>
        public static pbr::FileDescriptor Descriptor {
            get { return descriptor; }
        }
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// Runs once, on first use of PpeReflection. It decodes the embedded Base64 descriptor
        /// bytes and registers the three message types with their parsers and property names. The
        /// empty dependency array means this descriptor refers to no other proto file.
        /// </summary>
        static PpeReflection() {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "ChtHaXRTdWJtb2R1bGVQcm90by9wcGUucHJvdG8SA1BwZSIqCglQcGVzUmFu",
                    "Z2USHQoKcHBlc19yYW5nZRgBIAMoCzIJLlBwZS5QcGVzIqQBCgRQcGVzEhIK",
                    "CmV2ZW50X3RpbWUYASABKA0SGwoEcHBlcxgCIAMoCzINLlBwZS5QcGVzLlBw",
                    "ZRprCgNQcGUSDwoHdHlwZV9pZBgBIAEoDRIkCgZzdGF0dXMYAiABKA4yFC5Q",
                    "cGUuUHBlcy5QcGUuU3RhdHVzIi0KBlN0YXR1cxILCgdVTktOT1dOEAASCQoF",
                    "UFVUT04QARILCgdSRU1PVkVEEAJCMaoCLlNlcnZlci5IZWxtZXRzLlNhdmVy",
                    "LlNESy5Nb2RlbHMuSW5jb21pbmdFdmVudHNiBnByb3RvMw=="));
            // The order of the GeneratedClrTypeInfo entries matters. PpesRange first and Ppes
            // second match MessageTypes[0] and MessageTypes[1] used by their Descriptor
            // properties. Ppe sits nested under Ppes with its Status enum, matching
            // NestedTypes[0]. The name arrays list the C# properties in field-number order.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::Server.Helmets.Saver.SDK.Models.IncomingEvents.PpesRange), global::Server.Helmets.Saver.SDK.Models.IncomingEvents.PpesRange.Parser, new[]{ "PpesRange_" }, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes), global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Parser, new[]{ "EventTime", "Ppes_" }, null, null, null, new pbr::GeneratedClrTypeInfo[] {
                        new pbr::GeneratedClrTypeInfo(typeof(global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe), global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe.Parser, new[]{ "TypeId", "Status" }, null, new[]{ typeof(global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe.Types.Status) }, null, null)})
                }));
        }
    }

    /// <summary><i>Контейнер диапазона проекции событий о ФСИЗ</i></summary>
    public sealed partial class PpesRange : pb::IMessage<PpesRange>
        , pb::IBufferMessage
    {
        ///<summary>Field number for the "PpesRange_" field.</summary>
        public const int PpesRange_FieldNumber = 1;

        /// <summary>
        /// Stays null until parsing or merging meets a field this type does not know. Every method
        /// that touches it checks for null first, so a message with no unknown fields keeps it null
        /// throughout.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<PpesRange> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 0 is PpesRange because it is the first type registered in the PpeReflection
            // static constructor.
            get { return global::Server.Helmets.Saver.SDK.Models.IncomingEvents.PpeReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            // Lets code that holds only an IMessage reach the same static descriptor.
            get { return Descriptor; }
        }

        /// <summary><i>Список проекций событий о ФСИЗ</i></summary>
        private readonly pbc::RepeatedField<global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes> ppesRange_ = new pbc::RepeatedField<global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PpesRange() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PpesRange(PpesRange other) : this() {
            // Gives the copy its own list container and its own unknown-field set, so adding
            // entries to either copy's list does not change the other. Clone below relies on this
            // constructor.
            ppesRange_ = other.ppesRange_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PpesRange Clone() {
            return new PpesRange(this);
        }

        /// <summary><i>Список проекций событий о ФСИЗ</i></summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes> PpesRange_ {
            get { return ppesRange_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            // Falls through to the typed Equals. Any argument that is not a PpesRange becomes null
            // there and compares as false.
            return Equals(other as PpesRange);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(PpesRange other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // The lists compare element by element in order, so the same Ppes entries in a
            // different order make the messages unequal. Unknown fields also take part in the
            // comparison.
            if(!ppesRange_.Equals(other.ppesRange_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // Starts at 1 and XORs in each part. An empty list still contributes its own hash,
            // while a null unknown-field set is skipped, so a fresh message and one parsed from
            // empty input hash alike.
            int hash = 1;
            hash ^= ppesRange_.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // Hands off to the buffer-based path, which ends in InternalWriteTo below.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            // Each Ppes entry is written as its own length-delimited field with tag 10, which is
            // field 1 shifted left three bits and ORed with wire type 2 ((1 << 3) | 2 = 10), as
            // set in the codec at the end of the class. Unknown fields are written last.
            ppesRange_.WriteTo(ref output, _repeated_ppesRange_codec);
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            // Must count exactly what InternalWriteTo writes. The codec adds tag and length-prefix
            // bytes for each entry, so an empty list contributes 0.
            size += ppesRange_.CalculateSize(_repeated_ppesRange_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(PpesRange other) {
            // A null source is ignored rather than raising an error.
            if (other == null) {
                return;
            }
            // Appends the other message's entries after the existing ones instead of replacing
            // them; merging a range of two entries into a range of three gives five.
            ppesRange_.Add(other.ppesRange_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop; each pass consumes
            // one field.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Any tag other than 10 is kept in _unknownFields, including field 1 sent
                        // with a different wire type, so it survives a later write.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        // AddEntriesFrom appends, so several tag-10 fields in one input all land
                        // in the list in arrival order.
                        ppesRange_.AddEntriesFrom(ref input, _repeated_ppesRange_codec);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Creates an empty PpesRange for each parse and merges the input into it.
        /// </summary>
        private static readonly pb::MessageParser<PpesRange> _parser = new pb::MessageParser<PpesRange>(() => new PpesRange());
        /// <summary>
        /// Tag 10 here must match the case label in InternalMergeFrom. The nested parser is
        /// Ppes.Parser, so each entry is read as a full Ppes message.
        /// </summary>
        private static readonly pb::FieldCodec<global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes> _repeated_ppesRange_codec
            = pb::FieldCodec.ForMessage(10, global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Parser);
    }

    public sealed partial class Ppes : pb::IMessage<Ppes>
        , pb::IBufferMessage
    {
        /// <summary>Field number for the "EventTime" field.</summary>
        public const int EventTimeFieldNumber = 1;

        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Zero means unset in this encoding: a zero EventTime is never written, never hashed and
        /// never merged over an existing value.
        /// </summary>
        private uint eventTime_;

        /// <summary>Field number for the "Ppes_" field.</summary>
        public const int Ppes_FieldNumber = 2;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<Ppes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 1 matches Ppes being the second type registered in PpeReflection.
            get { return global::Server.Helmets.Saver.SDK.Models.IncomingEvents.PpeReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary><i>ФСИЗ</i></summary>
        private readonly pbc::RepeatedField<global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe> ppes_ = new pbc::RepeatedField<global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Ppes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Ppes(Ppes other) : this() {
            // EventTime is a plain value and is assigned directly; the Ppe list and the
            // unknown-field set get their own copies, so later changes to one message's list leave
            // the other alone.
            eventTime_ = other.eventTime_;
            ppes_ = other.ppes_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Ppes Clone() {
            return new Ppes(this);
        }

        /// <summary><i>Время события</i></summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public uint EventTime {
            get { return eventTime_; }
            set {
                eventTime_ = value;
            }
        }

        /// <summary><i>ФСИЗ</i></summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe> Ppes_ {
            get { return ppes_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as Ppes);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(Ppes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // EventTime, then the Ppe list in order, then the unknown fields must all match.
            if (EventTime != other.EventTime) return false;
            if(!ppes_.Equals(other.ppes_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // Skipping a zero EventTime keeps the hash in step with the writer, which omits that
            // value.
            if (EventTime != 0) hash ^= EventTime.GetHashCode();
            hash ^= ppes_.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            // Tag 8 is field 1 with varint wire type ((1 << 3) | 0). A zero value is left out
            // entirely, and readers get 0 back as the default.
            if (EventTime != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(EventTime);
            }
            // Ppe entries follow with tag 18, which is field 2 length-delimited ((2 << 3) | 2).
            ppes_.WriteTo(ref output, _repeated_ppes_codec);
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (EventTime != 0) {
                // One byte for tag 8 plus the varint length of the value. For example, EventTime
                // 300 needs two varint bytes, giving 3 in total. The zero check mirrors
                // InternalWriteTo so the computed size and the written bytes stay equal.
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EventTime);
            }
            size += ppes_.CalculateSize(_repeated_ppes_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(Ppes other) {
            if (other == null) {
                return;
            }
            // Only a non-zero EventTime overwrites, so merging a message whose EventTime is 0
            // keeps the current one. The Ppe list is appended, not replaced.
            if (other.EventTime != 0) {
                EventTime = other.EventTime;
            }
            ppes_.Add(other.ppes_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            // Reads one field per pass until ReadTag returns 0 at the end of the input.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unrecognised tags are kept and written back by InternalWriteTo.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8: {
                        // A repeated tag 8 overwrites the previous value, so the last EventTime in
                        // the input wins.
                        EventTime = input.ReadUInt32();
                        break;
                    }
                    case 18: {
                        // Tag 18 entries are appended in the order they arrive.
                        ppes_.AddEntriesFrom(ref input, _repeated_ppes_codec);
                        break;
                    }
                }
            }
        }

        private static readonly pb::MessageParser<Ppes> _parser = new pb::MessageParser<Ppes>(() => new Ppes());
        /// <summary>
        /// Tag 18 must match both the case label in InternalMergeFrom and what the writer emits.
        /// </summary>
        private static readonly pb::FieldCodec<global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe> _repeated_ppes_codec
            = pb::FieldCodec.ForMessage(18, global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe.Parser);
        #region Nested types
        /// <summary>Container for nested types declared in the Ppes message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
            /// <summary><i>Проекция состояния ФСИЗ</i></summary>
            public sealed partial class Ppe : pb::IMessage<Ppe>
                , pb::IBufferMessage
            {
                /// <summary>Field number for the "TypeId" field.</summary>
                public const int TypeIdFieldNumber = 1;

                private pb::UnknownFieldSet _unknownFields;
                /// <summary>
                /// Zero is treated as unset, the same way as EventTime.
                /// </summary>
                private uint typeId_;

                /// <summary>Field number for the "Status" field.</summary>
                public const int StatusFieldNumber = 2;

                /// <summary>
                /// Starts at Unknown (0), the value treated as unset. Being an enum, Status is
                /// never null.
                /// </summary>
                private global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe.Types.Status status_ = global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe.Types.Status.Unknown;

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public static pb::MessageParser<Ppe> Parser { get { return _parser; } }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public static pbr::MessageDescriptor Descriptor {
                    // Ppe is a nested type, so its descriptor comes from
                    // Ppes.Descriptor.NestedTypes[0] rather than from the file's top-level list.
                    get { return global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Descriptor.NestedTypes[0]; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                    get { return Descriptor; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public Ppe() {
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public Ppe(Ppe other) : this() {
                    // Both fields are plain values, so direct assignment copies them; only the
                    // unknown-field set needs its own clone.
                    typeId_ = other.typeId_;
                    status_ = other.status_;
                    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public Ppe Clone() {
                    return new Ppe(this);
                }

                /// <summary><i>Идентификатор типа ФСИЗ</i></summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public uint TypeId {
                    get { return typeId_; }
                    set {
                        typeId_ = value;
                    }
                }

                /// <summary><i>Состояние ФСИЗ</i></summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe.Types.Status Status {
                    get { return status_; }
                    set {
                        status_ = value;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public override bool Equals(object other) {
                    return Equals(other as Ppe);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool Equals(Ppe other) {
                    if (ReferenceEquals(other, null)) {
                        return false;
                    }
                    if (ReferenceEquals(other, this)) {
                        return true;
                    }
                    // TypeId and Status must both match, and Unknown is compared like any other
                    // value here.
                    if (TypeId != other.TypeId) return false;
                    if (Status != other.Status) return false;
                    return Equals(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public override int GetHashCode() {
                    int hash = 1;
                    if (TypeId != 0) hash ^= TypeId.GetHashCode();
                    // A zero TypeId and an Unknown status are skipped, matching what
                    // InternalWriteTo omits.
                    if (Status != global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe.Types.Status.Unknown) hash ^= Status.GetHashCode();
                    if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                    }
                    return hash;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public override string ToString() {
                    return pb::JsonFormatter.ToDiagnosticString(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void WriteTo(pb::CodedOutputStream output) {
                    output.WriteRawMessage(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                    if (TypeId != 0) {
                        output.WriteRawTag(8);
                        output.WriteUInt32(TypeId);
                    }
                    if (Status != global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe.Types.Status.Unknown) {
                        // Tag 16 is field 2 with varint wire type ((2 << 3) | 0). The enum is
                        // written as its int value, so Puton goes out as 1 and Removed as 2, while
                        // Unknown is omitted.
                        output.WriteRawTag(16);
                        output.WriteEnum((int) Status);
                    }
                    if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public int CalculateSize() {
                    int size = 0;
                    if (TypeId != 0) {
                        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TypeId);
                    }
                    if (Status != global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe.Types.Status.Unknown) {
                        // One tag byte plus the enum's varint size. For example, Removed (2) fits
                        // in one byte, giving 2 bytes in total.
                        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
                    }
                    if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                    }
                    return size;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void MergeFrom(Ppe other) {
                    if (other == null) {
                        return;
                    }
                    // Only non-default values overwrite. Merging a Ppe with TypeId 0 and Status
                    // Removed into one with TypeId 5 and Status Puton gives TypeId 5 and Status
                    // Removed.
                    if (other.TypeId != 0) {
                        TypeId = other.TypeId;
                    }
                    if (other.Status != global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe.Types.Status.Unknown) {
                        Status = other.Status;
                    }
                    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void MergeFrom(pb::CodedInputStream input) {
                    input.ReadRawMessage(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                    uint tag;
                    while ((tag = input.ReadTag()) != 0) {
                        switch(tag) {
                            default:
                                // Unrecognised tags are kept so they are written back unchanged.
                                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                                break;
                            case 8: {
                                // A repeated tag 8 overwrites the previous value, so the last
                                // TypeId read wins.
                                TypeId = input.ReadUInt32();
                                break;
                            }
                            case 16: {
                                // ReadEnum gives an int that is cast straight to Status. A number
                                // outside 0 to 2 is therefore kept as that number rather than
                                // rejected, and InternalWriteTo writes it back unchanged.
                                Status = (global::Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe.Types.Status) input.ReadEnum();
                                break;
                            }
                        }
                    }
                }

                /// <summary>
                /// Creates an empty Ppe for each parse and merges the input into it.
                /// </summary>
                private static readonly pb::MessageParser<Ppe> _parser = new pb::MessageParser<Ppe>(() => new Ppe());

                /// <summary>Container for nested types declared in the Ppe message type.</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public static partial class Types {
                    /// <summary>
                    /// These numbers are the wire values, and Unknown = 0 is also the unset default
                    /// that the writer skips, so changing any number changes how existing encoded
                    /// messages are read.
                    /// </summary>
                    public enum Status {
                        [pbr::OriginalName("UNKNOWN")] Unknown = 0,
                        /// <summary><i>Выдан</i></summary>
                        [pbr::OriginalName("PUTON")] Puton = 1,
                        /// <summary><i>Списан/Снят</i></summary>
                        [pbr::OriginalName("REMOVED")] Removed = 2,
                    }
                }
            }

        }
        #endregion

    }

}

#endregion Designer generated code
