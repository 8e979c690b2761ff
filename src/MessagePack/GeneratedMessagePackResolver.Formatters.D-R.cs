/*
 * Converts message objects to and from MessagePack arrays in which each property sits at a fixed
 * position, one formatter per message type. On writing, a null object becomes nil; otherwise an
 * array header with a set element count is written, followed by the property values in position
 * order. On reading, nil yields null; otherwise the reader checks the nesting depth, reads the
 * array length the sender wrote, and fills properties by their index, skipping positions it does
 * not know. Nested messages, lists, enums, strings and nullable numbers are passed to formatters
 * that `options.Resolver` looks up, so one read or write recurses through the whole object graph.
 */
#pragma warning disable CS0105
using EltaRex.Shared.Messages;
using MessagePack;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using EltaRex.Shared.Models;
using MessagePack.Formatters;

#pragma warning disable SA1129 // Do not use default value type constructor
#pragma warning disable SA1313 // Parameter names should begin with lower-case letter

namespace MessagePack {
    internal partial class GeneratedMessagePackResolver : IFormatterResolver {
        internal partial class EltaRex {
            internal partial class Shared {
                internal partial class Messages {
                    internal sealed partial class DeviceInfoFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.DeviceInfo?> {
                        /// <summary>
                        /// Rebuilds a DeviceInfo from positions 0 to 22, putting each value into
                        /// the property tied to its index. Plain booleans and integers are read
                        /// straight off the reader, while strings, the Guid, the nullable
                        /// timestamp, the account list and the nested SystemSpecs and MachineAudit
                        /// objects go through resolver formatters. Each nested formatter reads its
                        /// own array and raises and lowers the depth counter again. For example, a
                        /// DeviceInfo inside a PresenceUpdate inside a top-level read reaches depth
                        /// 2, and its Audit reaches depth 3.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.DeviceInfo Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            // A nil token stands for the whole object being null. This check runs
                            // before `DepthStep`, so a null object never touches the depth counter
                            // and needs no matching decrement. The null-forgiving `null!` only
                            // quiets the nullable warning; callers still receive null.
                            if (reader.TryReadNil()) return null!;
                            // Increments `reader.Depth` and throws when the configured security
                            // options' maximum object-graph depth is exceeded, which limits how
                            // deeply nested input can recurse. The matching `reader.Depth--` after
                            // the loop returns the counter to its value on entry, and the parent
                            // formatter's depth accounting relies on that.
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            // The length comes from the input, not from this type. A sender that
                            // wrote fewer elements leaves the later properties at the values the
                            // parameterless constructor gives them. A sender that wrote more
                            // elements has the extra ones consumed by the `default` branch.
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.DeviceInfo();

                            // Property values are matched only by their position in the array, so
                            // index i must follow the same order the writer used. Reordering the
                            // cases, or reordering the writes on the sending side, silently puts
                            // values into the wrong properties whenever the types happen to be
                            // compatible.
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.DeviceId = resolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.Hostname = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        ____result.Os = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 3:
                                        ____result.CustomerName = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 4:
                                        // `ReadBoolean` accepts only a MessagePack true or false
                                        // token and throws on anything else, including nil. A
                                        // sender that puts a different type at position 4 makes
                                        // the whole DeviceInfo read fail instead of leaving a
                                        // default.
                                        ____result.UnattendedEnabled = reader.ReadBoolean();
                                        continue;
                                    case 5:
                                        ____result.AgentVersion = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 6:
                                        ____result.Specs = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.SystemSpecs>().Deserialize(ref reader, options);
                                        continue;
                                    case 7:
                                        // `ReadInt32` takes any MessagePack integer encoding whose
                                        // value fits in an int and throws `OverflowException` for
                                        // a value outside that range. For example, a stored 300
                                        // read here gives 300, while 3,000,000,000 throws.
                                        ____result.PendingUpdates = reader.ReadInt32();
                                        continue;
                                    case 8:
                                        ____result.PendingCriticalUpdates = reader.ReadInt32();
                                        continue;
                                    case 9:
                                        // This property is a `long?`, so it is read through the
                                        // nullable formatter rather than `ReadInt64`. A nil token
                                        // becomes null and an integer becomes its value. A bare
                                        // `ReadInt64` at this position would throw on nil.
                                        ____result.UpdatesCheckedAtUnixMs = resolver.GetFormatterWithVerify<long?>().Deserialize(ref reader, options);
                                        continue;
                                    case 10:
                                        // The list formatter reads a nested array header and gets
                                        // each UserAccountInfo from the element formatter the
                                        // resolver holds. A nil token here gives a null list
                                        // rather than an empty one, so code that consumes
                                        // `Accounts` has to allow for null.
                                        ____result.Accounts = resolver.GetFormatterWithVerify<System.Collections.Generic.List<global::EltaRex.Shared.Messages.UserAccountInfo>>().Deserialize(ref reader, options);
                                        continue;
                                    case 11:
                                        ____result.UserName = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 12:
                                        ____result.LocalIp = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 13:
                                        ____result.ExternalIp = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 14:
                                        ____result.AtLoginScreen = reader.ReadBoolean();
                                        continue;
                                    case 15:
                                        ____result.DirectPort = reader.ReadInt32();
                                        continue;
                                    case 16:
                                        ____result.Manufacturer = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 17:
                                        ____result.Model = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 18:
                                        ____result.SerialNumber = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 19:
                                        ____result.AssetTag = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 20:
                                        ____result.DirectMappedPort = reader.ReadInt32();
                                        continue;
                                    case 21:
                                        ____result.DirectCertThumbprint = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 22:
                                        // Reads the nested MachineAudit through its formatter,
                                        // which in turn reads a 23-element array with unused
                                        // leading slots. A nil at this position leaves `Audit`
                                        // null.
                                        ____result.Audit = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.MachineAudit>().Deserialize(ref reader, options);
                                        continue;
                                    // `Skip` advances past exactly one complete value, including
                                    // any nested arrays or maps inside it. This keeps the reader
                                    // aligned on the next element, so index 23 or any later index
                                    // from a sender with more fields is ignored safely.
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Undoes the increment from `DepthStep`. The reader is passed by
                            // `ref`, so the caller sees the restored depth and its own later
                            // `Depth--` brings it back to where it started.
                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Holds one device's display name and client name, keyed by the device's Guid,
                    /// as a three-element array.
                    /// </summary>
                    internal sealed class DeviceLabelFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.DeviceLabel?> {
                        /// <summary>
                        /// Writes nil for a null DeviceLabel; otherwise writes a three-element
                        /// array [DeviceId, DisplayName, Client]. The header count must equal the
                        /// number of values that follow, because a reader walks exactly that many
                        /// elements, and any mismatch shifts every value read after this one.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.DeviceLabel value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            // `WriteArrayHeader(3)` promises exactly three following values.
                            // Adding a property means raising this count and adding a matching
                            // `case` in `Deserialize` at the same index.
                            writer.WriteArrayHeader(3);
                            // Serialization of the Guid is left to whichever formatter the
                            // resolver holds for `System.Guid`. `GetFormatterWithVerify` throws
                            // when the resolver has none, rather than handing back null.
                            resolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DisplayName, options);
                            // A null `Client` string is written as nil by the string formatter,
                            // and reading nil back gives null, so null survives a round trip.
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Client, options);
                        }

                        /// <summary>
                        /// Reads [DeviceId, DisplayName, Client] by position. A two-element array
                        /// from a shorter writer leaves `Client` at its constructor default.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.DeviceLabel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.DeviceLabel();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.DeviceId = resolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.DisplayName = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        ____result.Client = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Wraps a list of DeviceLabel entries as a single-element array, so the list
                    /// sits at position 0 of its own array rather than being written bare.
                    /// </summary>
                    internal sealed class DeviceLabelsFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.DeviceLabels?> {
                        /// <summary>
                        /// Writes nil for a null wrapper; otherwise writes a one-element array
                        /// holding the list. A null wrapper and a wrapper whose `Labels` is null
                        /// produce different bytes: a single nil, versus an array of one nil.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.DeviceLabels value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(1);
                            // The list formatter writes its own array header with the element
                            // count and then each DeviceLabel in list order. With two labels, for
                            // example, the output is the outer header 1, the list header 2, and
                            // two three-element label arrays.
                            resolver.GetFormatterWithVerify<System.Collections.Generic.List<global::EltaRex.Shared.Messages.DeviceLabel>>().Serialize(ref writer, value.Labels, options);
                        }

                        /// <summary>
                        /// Rebuilds the wrapper from position 0. An empty outer array (length 0)
                        /// leaves `Labels` at whatever the constructor sets, because the loop body
                        /// never runs.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.DeviceLabels Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.DeviceLabels();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // Each list element is read by the formatter the resolver
                                        // gives for DeviceLabel. A nil at this position yields a
                                        // null `Labels`.
                                        ____result.Labels = resolver.GetFormatterWithVerify<System.Collections.Generic.List<global::EltaRex.Shared.Messages.DeviceLabel>>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Carries just the Guid of a removed device as a one-element array.
                    /// </summary>
                    internal sealed class DeviceRemovedFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.DeviceRemoved?> {
                        /// <summary>
                        /// Writes nil for a null message; otherwise writes [DeviceId]. Keeping the
                        /// Guid inside an array leaves room for later positions that older readers
                        /// would skip.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.DeviceRemoved value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(1);
                            resolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                        }

                        /// <summary>
                        /// Reads the Guid at position 0 and skips anything after it. An empty array
                        /// leaves `DeviceId` at the constructor's value.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.DeviceRemoved Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.DeviceRemoved();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.DeviceId = resolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Encodes a DirectHello as [SessionId, DirectToken, TechnicianName].
                    /// </summary>
                    internal sealed class DirectHelloFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.DirectHello?> {
                        /// <summary>
                        /// Writes nil for a null hello; otherwise writes three elements whose order
                        /// must match the three `case` labels in `Deserialize`.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.DirectHello value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(3);
                            resolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.SessionId, options);
                            // The token is written through the string formatter, so an absent
                            // token travels as nil and comes back as null, not as an empty string.
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DirectToken, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TechnicianName, options);
                        }

                        /// <summary>
                        /// Reads the three hello fields by index. A sender that sent only the
                        /// session id and the token leaves `TechnicianName` at its constructor
                        /// default.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.DirectHello Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.DirectHello();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.SessionId = resolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.DirectToken = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        ____result.TechnicianName = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Encodes the reply to a DirectHello as [SessionId, Accepted, Reason].
                    /// </summary>
                    internal sealed class DirectHelloAckFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.DirectHelloAck?> {
                        /// <summary>
                        /// Writes nil for a null reply; otherwise writes the session id, the accept
                        /// flag and a reason string that may be null.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.DirectHelloAck value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(3);
                            resolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.SessionId, options);
                            // A bool is written directly as a single MessagePack true or false
                            // byte, without any formatter lookup.
                            writer.Write(value.Accepted);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Reason, options);
                        }

                        /// <summary>
                        /// Reads the reply by position. `Accepted` is read with `ReadBoolean`, so a
                        /// nil at position 1 throws instead of defaulting to false.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.DirectHelloAck Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.DirectHelloAck();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.SessionId = resolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.Accepted = reader.ReadBoolean();
                                        continue;
                                    case 2:
                                        ____result.Reason = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Encodes a DriveUsage as [Name, UsedBytes, TotalBytes], with both byte counts
                    /// as 64-bit integers.
                    /// </summary>
                    internal sealed class DriveUsageFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.DriveUsage?> {
                        /// <summary>
                        /// Writes nil for a null value; otherwise writes the name followed by the
                        /// two counts.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.DriveUsage value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(3);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
                            // `Write(long)` picks the shortest MessagePack integer encoding for
                            // the value. For example, 100 takes one byte, and 500,000,000,000
                            // takes a marker byte plus eight bytes.
                            writer.Write(value.UsedBytes);
                            writer.Write(value.TotalBytes);
                        }

                        /// <summary>
                        /// Reads name and byte counts by position. `ReadInt64` accepts any integer
                        /// encoding, so a value a writer stored compactly as a one-byte fixint
                        /// still reads back correctly.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.DriveUsage Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.DriveUsage();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Name = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.UsedBytes = reader.ReadInt64();
                                        continue;
                                    case 2:
                                        ____result.TotalBytes = reader.ReadInt64();
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Encodes a FileAccept as [TransferId, Accepted, DestinationPath, Reason].
                    /// </summary>
                    internal sealed class FileAcceptFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.FileAccept?> {
                        /// <summary>
                        /// Writes nil for a null value; otherwise writes four elements. The header
                        /// count of 4 has to stay equal to the number of writes below it.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.FileAccept value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(4);
                            resolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.TransferId, options);
                            writer.Write(value.Accepted);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DestinationPath, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Reason, options);
                        }

                        /// <summary>
                        /// Reads the four positions into a new FileAccept. A nil at position 1
                        /// throws, because `Accepted` is read as a plain bool.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.FileAccept Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.FileAccept();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.TransferId = resolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.Accepted = reader.ReadBoolean();
                                        continue;
                                    case 2:
                                        ____result.DestinationPath = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 3:
                                        ____result.Reason = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Encodes a FileCancel as [TransferId, Reason].
                    /// </summary>
                    internal sealed class FileCancelFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.FileCancel?> {
                        /// <summary>
                        /// Writes nil for a null value; otherwise writes the transfer id and a
                        /// reason that may be null.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.FileCancel value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(2);
                            resolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.TransferId, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Reason, options);
                        }

                        /// <summary>
                        /// Reads transfer id and reason by position. A one-element array leaves
                        /// `Reason` at its constructor default.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.FileCancel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.FileCancel();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.TransferId = resolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.Reason = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Encodes a FileChunk as [TransferId, Offset, Data, IsLast], where `Data` is a
                    /// raw MessagePack binary value.
                    /// </summary>
                    internal sealed class FileChunkFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.FileChunk?> {
                        /// <summary>
                        /// Writes nil for a null chunk; otherwise writes four elements in the order
                        /// `Deserialize` reads them back.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.FileChunk value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(4);
                            resolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.TransferId, options);
                            writer.Write(value.Offset);
                            // `Write(byte[])` emits the bytes as a MessagePack bin value, and a
                            // null array is written as nil. An empty array gives a zero-length bin
                            // value, which is different from nil.
                            writer.Write(value.Data);
                            writer.Write(value.IsLast);
                        }

                        /// <summary>
                        /// Unlike the other readers here, this one collects every value into a
                        /// local first and builds the FileChunk only after the loop, in a single
                        /// object initializer. The result object therefore does not exist until all
                        /// elements have been read.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.FileChunk Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            // Each local starts at its type's default: an empty Guid, offset 0, a
                            // null byte array and false. A short array from the sender leaves the
                            // unread fields at those values when the initializer runs.
                            var __TransferId__ = default(global::System.Guid);
                            var __Offset__ = default(long);
                            var __Data__ = default(byte[]);
                            var __IsLast__ = default(bool);

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        __TransferId__ = resolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        __Offset__ = reader.ReadInt64();
                                        continue;
                                    case 2:
                                        // `ReadBytes` returns null for a nil token and otherwise
                                        // returns a sequence over the input buffer.
                                        // `GetArrayFromNullableSequence` turns that into null or a
                                        // new byte array, so `Data` does not point into the
                                        // reader's buffer after the read returns.
                                        __Data__ = global::MessagePack.Internal.CodeGenHelpers.GetArrayFromNullableSequence(reader.ReadBytes());
                                        continue;
                                    case 3:
                                        __IsLast__ = reader.ReadBoolean();
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // The object is built here, after the loop, so every value is assigned
                            // at construction. The depth decrement follows, which keeps the order
                            // of steps the same as in the other readers.
                            var ____result = new global::EltaRex.Shared.Messages.FileChunk() { TransferId = __TransferId__, Offset = __Offset__, Data = __Data__, IsLast = __IsLast__ };
                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Encodes a FileComplete as [TransferId, Success, Sha256Hex, Error].
                    /// </summary>
                    internal sealed class FileCompleteFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.FileComplete?> {
                        /// <summary>
                        /// Writes nil for a null value; otherwise writes the id, the success flag,
                        /// the hash string and the error string, where either string may be null.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.FileComplete value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(4);
                            resolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.TransferId, options);
                            writer.Write(value.Success);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Sha256Hex, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Error, options);
                        }

                        /// <summary>
                        /// Reads the four positions by index. `Success` is read as a plain bool, so
                        /// it must be present as true or false whenever the array reaches position
                        /// 1.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.FileComplete Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.FileComplete();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.TransferId = resolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.Success = reader.ReadBoolean();
                                        continue;
                                    case 2:
                                        ____result.Sha256Hex = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 3:
                                        ____result.Error = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Encodes a FileOffer as a seven-element array: two Guids, a direction, the
                    /// file name, the size, the hash and a suggested path.
                    /// </summary>
                    internal sealed class FileOfferFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.FileOffer?> {
                        /// <summary>
                        /// Writes nil for a null offer; otherwise writes seven elements. Inserting
                        /// a field anywhere except at the end shifts the index of every later field
                        /// for readers.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.FileOffer value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(7);
                            resolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.TransferId, options);
                            resolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.SessionId, options);
                            // The FileDirection value is written by whatever formatter the
                            // resolver holds for that enum type. `GetFormatterWithVerify` throws
                            // if the resolver has none registered.
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.FileDirection>().Serialize(ref writer, value.Direction, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.FileName, options);
                            writer.Write(value.TotalBytes);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Sha256Hex, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SuggestedPath, options);
                        }

                        /// <summary>
                        /// Reads the seven offer fields by position. `TotalBytes` uses `ReadInt64`,
                        /// so a nil there throws, while nil strings become null.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.FileOffer Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.FileOffer();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.TransferId = resolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.SessionId = resolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        ____result.Direction = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.FileDirection>().Deserialize(ref reader, options);
                                        continue;
                                    case 3:
                                        ____result.FileName = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 4:
                                        ____result.TotalBytes = reader.ReadInt64();
                                        continue;
                                    case 5:
                                        ____result.Sha256Hex = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 6:
                                        ____result.SuggestedPath = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Encodes a FirewallInfo as three TriState values in the order Domain,
                    /// Private, Public.
                    /// </summary>
                    internal sealed class FirewallInfoFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.FirewallInfo?> {
                        /// <summary>
                        /// Writes nil for a null value; otherwise writes three TriState values,
                        /// each through the resolver's formatter for that type.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.FirewallInfo value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(3);
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Serialize(ref writer, value.Domain, options);
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Serialize(ref writer, value.Private, options);
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Serialize(ref writer, value.Public, options);
                        }

                        /// <summary>
                        /// Reads the three TriState positions. Because the values are matched only
                        /// by index, swapping two of the writes in `Serialize` would swap the
                        /// profiles on read without any error.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.FirewallInfo Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.FirewallInfo();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Domain = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.Private = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        ____result.Public = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Encodes a Heartbeat as a single-element array holding the send time in Unix
                    /// milliseconds.
                    /// </summary>
                    internal sealed class HeartbeatFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.Heartbeat?> {
                        /// <summary>
                        /// Writes nil for a null heartbeat; otherwise writes [SentAtUnixMs]. The
                        /// resolver is not fetched, because the only value is a `long` the writer
                        /// encodes directly.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.Heartbeat value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            writer.WriteArrayHeader(1);
                            writer.Write(value.SentAtUnixMs);
                        }

                        /// <summary>
                        /// Reads the single timestamp with `ReadInt64`. Since no nested formatter
                        /// is needed, the resolver is not read from options.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.Heartbeat Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.Heartbeat();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.SentAtUnixMs = reader.ReadInt64();
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Hello is written as [ProtocolVersion, Role, ClientVersion].
                    /// </summary>
                    internal sealed class HelloFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.Hello?> {
                        /// <summary>
                        /// Writes nil for a null Hello; otherwise writes three elements: the
                        /// protocol version as a plain int, the role through the resolver's
                        /// EndpointRole formatter, and the client version string.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.Hello value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(3);
                            writer.Write(value.ProtocolVersion);
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.EndpointRole>().Serialize(ref writer, value.Role, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ClientVersion, options);
                        }

                        /// <summary>
                        /// Reads a Hello by index. A peer that writes a longer Hello still reads
                        /// here, because positions from 3 onward are skipped.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.Hello Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.Hello();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.ProtocolVersion = reader.ReadInt32();
                                        continue;
                                    case 1:
                                        ____result.Role = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.EndpointRole>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        ____result.ClientVersion = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// InstalledProgram is written as [Name, Version, Publisher,
                    /// InstallDateUnixMs].
                    /// </summary>
                    internal sealed class InstalledProgramFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.InstalledProgram?> {
                        /// <summary>
                        /// Writes nil for a null program entry; otherwise writes four elements. The
                        /// install date goes through the `long?` formatter, so an unknown date
                        /// travels as nil.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.InstalledProgram value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(4);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Version, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Publisher, options);
                            // Using the nullable formatter writes nil for a null date and an
                            // integer otherwise. `writer.Write` on a `long` could not represent a
                            // missing date.
                            resolver.GetFormatterWithVerify<long?>().Serialize(ref writer, value.InstallDateUnixMs, options);
                        }

                        /// <summary>
                        /// Reads the four program fields by index. A nil install date reads back as
                        /// null because position 3 also uses the `long?` formatter.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.InstalledProgram Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.InstalledProgram();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Name = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.Version = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        ____result.Publisher = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 3:
                                        ____result.InstallDateUnixMs = resolver.GetFormatterWithVerify<long?>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// KeyEvent is written as [VirtualKey, Down, Extended].
                    /// </summary>
                    internal sealed class KeyEventFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.KeyEvent?> {
                        /// <summary>
                        /// Writes nil for a null KeyEvent; otherwise writes [VirtualKey, Down,
                        /// Extended] directly on the writer, with no formatter lookups.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.KeyEvent value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            // Every value here is a primitive written directly, so this Serialize
                            // never reads `options.Resolver`.
                            writer.WriteArrayHeader(3);
                            writer.Write(value.VirtualKey);
                            writer.Write(value.Down);
                            writer.Write(value.Extended);
                        }

                        /// <summary>
                        /// Reads the key code and the two flags by position. The resolver is not
                        /// fetched, because every value is read directly off the reader.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.KeyEvent Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.KeyEvent();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.VirtualKey = reader.ReadInt32();
                                        continue;
                                    case 1:
                                        ____result.Down = reader.ReadBoolean();
                                        continue;
                                    case 2:
                                        ____result.Extended = reader.ReadBoolean();
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// MachineAudit is written as a 23-element array whose slots 0 to 3 are unused
                    /// and written as nil, then [OsEdition, OsVersion, OsBuild, OsOutOfSupport,
                    /// BiosVersion, BiosDateUnixMs, LastBootUnixMs, Domain, DomainJoined,
                    /// Antivirus, Firewall, SecureBoot, Tpm, BitLocker, UpdatesLastInstalledUnixMs,
                    /// PendingReboot, LocalAdministrators, WindowsHello, InstalledPrograms].
                    /// </summary>
                    internal sealed class MachineAuditFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.MachineAudit?> {
                        /// <summary>
                        /// Writes nil for a null audit; otherwise writes the 23-element layout, in
                        /// which positions 0 to 3 carry nil and the real fields start at position
                        /// 4.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.MachineAudit value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            // The header count of 23 covers the four leading nil slots plus the 19
                            // property values below. Removing a `WriteNil` call without lowering
                            // the count would leave the array one value short, and the reader
                            // would then consume the next value in the stream as the last element.
                            writer.WriteArrayHeader(23);
                            // These four nils keep positions 0 to 3 occupied, so every property
                            // stays at the index its `case` label in `Deserialize` expects.
                            writer.WriteNil();
                            writer.WriteNil();
                            writer.WriteNil();
                            writer.WriteNil();
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.OsEdition, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.OsVersion, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.OsBuild, options);
                            writer.Write(value.OsOutOfSupport);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.BiosVersion, options);
                            resolver.GetFormatterWithVerify<long?>().Serialize(ref writer, value.BiosDateUnixMs, options);
                            resolver.GetFormatterWithVerify<long?>().Serialize(ref writer, value.LastBootUnixMs, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Domain, options);
                            writer.Write(value.DomainJoined);
                            // A null list is written as nil. A non-null list is written as a
                            // nested array whose elements come from the resolver's formatter for
                            // AntivirusInfo.
                            resolver.GetFormatterWithVerify<System.Collections.Generic.List<global::EltaRex.Shared.Messages.AntivirusInfo>>().Serialize(ref writer, value.Antivirus, options);
                            // The nested FirewallInfo is written through its formatter, producing
                            // a three-element array, or nil when `Firewall` is null.
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.FirewallInfo>().Serialize(ref writer, value.Firewall, options);
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Serialize(ref writer, value.SecureBoot, options);
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TpmInfo>().Serialize(ref writer, value.Tpm, options);
                            resolver.GetFormatterWithVerify<System.Collections.Generic.List<global::EltaRex.Shared.Messages.BitLockerVolume>>().Serialize(ref writer, value.BitLocker, options);
                            resolver.GetFormatterWithVerify<long?>().Serialize(ref writer, value.UpdatesLastInstalledUnixMs, options);
                            writer.Write(value.PendingReboot);
                            resolver.GetFormatterWithVerify<System.Collections.Generic.List<string>>().Serialize(ref writer, value.LocalAdministrators, options);
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Serialize(ref writer, value.WindowsHello, options);
                            resolver.GetFormatterWithVerify<System.Collections.Generic.List<global::EltaRex.Shared.Messages.InstalledProgram>>().Serialize(ref writer, value.InstalledPrograms, options);
                        }

                        /// <summary>
                        /// Rebuilds a MachineAudit from positions 4 to 22. Positions 0 to 3 have no
                        /// case and fall to `default`, which skips them whatever they contain. For
                        /// a 23-element input, for example, the loop skips four values and then
                        /// fills 19 properties.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.MachineAudit Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.MachineAudit();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    // Position 4 is the first index with a `case`. Indices 0 to 3
                                    // are consumed by `Skip` in the `default` branch, which keeps
                                    // the reader aligned.
                                    case 4:
                                        ____result.OsEdition = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 5:
                                        ____result.OsVersion = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 6:
                                        ____result.OsBuild = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 7:
                                        // Read as a plain bool, so a nil at position 7 throws
                                        // instead of leaving the default.
                                        ____result.OsOutOfSupport = reader.ReadBoolean();
                                        continue;
                                    case 8:
                                        ____result.BiosVersion = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 9:
                                        ____result.BiosDateUnixMs = resolver.GetFormatterWithVerify<long?>().Deserialize(ref reader, options);
                                        continue;
                                    case 10:
                                        ____result.LastBootUnixMs = resolver.GetFormatterWithVerify<long?>().Deserialize(ref reader, options);
                                        continue;
                                    case 11:
                                        ____result.Domain = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 12:
                                        ____result.DomainJoined = reader.ReadBoolean();
                                        continue;
                                    case 13:
                                        ____result.Antivirus = resolver.GetFormatterWithVerify<System.Collections.Generic.List<global::EltaRex.Shared.Messages.AntivirusInfo>>().Deserialize(ref reader, options);
                                        continue;
                                    case 14:
                                        // Reads the nested FirewallInfo. That formatter raises and
                                        // lowers the shared depth counter inside this read.
                                        ____result.Firewall = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.FirewallInfo>().Deserialize(ref reader, options);
                                        continue;
                                    case 15:
                                        ____result.SecureBoot = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Deserialize(ref reader, options);
                                        continue;
                                    case 16:
                                        ____result.Tpm = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TpmInfo>().Deserialize(ref reader, options);
                                        continue;
                                    case 17:
                                        ____result.BitLocker = resolver.GetFormatterWithVerify<System.Collections.Generic.List<global::EltaRex.Shared.Messages.BitLockerVolume>>().Deserialize(ref reader, options);
                                        continue;
                                    case 18:
                                        ____result.UpdatesLastInstalledUnixMs = resolver.GetFormatterWithVerify<long?>().Deserialize(ref reader, options);
                                        continue;
                                    case 19:
                                        ____result.PendingReboot = reader.ReadBoolean();
                                        continue;
                                    case 20:
                                        ____result.LocalAdministrators = resolver.GetFormatterWithVerify<System.Collections.Generic.List<string>>().Deserialize(ref reader, options);
                                        continue;
                                    case 21:
                                        ____result.WindowsHello = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Deserialize(ref reader, options);
                                        continue;
                                    // Position 22 is the last index this reader knows. In a longer
                                    // array, positions 23 and later are skipped by `default`.
                                    case 22:
                                        ____result.InstalledPrograms = resolver.GetFormatterWithVerify<System.Collections.Generic.List<global::EltaRex.Shared.Messages.InstalledProgram>>().Deserialize(ref reader, options);
                                        continue;
                                    // Covers both the four leading nil slots and any positions
                                    // past 22.
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// MonitorDesc is written as [Index, Width, Height, IsPrimary, Label].
                    /// </summary>
                    internal sealed class MonitorDescFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.MonitorDesc?> {
                        /// <summary>
                        /// Writes nil for a null MonitorDesc; otherwise writes five elements: three
                        /// ints, a bool and a label string.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.MonitorDesc value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(5);
                            // `Write(int)` chooses the shortest integer encoding. For example,
                            // index 0 is a single byte, and a width of 1920 takes a marker byte
                            // plus two bytes.
                            writer.Write(value.Index);
                            writer.Write(value.Width);
                            writer.Write(value.Height);
                            writer.Write(value.IsPrimary);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Label, options);
                        }

                        /// <summary>
                        /// Reads the five monitor fields by position. A nil at any of the first
                        /// four positions throws, because those are read as plain int or bool.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.MonitorDesc Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.MonitorDesc();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Index = reader.ReadInt32();
                                        continue;
                                    case 1:
                                        ____result.Width = reader.ReadInt32();
                                        continue;
                                    case 2:
                                        ____result.Height = reader.ReadInt32();
                                        continue;
                                    case 3:
                                        ____result.IsPrimary = reader.ReadBoolean();
                                        continue;
                                    case 4:
                                        ____result.Label = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// MouseEvent is written as [MonitorIndex, X, Y, Action, Button, WheelDelta].
                    /// </summary>
                    internal sealed class MouseEventFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.MouseEvent?> {
                        /// <summary>
                        /// Writes nil for a null MouseEvent; otherwise writes six elements. X and Y
                        /// are doubles, and Action and Button go through the resolver's enum
                        /// formatters.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.MouseEvent value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(6);
                            writer.Write(value.MonitorIndex);
                            // `Write(double)` emits a 64-bit MessagePack float, so the coordinate
                            // keeps its full double precision.
                            writer.Write(value.X);
                            writer.Write(value.Y);
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.MouseAction>().Serialize(ref writer, value.Action, options);
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.MouseButtonKind>().Serialize(ref writer, value.Button, options);
                            writer.Write(value.WheelDelta);
                        }

                        /// <summary>
                        /// Reads the six mouse fields by index. X and Y are read with `ReadDouble`,
                        /// matching the float values `Serialize` writes.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.MouseEvent Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.MouseEvent();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.MonitorIndex = reader.ReadInt32();
                                        continue;
                                    case 1:
                                        ____result.X = reader.ReadDouble();
                                        continue;
                                    case 2:
                                        ____result.Y = reader.ReadDouble();
                                        continue;
                                    case 3:
                                        ____result.Action = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.MouseAction>().Deserialize(ref reader, options);
                                        continue;
                                    case 4:
                                        ____result.Button = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.MouseButtonKind>().Deserialize(ref reader, options);
                                        continue;
                                    case 5:
                                        // `WheelDelta` is a signed int, so a negative value such
                                        // as -120 is read back as negative through `ReadInt32`.
                                        ____result.WheelDelta = reader.ReadInt32();
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// PhysicalDiskInfo is written as [Model, MediaType, SizeBytes, Health,
                    /// LifeRemainingPercent, TemperatureC, PowerOnHours, FailurePredicted].
                    /// </summary>
                    internal sealed class PhysicalDiskInfoFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.PhysicalDiskInfo?> {
                        /// <summary>
                        /// Writes nil for a null disk entry; otherwise writes eight elements, with
                        /// the media type and health going through the resolver's enum formatters.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.PhysicalDiskInfo value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(8);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Model, options);
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.DriveMediaType>().Serialize(ref writer, value.MediaType, options);
                            // Size is written as a 64-bit value, while `LifeRemainingPercent` and
                            // `TemperatureC` below are written as ints. The reader has to use
                            // `ReadInt64` or `ReadInt32` at the matching positions.
                            writer.Write(value.SizeBytes);
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.DriveHealth>().Serialize(ref writer, value.Health, options);
                            writer.Write(value.LifeRemainingPercent);
                            writer.Write(value.TemperatureC);
                            writer.Write(value.PowerOnHours);
                            writer.Write(value.FailurePredicted);
                        }

                        /// <summary>
                        /// Reads the eight disk fields by position. `SizeBytes` and `PowerOnHours`
                        /// use `ReadInt64` and the other numbers use `ReadInt32`, so a value
                        /// outside the int range at position 4 or 5 throws.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.PhysicalDiskInfo Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.PhysicalDiskInfo();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Model = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.MediaType = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.DriveMediaType>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        ____result.SizeBytes = reader.ReadInt64();
                                        continue;
                                    case 3:
                                        ____result.Health = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.DriveHealth>().Deserialize(ref reader, options);
                                        continue;
                                    case 4:
                                        ____result.LifeRemainingPercent = reader.ReadInt32();
                                        continue;
                                    case 5:
                                        ____result.TemperatureC = reader.ReadInt32();
                                        continue;
                                    case 6:
                                        ____result.PowerOnHours = reader.ReadInt64();
                                        continue;
                                    case 7:
                                        ____result.FailurePredicted = reader.ReadBoolean();
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// PresenceUpdate is written as [DeviceId, Online, LastSeenUnixMs, Device].
                    /// </summary>
                    internal sealed class PresenceUpdateFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.PresenceUpdate?> {
                        /// <summary>
                        /// Writes nil for a null update; otherwise writes the device id, the online
                        /// flag, the last-seen time and the full DeviceInfo.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.PresenceUpdate value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(4);
                            resolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                            writer.Write(value.Online);
                            writer.Write(value.LastSeenUnixMs);
                            // Writes the nested DeviceInfo, including its own nested specs,
                            // accounts and audit, through the resolver's DeviceInfo formatter. A
                            // null `Device` is written as nil.
                            resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.DeviceInfo>().Serialize(ref writer, value.Device, options);
                        }

                        /// <summary>
                        /// Reads a presence update by position. Position 3 recurses into the
                        /// DeviceInfo reader, which can itself recurse into MachineAudit and
                        /// FirewallInfo. For example, starting from depth 0 the counter peaks at 4
                        /// for the firewall and is back to 0 when this method returns.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.PresenceUpdate Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.PresenceUpdate();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.DeviceId = resolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.Online = reader.ReadBoolean();
                                        continue;
                                    case 2:
                                        ____result.LastSeenUnixMs = reader.ReadInt64();
                                        continue;
                                    case 3:
                                        ____result.Device = resolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.DeviceInfo>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// ProcessorInfo is written as [Name, Manufacturer, PhysicalCores,
                    /// LogicalCores, MaxClockMhz, EstimatedReleaseYear, ApproxAgeYears].
                    /// </summary>
                    internal sealed class ProcessorInfoFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.ProcessorInfo?> {
                        /// <summary>
                        /// Writes nil for a null ProcessorInfo; otherwise writes seven elements.
                        /// The release year and the age go through nullable formatters, so unknown
                        /// values travel as nil.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ProcessorInfo value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(7);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Manufacturer, options);
                            writer.Write(value.PhysicalCores);
                            writer.Write(value.LogicalCores);
                            writer.Write(value.MaxClockMhz);
                            // The `int?` and `double?` formatters write nil for null and the
                            // number otherwise. Plain `writer.Write` calls, as used for the core
                            // counts above, could not express a missing value.
                            resolver.GetFormatterWithVerify<int?>().Serialize(ref writer, value.EstimatedReleaseYear, options);
                            resolver.GetFormatterWithVerify<double?>().Serialize(ref writer, value.ApproxAgeYears, options);
                        }

                        /// <summary>
                        /// Reads the processor fields by index. Positions 5 and 6 accept nil and
                        /// give null, while a nil at positions 2 to 4 throws from `ReadInt32`.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ProcessorInfo Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.ProcessorInfo();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Name = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.Manufacturer = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        ____result.PhysicalCores = reader.ReadInt32();
                                        continue;
                                    case 3:
                                        ____result.LogicalCores = reader.ReadInt32();
                                        continue;
                                    case 4:
                                        ____result.MaxClockMhz = reader.ReadInt32();
                                        continue;
                                    case 5:
                                        ____result.EstimatedReleaseYear = resolver.GetFormatterWithVerify<int?>().Deserialize(ref reader, options);
                                        continue;
                                    case 6:
                                        ____result.ApproxAgeYears = resolver.GetFormatterWithVerify<double?>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// PushUpdateToAllAgents is written as [Component].
                    /// </summary>
                    internal sealed class PushUpdateToAllAgentsFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.PushUpdateToAllAgents?> {
                        /// <summary>
                        /// Writes nil for a null message; otherwise writes [Component], with a null
                        /// component string written as nil.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.PushUpdateToAllAgents value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(1);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Component, options);
                        }

                        /// <summary>
                        /// Reads the component string at position 0 and skips any later positions.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.PushUpdateToAllAgents Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.PushUpdateToAllAgents();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Component = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// RemoteLogin is written as [DeviceId, Username, Password, Domain,
                    /// TechnicianName].
                    /// </summary>
                    internal sealed class RemoteLoginFormatter : IMessagePackFormatter<global::EltaRex.Shared.Messages.RemoteLogin?> {
                        /// <summary>
                        /// Writes nil for a null RemoteLogin; otherwise writes five elements: the
                        /// device Guid and four strings, in the order the reader's `case` labels
                        /// expect.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.RemoteLogin value, MessagePackSerializerOptions options) {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var resolver = options.Resolver;
                            writer.WriteArrayHeader(5);
                            resolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Username, options);
                            // Written through the string formatter like the other string fields,
                            // so a null value goes out as nil.
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Password, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Domain, options);
                            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TechnicianName, options);
                        }

                        /// <summary>
                        /// Reads the five login fields by position. Strings that are nil come back
                        /// as null, and a shorter array leaves the later fields at the
                        /// constructor's values.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.RemoteLogin Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
                            if (reader.TryReadNil()) return null!;
                            options.Security.DepthStep(ref reader);
                            var resolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.RemoteLogin();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.DeviceId = resolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        ____result.Username = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        ____result.Password = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 3:
                                        ____result.Domain = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 4:
                                        ____result.TechnicianName = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        reader.Skip();
                                        continue;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                }

            }

        }
    }
}
