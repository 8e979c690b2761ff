/*
 * Converts a group of message classes to and from MessagePack, one nested formatter per class,
 * writing each object as a fixed-length array in which an element's position stands in for its
 * property name. Serialize writes nil for a null object, or else an array header with the element
 * count followed by each property in position order. Booleans, integers and byte arrays go
 * straight through MessagePackWriter; strings, Guids, enums, nullable values, lists and nested
 * messages go through a formatter fetched from options.Resolver. Each Deserialize shown reads the
 * matching array back into a new object, raising and lowering the reader's nesting depth around
 * the read and skipping positions it has no case for. The write order in Serialize and the case
 * numbers in Deserialize form the wire contract, so both sides of a formatter have to change
 * together.
 */
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168
#pragma warning disable CS1591

namespace MessagePack
{
    using System;
    using System.Buffers;
    using MessagePack;

    partial class GeneratedMessagePackResolver
    {
        internal partial class EltaRex
        {
            internal partial class Shared
            {
                internal partial class Messages
                {
                    /// <summary>
                    /// Lays out RemoteLoginResult as three elements: 0 DeviceId, 1 Success, 2
                    /// Message. The formatter has no fields, so one instance can serve any number
                    /// of calls, and all per-call state travels through the ref writer or reader
                    /// and the options argument.
                    /// </summary>
                    internal sealed class RemoteLoginResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.RemoteLoginResult>
                    {

                        /// <summary>
                        /// Writes a single nil for a null message, otherwise a three-element array;
                        /// the Guid and the string go through resolver formatters and the boolean
                        /// goes straight to the writer.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.RemoteLoginResult value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            // A null message becomes one nil token, which Deserialize turns back
                            // into null through TryReadNil, so null round-trips without any array
                            // being written.
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            // The resolver is read once into a local and reused for each property
                            // that needs its own formatter. GetFormatterWithVerify throws
                            // FormatterNotRegisteredException when the resolver has no formatter
                            // for the requested type, so a resolver that lacks one surfaces as an
                            // exception during serialization.
                            var formatterResolver = options.Resolver;
                            // The header goes out before any element so a reader knows how many
                            // values follow; the count 3 has to equal the number of element writes
                            // below, or a reader would take a later value in the stream as part of
                            // this message or stop short.
                            writer.WriteArrayHeader(3);
                            // The Guid goes through the resolver rather than a direct writer call,
                            // so its encoded form is whatever the configured Guid formatter
                            // produces, and the reader at case 0 has to use a resolver that
                            // agrees.
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                            // Booleans are written directly as MessagePack true or false, one byte
                            // each; ReadBoolean at case 1 accepts only that type and throws for
                            // anything else, such as an integer 0 or 1.
                            writer.Write(value.Success);
                            // A null Message is written as nil by the string formatter, so null
                            // and an empty string stay distinguishable after a round trip.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
                        }

                        /// <summary>
                        /// Returns null for a nil token, otherwise builds a RemoteLoginResult from
                        /// positional elements. An array shorter than three leaves the unread
                        /// properties at whatever the parameterless constructor set; a longer one
                        /// has its extra elements skipped, so a sender that appends new positions
                        /// is still readable here.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.RemoteLoginResult Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            // TryReadNil consumes the token only when it is nil; otherwise the
                            // reader stays on the array header for the read below.
                            if (reader.TryReadNil())
                            {
                                return null;
                            }
                            
                            // DepthStep increments reader.Depth and throws once it passes the
                            // options' maximum object graph depth, which bounds how deep nested
                            // formatters can recurse; it runs before any element is read and is
                            // paired with the decrement after the loop.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            // ReadArrayHeader throws if the next token is not an array, so data
                            // written as a map or as a bare scalar fails here instead of being
                            // misread element by element.
                            var length = reader.ReadArrayHeader();
                            // The object is created before the loop so each case can assign its
                            // property as soon as that element is decoded.
                            var result = new global::EltaRex.Shared.Messages.RemoteLoginResult();
                            
                            // i is the element position taken from the header, not from this
                            // class: for a length of 5, positions 0 to 2 fill properties and
                            // positions 3 and 4 fall to the default case; for a length of 0 the
                            // loop body never runs.
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        result.DeviceId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        // continue jumps straight to the next iteration; every
                                        // case ends this way, so no case can fall through into
                                        // another.
                                        continue;
                                    case 1:
                                        result.Success = reader.ReadBoolean();
                                        continue;
                                    case 2:
                                        result.Message = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Skip advances past one whole element, including any
                                        // array or map nested inside it, so the reader stays lined
                                        // up on the element after it.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Undoes the DepthStep above so the enclosing formatter sees the depth
                            // it had before this call. It is reached only when every element was
                            // read without an exception, and the early nil return bypasses both
                            // the step and this decrement, keeping them balanced.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Lays out ResetPassword as three strings: 0 Username, 1 NewPassword, 2
                    /// TechnicianName. Because all three share one type, a mismatch between write
                    /// order and case order would not throw; it would silently move values between
                    /// properties, so the two lists have to be kept in step by hand.
                    /// </summary>
                    internal sealed class ResetPasswordFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ResetPassword>
                    {

                        /// <summary>
                        /// Writes nil for a null request, otherwise a three-element array of
                        /// strings, each through the resolver's string formatter.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ResetPassword value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 3 matches the three string writes that follow; adding a
                            // property means raising this number and adding a case for position 3
                            // in Deserialize.
                            writer.WriteArrayHeader(3);
                            // The string formatter is looked up from the resolver for each
                            // property rather than held in a local, so the three writes make three
                            // lookups.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Username, options);
                            // A null NewPassword is written as nil and comes back as null at case
                            // 1, separate from an empty string.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.NewPassword, options);
                            // TechnicianName takes the last position; a reader that only has cases
                            // 0 and 1 would pass it to its default case and skip it.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TechnicianName, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise positions 0 to 2 fill Username,
                        /// NewPassword and TechnicianName in that order. With a one-element array
                        /// only Username is set and the other two keep their constructor values.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ResetPassword Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }
                            
                            // Depth is raised before the array is read and lowered after the loop;
                            // an exception between the two leaves it raised, since nothing here
                            // restores it on that path.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            // A header of 0 is accepted: the loop does nothing and an object with
                            // only constructor values is returned.
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.ResetPassword();
                            
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // Each string element is decoded through the resolver's
                                        // string formatter, which turns nil into null and throws
                                        // if the element is not a string.
                                        result.Username = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        result.NewPassword = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        result.TechnicianName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Positions past 2, such as a fourth element from a sender
                                        // with more properties, are consumed here without being
                                        // stored.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Paired with the DepthStep at the start; both sit on the same path,
                            // so a normal return leaves reader.Depth as it was on entry.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Lays out ResetPasswordResult as 0 Username, 1 Success, 2 Message; the shape
                    /// matches RemoteLoginResult except that position 0 holds a string instead of a
                    /// Guid.
                    /// </summary>
                    internal sealed class ResetPasswordResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ResetPasswordResult>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise the three-element array; Success uses the
                        /// writer's direct boolean encoding and the two strings go through the
                        /// resolver.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ResetPasswordResult value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The header count and the writes below have to agree; three writes
                            // follow, one for each case in Deserialize.
                            writer.WriteArrayHeader(3);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Username, options);
                            // Success is written directly as one boolean byte at position 1,
                            // between the two strings.
                            writer.Write(value.Success);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to three positions into a new
                        /// ResetPasswordResult and skips any further elements.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ResetPasswordResult Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }
                            
                            // Raises reader.Depth for the duration of this object and throws if
                            // the configured maximum depth is exceeded.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            // The header count drives the loop; this method does not require it to
                            // be exactly 3.
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.ResetPasswordResult();
                            
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        result.Username = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        // Position 1 has to hold a MessagePack boolean;
                                        // ReadBoolean throws for any other type, such as an
                                        // integer or a string.
                                        result.Success = reader.ReadBoolean();
                                        continue;
                                    case 2:
                                        result.Message = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Extra trailing elements are skipped one whole value at a
                                        // time, so nested data inside them is also passed over.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores the depth raised at the start before the finished object is
                            // handed back.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Lays out ResourceUsage as six elements: 0 DeviceId, 1 CapturedAtUnixMs, 2
                    /// MemoryUsedBytes, 3 MemoryTotalBytes, 4 CpuLoadPercent, 5 Drives. Drives is a
                    /// list of DriveUsage, so decoding it goes through the resolver's list
                    /// formatter and, inside that, the formatter for DriveUsage.
                    /// </summary>
                    internal sealed class ResourceUsageFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ResourceUsage>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise six elements: one Guid through the
                        /// resolver, three integers written directly, a nullable double and a list
                        /// through the resolver.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ResourceUsage value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // Six elements follow, matching cases 0 to 5 in Deserialize.
                            writer.WriteArrayHeader(6);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                            // Write(long) picks the shortest MessagePack integer form for the
                            // value: 100 fits in a single positive fixint byte, 4096 takes three
                            // bytes as uint16, and 8589934592 (8 GiB) is above the uint32 limit of
                            // 4294967295 and takes nine bytes as uint64. ReadInt64 accepts any of
                            // these forms.
                            writer.Write(value.CapturedAtUnixMs);
                            // Same shortest-form rule as the timestamp above; memory sizes of a
                            // few gigabytes land in the five-byte uint32 or nine-byte uint64 forms
                            // depending on whether they pass 4294967295.
                            writer.Write(value.MemoryUsedBytes);
                            writer.Write(value.MemoryTotalBytes);
                            // A null CpuLoadPercent is written as nil by the nullable formatter
                            // and a value as a double; on reading, nil gives back null rather than
                            // 0.
                            formatterResolver.GetFormatterWithVerify<global::System.Nullable<double>>().Serialize(ref writer, value.CpuLoadPercent, options);
                            // The list formatter writes an array header with the list count, then
                            // each DriveUsage through its own formatter; a null list is written as
                            // nil.
                            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.DriveUsage>>().Serialize(ref writer, value.Drives, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads the six positions into a new
                        /// ResourceUsage, leaving unread properties at their constructor values
                        /// when the array is shorter.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ResourceUsage Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }
                            
                            // Formatters reached through case 5 run while reader.Depth is still
                            // raised by this call, so any depth check they make counts this level
                            // too.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            // The header may announce fewer or more than six elements; the loop
                            // handles both by stopping early or skipping.
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.ResourceUsage();
                            
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        result.DeviceId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        // ReadInt64 throws OverflowException if the encoded
                                        // integer lies outside the long range, for example a
                                        // uint64 above 9223372036854775807.
                                        result.CapturedAtUnixMs = reader.ReadInt64();
                                        continue;
                                    case 2:
                                        result.MemoryUsedBytes = reader.ReadInt64();
                                        continue;
                                    case 3:
                                        result.MemoryTotalBytes = reader.ReadInt64();
                                        continue;
                                    case 4:
                                        // Position 4 may hold nil or a double; nil leaves
                                        // CpuLoadPercent null.
                                        result.CpuLoadPercent = formatterResolver.GetFormatterWithVerify<global::System.Nullable<double>>().Deserialize(ref reader, options);
                                        continue;
                                    case 5:
                                        // A nil element leaves Drives null rather than an empty
                                        // list, so code that reads Drives has to allow for both.
                                        result.Drives = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.DriveUsage>>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Positions beyond 5 are skipped, so a sender that appends
                                        // a seventh element is still readable.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Balances the DepthStep above once all positions were read.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Lays out ScreenConfig as five elements: 0 Monitors (a list of MonitorDesc),
                    /// 1 SelectedMonitor, 2 FrameWidth, 3 FrameHeight, 4 TileSize.
                    /// </summary>
                    internal sealed class ScreenConfigFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ScreenConfig>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise the list of monitors through the resolver
                        /// and four ints directly through the writer.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ScreenConfig value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // Five elements follow, one list and four ints, matching cases 0 to 4.
                            writer.WriteArrayHeader(5);
                            // The monitor list goes first, so a reader decodes every MonitorDesc
                            // before it reaches the selected index and frame sizes.
                            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.MonitorDesc>>().Serialize(ref writer, value.Monitors, options);
                            // Ints use the same shortest-form rule as longs: an index of 0 takes
                            // one byte, a width of 1920 three bytes as uint16, and a negative
                            // value such as -1 a single negative fixint byte.
                            writer.Write(value.SelectedMonitor);
                            writer.Write(value.FrameWidth);
                            writer.Write(value.FrameHeight);
                            writer.Write(value.TileSize);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to five positions into a new
                        /// ScreenConfig.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ScreenConfig Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }
                            
                            // Raises reader.Depth before the nested monitor list is read at case
                            // 0, so that list's contents sit one level deeper.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.ScreenConfig();
                            
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // A nil element leaves Monitors null; an empty array gives
                                        // an empty list.
                                        result.Monitors = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.MonitorDesc>>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        // ReadInt32 throws OverflowException if the element holds
                                        // an integer outside the int range, for example 3000000000
                                        // written by a sender that used a long.
                                        result.SelectedMonitor = reader.ReadInt32();
                                        continue;
                                    case 2:
                                        // FrameWidth and FrameHeight are read as plain ints;
                                        // nothing here checks that they are positive or that
                                        // SelectedMonitor is inside the Monitors list.
                                        result.FrameWidth = reader.ReadInt32();
                                        continue;
                                    case 3:
                                        result.FrameHeight = reader.ReadInt32();
                                        continue;
                                    case 4:
                                        // TileSize is the last known position; a four-element
                                        // array leaves it at its constructor value.
                                        result.TileSize = reader.ReadInt32();
                                        continue;
                                    default:
                                        // Elements after position 4 are passed over whole.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Brings reader.Depth back to its value on entry.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Lays out ScreenFrame as eight elements: six scalars describing the frame (0
                    /// MonitorIndex, 1 FrameWidth, 2 FrameHeight, 3 TileSize, 4 IsKeyframe, 5
                    /// Sequence), then 6 CapturedAtUnixMs as a long and 7 Tiles as a list of
                    /// ScreenTile. The tile list comes last, so every scalar field is decoded
                    /// before the bulk of the frame data.
                    /// </summary>
                    internal sealed class ScreenFrameFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ScreenFrame>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise the eight elements; the only resolver
                        /// lookup is for the tile list, the other seven values go straight to the
                        /// writer.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ScreenFrame value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The header count 8 matches the eight writes below and cases 0 to 7
                            // in Deserialize.
                            writer.WriteArrayHeader(8);
                            writer.Write(value.MonitorIndex);
                            writer.Write(value.FrameWidth);
                            writer.Write(value.FrameHeight);
                            writer.Write(value.TileSize);
                            // IsKeyframe takes position 4, between the tile size and the sequence
                            // number, as one boolean byte.
                            writer.Write(value.IsKeyframe);
                            // Sequence is written with the shortest integer form: 1 to 127 take
                            // one byte each, 128 to 255 two bytes, 256 to 65535 three bytes.
                            writer.Write(value.Sequence);
                            // The capture time is a long and uses the long overload, read back by
                            // ReadInt64 at case 6.
                            writer.Write(value.CapturedAtUnixMs);
                            // Each tile, including its image bytes, is written inside this list by
                            // the formatter the resolver returns for ScreenTile, so this element's
                            // size grows with the tile count and image data.
                            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.ScreenTile>>().Serialize(ref writer, value.Tiles, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to eight positions into a new
                        /// ScreenFrame, the tiles last.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ScreenFrame Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }
                            
                            // Raises reader.Depth so the tile list and each tile inside it are
                            // read one level deeper than this frame.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            // The loop trusts this count for how many elements to consume; a
                            // header of 3 stops after FrameHeight and leaves the remaining
                            // properties at their constructor values.
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.ScreenFrame();
                            
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // ReadInt32 throws for integers outside the int range and
                                        // for non-integer tokens, so a wrong type at any of the
                                        // int positions aborts the whole frame.
                                        result.MonitorIndex = reader.ReadInt32();
                                        continue;
                                    case 1:
                                        result.FrameWidth = reader.ReadInt32();
                                        continue;
                                    case 2:
                                        result.FrameHeight = reader.ReadInt32();
                                        continue;
                                    case 3:
                                        result.TileSize = reader.ReadInt32();
                                        continue;
                                    case 4:
                                        // Position 4 has to be a MessagePack boolean; ReadBoolean
                                        // throws otherwise.
                                        result.IsKeyframe = reader.ReadBoolean();
                                        continue;
                                    case 5:
                                        // Sequence is read as an int; an encoded value above
                                        // 2147483647 throws OverflowException.
                                        result.Sequence = reader.ReadInt32();
                                        continue;
                                    case 6:
                                        // The capture time is read as a long from whichever
                                        // integer form the writer chose.
                                        result.CapturedAtUnixMs = reader.ReadInt64();
                                        continue;
                                    case 7:
                                        // Tiles is assigned last; if a tile in the list is
                                        // malformed, the exception escapes here after the seven
                                        // scalar properties were already set, and the partly
                                        // filled object is not returned.
                                        result.Tiles = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.ScreenTile>>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Elements after position 7 are skipped as whole values.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth once the tile list has been read.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Lays out ScreenTile as 0 X, 1 Y, 2 Width, 3 Height, 4 Jpeg. No element needs
                    /// a resolver lookup, so neither method reads options.Resolver.
                    /// </summary>
                    internal sealed class ScreenTileFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ScreenTile>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise five elements, all through direct writer
                        /// overloads.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ScreenTile value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            // No resolver local is taken because every element here has a direct
                            // writer overload; a property of a type such as string or Guid would
                            // need a resolver lookup.
                            writer.WriteArrayHeader(5);
                            // X and Y use the shortest integer form, so a tile at (0, 0) spends
                            // two bytes on both coordinates together.
                            writer.Write(value.X);
                            writer.Write(value.Y);
                            // Width and Height follow the same rule: a 64 by 64 tile costs one
                            // byte for each, while 256 needs three bytes as uint16.
                            writer.Write(value.Width);
                            writer.Write(value.Height);
                            // Jpeg is written through the byte-array overload as a MessagePack bin
                            // element, a length header followed by the bytes; a null array is
                            // written as nil.
                            writer.Write(value.Jpeg);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to five positions into a new
                        /// ScreenTile.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ScreenTile Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }
                            
                            // Raises reader.Depth for this tile even though none of its elements
                            // nests further.
                            options.Security.DepthStep(ref reader);
                            // No resolver local is taken here because none of the cases below
                            // needs one.
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.ScreenTile();
                            
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // The four coordinates and sizes are read as ints; any
                                        // value outside the int range throws OverflowException.
                                        result.X = reader.ReadInt32();
                                        continue;
                                    case 1:
                                        result.Y = reader.ReadInt32();
                                        continue;
                                    case 2:
                                        result.Width = reader.ReadInt32();
                                        continue;
                                    case 3:
                                        result.Height = reader.ReadInt32();
                                        continue;
                                    case 4:
                                        // ReadBytes gives null for a nil element, which
                                        // GetArrayFromNullableSequence passes on as a null Jpeg;
                                        // otherwise the bin payload becomes a byte array of the
                                        // same length, so a 12345-byte bin gives a 12345-element
                                        // array.
                                        result.Jpeg = global::MessagePack.Internal.CodeGenHelpers.GetArrayFromNullableSequence(reader.ReadBytes());
                                        continue;
                                    default:
                                        // Any position after 4 is skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Balances the DepthStep at the start.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Lays out SessionEnd as three elements: 0 SessionId, 1 Reason, 2
                    /// EndedAtUnixMs.
                    /// </summary>
                    internal sealed class SessionEndFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.SessionEnd>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise a Guid and an enum through the resolver
                        /// followed by a directly written long.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.SessionEnd value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // Three elements follow, matching cases 0 to 2 in Deserialize.
                            writer.WriteArrayHeader(3);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.SessionId, options);
                            // Reason goes through the resolver's formatter for SessionEndReason,
                            // and case 1 reads it back with the same lookup, so both sides depend
                            // on the configured resolver encoding that enum the same way.
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.SessionEndReason>().Serialize(ref writer, value.Reason, options);
                            // The end time is written as a long in shortest integer form and read
                            // back by ReadInt64 at case 2.
                            writer.Write(value.EndedAtUnixMs);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to three positions into a new
                        /// SessionEnd.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.SessionEnd Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }
                            
                            // Raises reader.Depth for the duration of this object; the matching
                            // decrement follows the loop.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.SessionEnd();
                            
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // SessionId comes from the same Guid formatter lookup that
                                        // Serialize used at position 0.
                                        result.SessionId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        // Whatever the SessionEndReason formatter does with a
                                        // value it does not recognise decides what lands in
                                        // Reason; this method passes the result through unchecked.
                                        result.Reason = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.SessionEndReason>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        // A two-element array leaves EndedAtUnixMs at its
                                        // constructor value because this case is never reached.
                                        result.EndedAtUnixMs = reader.ReadInt64();
                                        continue;
                                    default:
                                        // Elements after position 2 are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Lays out SessionRequest as six elements: 0 SessionId, 1 DeviceId, 2
                    /// TechnicianName, 3 CustomerName, 4 Purpose, 5 RequestControl.
                    /// </summary>
                    internal sealed class SessionRequestFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.SessionRequest>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise two Guids and three strings through the
                        /// resolver and a final boolean directly.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.SessionRequest value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 6 matches the six writes below and cases 0 to 5.
                            writer.WriteArrayHeader(6);
                            // SessionId and DeviceId share a type and sit side by side; swapping
                            // these two lines without swapping cases 0 and 1 would exchange the
                            // two Guids with no error on reading.
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.SessionId, options);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                            // Positions 2, 3 and 4 are three strings in a row and are told apart
                            // only by their order.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TechnicianName, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.CustomerName, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Purpose, options);
                            // RequestControl is the last element and is written directly as one
                            // boolean byte.
                            writer.Write(value.RequestControl);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to six positions into a new
                        /// SessionRequest.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.SessionRequest Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }
                            
                            // Raises reader.Depth before the six elements are read and throws if
                            // the configured limit is passed.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            // The header count, not the class, decides how many cases run.
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.SessionRequest();
                            
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // Both Guids are decoded through the resolver's Guid
                                        // formatter, matching the writes at positions 0 and 1.
                                        result.SessionId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        result.DeviceId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        // Each of the three string cases turns nil into null and
                                        // throws if the element is not a string.
                                        result.TechnicianName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 3:
                                        result.CustomerName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 4:
                                        result.Purpose = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 5:
                                        // A five-element array leaves RequestControl at its
                                        // constructor value, since this case is never reached.
                                        result.RequestControl = reader.ReadBoolean();
                                        continue;
                                    default:
                                        // Elements after position 5 are skipped whole.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth after the six positions.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Lays out SessionStart as seven elements: 0 SessionId, 1 DeviceId, 2
                    /// ControlGranted, 3 StartedAtUnixMs, 4 DirectEndpoints (a list of strings), 5
                    /// DirectToken, 6 DirectCertThumbprint.
                    /// </summary>
                    internal sealed class SessionStartFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.SessionStart>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise seven elements: two Guids, a boolean and
                        /// a long, then a string list and two strings.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.SessionStart value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 7 matches the seven writes below and cases 0 to 6.
                            writer.WriteArrayHeader(7);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.SessionId, options);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                            // ControlGranted and StartedAtUnixMs use direct writer overloads;
                            // everything else in this message goes through the resolver.
                            writer.Write(value.ControlGranted);
                            writer.Write(value.StartedAtUnixMs);
                            // The list of strings is written through the resolver's list formatter
                            // as an array header with the count followed by each entry as a
                            // string, or as nil for a null list.
                            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<string>>().Serialize(ref writer, value.DirectEndpoints, options);
                            // DirectToken travels as an ordinary string element; this formatter
                            // treats it no differently from the other strings.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DirectToken, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DirectCertThumbprint, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to seven positions into a new
                        /// SessionStart.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.SessionStart Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }
                            
                            // Raises reader.Depth so the endpoint list at case 4 is read one level
                            // deeper.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            // The loop runs for as many elements as the header announces, whether
                            // that is fewer or more than seven.
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.SessionStart();
                            
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        result.SessionId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        result.DeviceId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        // Position 2 has to be a MessagePack boolean; ReadBoolean
                                        // throws otherwise.
                                        result.ControlGranted = reader.ReadBoolean();
                                        continue;
                                    case 3:
                                        // The start time is read as a long from whichever integer
                                        // form was written.
                                        result.StartedAtUnixMs = reader.ReadInt64();
                                        continue;
                                    case 4:
                                        // An empty list arrives as a zero-length array and yields
                                        // an empty list, while nil yields null; the two stay
                                        // distinct after a round trip.
                                        result.DirectEndpoints = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<string>>().Deserialize(ref reader, options);
                                        continue;
                                    case 5:
                                        // DirectToken and DirectCertThumbprint are read as plain
                                        // strings; nothing here checks their content or length.
                                        result.DirectToken = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 6:
                                        result.DirectCertThumbprint = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Any position after 6 is passed over.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth after the seventh position.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Lays out SetDeviceLabel as three elements: 0 DeviceId, 1 DisplayName, 2
                    /// Client.
                    /// </summary>
                    internal sealed class SetDeviceLabelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.SetDeviceLabel>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise one Guid and two strings, all through the
                        /// resolver.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.SetDeviceLabel value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // Three elements follow, matching cases 0 to 2.
                            writer.WriteArrayHeader(3);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                            // A null DisplayName is sent as nil and read back as null, so null and
                            // empty text stay distinct for the receiver.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DisplayName, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Client, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to three positions into a new
                        /// SetDeviceLabel.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.SetDeviceLabel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }
                            
                            // Raises reader.Depth for this object and checks it against the
                            // configured maximum.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.SetDeviceLabel();
                            
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // DeviceId comes back through the same Guid formatter
                                        // lookup as the write at position 0.
                                        result.DeviceId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        result.DisplayName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        // A two-element array leaves Client at its constructor
                                        // value.
                                        result.Client = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Positions after 2 are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning the label.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Lays out ShellEnd as three elements: 0 DeviceId, 1 ShellId, 2 Reason; unlike
                    /// SessionEnd, Reason here is a string, not an enum.
                    /// </summary>
                    internal sealed class ShellEndFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ShellEnd>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise two Guids and a string through the
                        /// resolver.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ShellEnd value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 3 matches the three writes below.
                            writer.WriteArrayHeader(3);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                            // DeviceId and ShellId share a type, so only their order tells them
                            // apart on the wire; cases 0 and 1 have to keep the same order.
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.ShellId, options);
                            // A null Reason is written as nil by the string formatter.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Reason, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to three positions into a new
                        /// ShellEnd.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ShellEnd Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }
                            
                            // Raises reader.Depth before the elements are read.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.ShellEnd();
                            
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // The two Guid cases decode through the resolver in the
                                        // order Serialize wrote them.
                                        result.DeviceId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        result.ShellId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        // Reason is taken as any string, including null for a nil
                                        // element.
                                        result.Reason = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Extra elements beyond position 2 are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth after the three positions.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Lays out ShellInput as three elements: 0 DeviceId, 1 ShellId, 2 Data; Data
                    /// is a string, so it is encoded as MessagePack str with UTF-8 text rather than
                    /// as bin.
                    /// </summary>
                    internal sealed class ShellInputFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ShellInput>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise two Guids and the input string through
                        /// the resolver.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ShellInput value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // Three elements follow, matching cases 0 to 2 in Deserialize.
                            writer.WriteArrayHeader(3);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.ShellId, options);
                            // The string formatter writes Data as UTF-8, so its byte length on the
                            // wire can exceed its character count, for example two bytes for each
                            // accented Latin letter.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Data, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to three positions into a new
                        /// ShellInput.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ShellInput Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }
                            
                            // Raises reader.Depth for this object.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.ShellInput();
                            
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // DeviceId and ShellId are read in the same order
                                        // Serialize wrote them.
                                        result.DeviceId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        result.ShellId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        // The string is decoded back from UTF-8; a non-string
                                        // element at position 2 makes the string formatter throw.
                                        result.Data = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Positions after 2 are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth after the input has been read.
                            reader.Depth--;
                            return result;
                        }
                    }

                    internal sealed partial class ShellOutputFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ShellOutput>
                    {

                        /// <summary>
                        /// Writes ShellOutput as a two-element array, 0 ShellId and 1 Data, or nil
                        /// for null; unlike ShellInput it carries no DeviceId.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ShellOutput value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 2 matches the two writes below and cases 0 and 1.
                            writer.WriteArrayHeader(2);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.ShellId, options);
                            // Data is written as a UTF-8 string; a null value becomes nil.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Data, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to two positions into a new
                        /// ShellOutput.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ShellOutput Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Raises reader.Depth for the duration of this object.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            // A header of 1 fills only ShellId and leaves Data at its constructor
                            // value.
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.ShellOutput();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // ShellId is decoded through the resolver's Guid
                                        // formatter, matching the write at position 0.
                                        result.ShellId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        // Data comes back as a string, or null when the element is
                                        // nil.
                                        result.Data = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Any element after position 1 is skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Encodes ShellStart as a 4-element array: 0 DeviceId, 1 ShellId, 2 Shell, 3
                    /// TechnicianName.
                    /// </summary>
                    internal sealed class ShellStartFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ShellStart>
                    {

                        /// <summary>
                        /// Writes nil for null; otherwise all four elements go through resolver
                        /// formatters, two for Guid and two for string, so nothing here calls a
                        /// direct writer overload.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ShellStart value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 4 matches the four writes below and cases 0 to 3.
                            writer.WriteArrayHeader(4);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.ShellId, options);
                            // Shell and TechnicianName are both strings, so their relative order
                            // is the only thing that separates them.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Shell, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TechnicianName, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to four positions into a new
                        /// ShellStart.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ShellStart Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Raises reader.Depth before reading the four elements.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            // The loop follows this count; positions beyond 3 reach the default
                            // case.
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.ShellStart();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        result.DeviceId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        result.ShellId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        // Shell is taken as any string the sender wrote, or null
                                        // for nil; nothing here checks its value.
                                        result.Shell = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 3:
                                        // A three-element array leaves TechnicianName at its
                                        // constructor value.
                                        result.TechnicianName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Extra positions are skipped whole.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth after the fourth position.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Encodes StorageDrive as a 5-element array: 0 Name, 1 Label, 2 MediaType, 3
                    /// TotalBytes, 4 Health.
                    /// </summary>
                    internal sealed class StorageDriveFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.StorageDrive>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise the five elements in the order of the
                        /// summary; the two enums at positions 2 and 4 are encoded by the
                        /// resolver's formatters for those types.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.StorageDrive value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 5 matches the five writes below.
                            writer.WriteArrayHeader(5);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Label, options);
                            // MediaType goes through the resolver's DriveMediaType formatter, and
                            // case 2 reads it back with the same lookup.
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.DriveMediaType>().Serialize(ref writer, value.MediaType, options);
                            // TotalBytes uses the shortest integer form; a 512000000000-byte drive
                            // is above 4294967295 and is written as a nine-byte uint64.
                            writer.Write(value.TotalBytes);
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.DriveHealth>().Serialize(ref writer, value.Health, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to five positions into a new
                        /// StorageDrive.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.StorageDrive Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Raises reader.Depth for this drive; when the drive sits in a list
                            // inside SystemSpecs, this adds to the depth already raised there.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.StorageDrive();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        result.Name = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        result.Label = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        // Both enum positions depend on the resolver agreeing with
                                        // the one used to write them.
                                        result.MediaType = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.DriveMediaType>().Deserialize(ref reader, options);
                                        continue;
                                    case 3:
                                        // TotalBytes is read as a long; an encoded value above the
                                        // long range throws OverflowException.
                                        result.TotalBytes = reader.ReadInt64();
                                        continue;
                                    case 4:
                                        // A four-element array leaves Health at its constructor
                                        // value.
                                        result.Health = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.DriveHealth>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Positions after 4 are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning the drive.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Encodes SystemSpecs as a 4-element array: 0 Processor, 1 TotalMemoryBytes, 2
                    /// Drives, 3 PhysicalDisks.
                    /// </summary>
                    internal sealed class SystemSpecsFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.SystemSpecs>
                    {

                        /// <summary>
                        /// Writes nil for null; otherwise three of the four elements are handed to
                        /// resolver formatters (ProcessorInfo and two lists) and only
                        /// TotalMemoryBytes is written directly.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.SystemSpecs value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 4 matches the four writes below and cases 0 to 3.
                            writer.WriteArrayHeader(4);
                            // A null Processor is handed to the ProcessorInfo formatter unchanged;
                            // how it encodes null is up to that formatter.
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.ProcessorInfo>().Serialize(ref writer, value.Processor, options);
                            // TotalMemoryBytes uses the shortest integer form; 17179869184 (16
                            // GiB) is above 4294967295 and takes nine bytes as uint64.
                            writer.Write(value.TotalMemoryBytes);
                            // Each list is written as an array header with its count followed by
                            // each item through its own formatter, or as nil when the list is
                            // null.
                            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.StorageDrive>>().Serialize(ref writer, value.Drives, options);
                            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.PhysicalDiskInfo>>().Serialize(ref writer, value.PhysicalDisks, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to four positions into a new
                        /// SystemSpecs.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.SystemSpecs Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Processor, Drives and PhysicalDisks are decoded while the depth
                            // raised here is in effect, so any depth check inside them counts this
                            // level as well.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.SystemSpecs();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // The nested processor is decoded by the resolver's
                                        // ProcessorInfo formatter, matching the write at position
                                        // 0.
                                        result.Processor = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.ProcessorInfo>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        // Read as a long from whichever integer form the writer
                                        // chose.
                                        result.TotalMemoryBytes = reader.ReadInt64();
                                        continue;
                                    case 2:
                                        // A nil element leaves Drives null; an empty array gives
                                        // an empty list.
                                        result.Drives = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.StorageDrive>>().Deserialize(ref reader, options);
                                        continue;
                                    case 3:
                                        // A three-element array leaves PhysicalDisks at its
                                        // constructor value.
                                        result.PhysicalDisks = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.PhysicalDiskInfo>>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Positions after 3 are skipped as whole values, nested
                                        // contents included.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth once all nested values have been read.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Encodes TechnicianAccount as a 5-element array: 0 Username, 1 DisplayName, 2
                    /// JobTitle, 3 Role, 4 Active.
                    /// </summary>
                    internal sealed class TechnicianAccountFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.TechnicianAccount>
                    {

                        /// <summary>
                        /// Writes nil for null; otherwise three strings, the Role enum through the
                        /// resolver, and Active as a direct boolean.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.TechnicianAccount value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 5 matches the five writes below and cases 0 to 4.
                            writer.WriteArrayHeader(5);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Username, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DisplayName, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.JobTitle, options);
                            // Role goes through the resolver's TechnicianRole formatter, so its
                            // wire form follows that formatter.
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.TechnicianRole>().Serialize(ref writer, value.Role, options);
                            // Active is the last element and takes one boolean byte.
                            writer.Write(value.Active);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to five positions into a new
                        /// TechnicianAccount.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.TechnicianAccount Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Raises reader.Depth for this account and throws past the configured
                            // limit.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.TechnicianAccount();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // The three string cases turn nil into null and throw if
                                        // the element is not a string.
                                        result.Username = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        result.DisplayName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        result.JobTitle = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 3:
                                        // Role comes back through the same enum formatter lookup
                                        // that Serialize used at position 3.
                                        result.Role = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.TechnicianRole>().Deserialize(ref reader, options);
                                        continue;
                                    case 4:
                                        // A four-element array leaves Active at its constructor
                                        // value, since this case is never reached.
                                        result.Active = reader.ReadBoolean();
                                        continue;
                                    default:
                                        // Positions after 4 are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Encodes TpmInfo as a 3-element array: 0 Present, 1 Enabled, 2 SpecVersion.
                    /// </summary>
                    internal sealed class TpmInfoFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.TpmInfo>
                    {

                        /// <summary>
                        /// Writes nil for null; otherwise Present as a direct boolean and Enabled
                        /// through the resolver's TriState formatter, so Enabled's wire form
                        /// depends on that formatter while Present is one MessagePack boolean byte.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.TpmInfo value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 3 matches the three writes below.
                            writer.WriteArrayHeader(3);
                            writer.Write(value.Present);
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Serialize(ref writer, value.Enabled, options);
                            // SpecVersion is written as a string, or nil when null.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SpecVersion, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to three positions into a new
                        /// TpmInfo.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.TpmInfo Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Raises reader.Depth for this object.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.TpmInfo();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // Position 0 has to hold a MessagePack boolean;
                                        // ReadBoolean throws otherwise.
                                        result.Present = reader.ReadBoolean();
                                        continue;
                                    case 1:
                                        // Enabled is decoded by the resolver's TriState formatter,
                                        // matching the write at position 1.
                                        result.Enabled = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        // A two-element array leaves SpecVersion at its
                                        // constructor value.
                                        result.SpecVersion = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Extra positions are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Encodes TriggerAppUpdate as a 1-element array: 0 Component.
                    /// </summary>
                    internal sealed class TriggerAppUpdateFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.TriggerAppUpdate>
                    {

                        /// <summary>
                        /// Writes nil for null; otherwise the single property still sits inside a
                        /// one-element array, so a reader that meets a longer array skips the extra
                        /// elements through its default case.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.TriggerAppUpdate value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 1 matches the single write below.
                            writer.WriteArrayHeader(1);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Component, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads Component from position 0 into a
                        /// new TriggerAppUpdate.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.TriggerAppUpdate Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Raises reader.Depth for this object.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            // An empty array (header 0) returns a TriggerAppUpdate with Component
                            // left at its constructor value.
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.TriggerAppUpdate();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // Component is read as any string, or null for nil.
                                        result.Component = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Positions after 0 are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Encodes UpdateAgentNow as a 1-element array: 0 DeviceId.
                    /// </summary>
                    internal sealed class UpdateAgentNowFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.UpdateAgentNow>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise a one-element array holding DeviceId
                        /// through the resolver's Guid formatter.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.UpdateAgentNow value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 1 matches the single Guid write.
                            writer.WriteArrayHeader(1);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads DeviceId from position 0 into a
                        /// new UpdateAgentNow.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.UpdateAgentNow Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Raises reader.Depth for this object.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.UpdateAgentNow();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // DeviceId is decoded through the same Guid formatter
                                        // lookup used on write.
                                        result.DeviceId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Any element after position 0 is skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Encodes UpdateAvailable as a 5-element array: 0 Component, 1 LatestVersion,
                    /// 2 IsNewer, 3 Size, 4 Sha256.
                    /// </summary>
                    internal sealed class UpdateAvailableFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.UpdateAvailable>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise five elements; IsNewer and Size go
                        /// straight to the writer and the three strings through the resolver.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.UpdateAvailable value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 5 matches the five writes below and cases 0 to 4.
                            writer.WriteArrayHeader(5);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Component, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.LatestVersion, options);
                            writer.Write(value.IsNewer);
                            // Size uses the shortest integer form: 52428800 bytes (50 MiB) lies
                            // between 65536 and 4294967295 and is written as a five-byte uint32.
                            writer.Write(value.Size);
                            // Sha256 travels as a string element, not as bin; its text is passed
                            // through as is.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Sha256, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to five positions into a new
                        /// UpdateAvailable.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.UpdateAvailable Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Raises reader.Depth for this object.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.UpdateAvailable();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        result.Component = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        result.LatestVersion = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        // Position 2 has to hold a MessagePack boolean;
                                        // ReadBoolean throws otherwise.
                                        result.IsNewer = reader.ReadBoolean();
                                        continue;
                                    case 3:
                                        // Size is read as a long from whichever integer form was
                                        // written.
                                        result.Size = reader.ReadInt64();
                                        continue;
                                    case 4:
                                        // A four-element array leaves Sha256 at its constructor
                                        // value.
                                        result.Sha256 = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Positions after 4 are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Encodes UpdateCheck as a 2-element array: 0 Component, 1 CurrentVersion.
                    /// </summary>
                    internal sealed class UpdateCheckFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.UpdateCheck>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise a two-element array of strings, 0
                        /// Component then 1 CurrentVersion.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.UpdateCheck value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 2 matches the two string writes below.
                            writer.WriteArrayHeader(2);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Component, options);
                            // CurrentVersion is written as text, so it reaches the reader
                            // unchanged; nothing here parses or compares versions.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.CurrentVersion, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to two positions into a new
                        /// UpdateCheck.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.UpdateCheck Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Raises reader.Depth for this object.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.UpdateCheck();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // Component comes back as a string, or null for nil.
                                        result.Component = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        // A one-element array leaves CurrentVersion at its
                                        // constructor value.
                                        result.CurrentVersion = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Positions after 1 are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Encodes UpdateChunk as a 5-element array: 0 Component, 1 Offset, 2 Data, 3
                    /// IsLast, 4 LatestVersion.
                    /// </summary>
                    internal sealed class UpdateChunkFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.UpdateChunk>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise five elements; Data goes out as raw bytes
                        /// in a bin element, next to a string, a long, a boolean and another
                        /// string.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.UpdateChunk value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 5 matches the five writes below and cases 0 to 4.
                            writer.WriteArrayHeader(5);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Component, options);
                            // Offset is a long in shortest form; an offset of 1048576 is above
                            // 65535 and takes five bytes as uint32.
                            writer.Write(value.Offset);
                            // Data uses the byte-array overload, giving a bin header with its
                            // length followed by the bytes; a null array becomes nil.
                            writer.Write(value.Data);
                            // IsLast is written as one boolean byte at position 3.
                            writer.Write(value.IsLast);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.LatestVersion, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to five positions into a new
                        /// UpdateChunk.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.UpdateChunk Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Raises reader.Depth for this chunk.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.UpdateChunk();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        result.Component = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        // Offset is read as a long; an encoded value beyond the
                                        // long range throws OverflowException.
                                        result.Offset = reader.ReadInt64();
                                        continue;
                                    case 2:
                                        // Same conversion as ScreenTile.Jpeg: nil gives a null
                                        // Data, otherwise the bin payload becomes a byte array of
                                        // equal length.
                                        result.Data = global::MessagePack.Internal.CodeGenHelpers.GetArrayFromNullableSequence(reader.ReadBytes());
                                        continue;
                                    case 3:
                                        // Position 3 has to hold a MessagePack boolean;
                                        // ReadBoolean throws otherwise.
                                        result.IsLast = reader.ReadBoolean();
                                        continue;
                                    case 4:
                                        // A four-element array leaves LatestVersion at its
                                        // constructor value.
                                        result.LatestVersion = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Positions after 4 are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning the chunk.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Encodes UpdateDownloadRequest as a 1-element array: 0 Component.
                    /// </summary>
                    internal sealed class UpdateDownloadRequestFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.UpdateDownloadRequest>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise a one-element array holding Component as
                        /// a string.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.UpdateDownloadRequest value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 1 matches the single string write.
                            writer.WriteArrayHeader(1);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Component, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads Component from position 0 into a
                        /// new UpdateDownloadRequest.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.UpdateDownloadRequest Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Raises reader.Depth for this object.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.UpdateDownloadRequest();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // Component comes back as a string, or null for nil.
                                        result.Component = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Positions after 0 are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Encodes UserAccountInfo as a 8-element array: 0 Name, 1 FullName, 2
                    /// IsAdministrator, 3 Disabled, 4 PasswordRequired, 5 Sid, 6 HasPassword, 7
                    /// HasPin.
                    /// </summary>
                    internal sealed class UserAccountInfoFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.UserAccountInfo>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise eight elements: two strings, three direct
                        /// booleans, a string, then two TriState values through the resolver.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.UserAccountInfo value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 8 matches the eight writes below and cases 0 to 7.
                            writer.WriteArrayHeader(8);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.FullName, options);
                            // The three booleans at positions 2, 3 and 4 take one byte each and
                            // are told apart only by their order.
                            writer.Write(value.IsAdministrator);
                            writer.Write(value.Disabled);
                            writer.Write(value.PasswordRequired);
                            // Sid is written as a string, or nil when null.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Sid, options);
                            // HasPassword and HasPin share the TriState formatter and sit side by
                            // side, so their order has to match cases 6 and 7.
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Serialize(ref writer, value.HasPassword, options);
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Serialize(ref writer, value.HasPin, options);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to eight positions into a new
                        /// UserAccountInfo.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.UserAccountInfo Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Raises reader.Depth for this account.
                            options.Security.DepthStep(ref reader);
                            var formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.UserAccountInfo();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        result.Name = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 1:
                                        result.FullName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 2:
                                        // Each of the three boolean cases throws if its element is
                                        // not a MessagePack boolean.
                                        result.IsAdministrator = reader.ReadBoolean();
                                        continue;
                                    case 3:
                                        result.Disabled = reader.ReadBoolean();
                                        continue;
                                    case 4:
                                        result.PasswordRequired = reader.ReadBoolean();
                                        continue;
                                    case 5:
                                        // Sid comes back as any string, or null for nil.
                                        result.Sid = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        continue;
                                    case 6:
                                        // HasPassword and HasPin are decoded through the
                                        // resolver's TriState formatter in the order Serialize
                                        // wrote them.
                                        result.HasPassword = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Deserialize(ref reader, options);
                                        continue;
                                    case 7:
                                        // A seven-element array leaves HasPin at its constructor
                                        // value.
                                        result.HasPin = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Deserialize(ref reader, options);
                                        continue;
                                    default:
                                        // Positions after 7 are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning.
                            reader.Depth--;
                            return result;
                        }
                    }

                    /// <summary>
                    /// Encodes ViewerCommand as a 3-element array: 0 Active, 1 MonitorIndex, 2
                    /// RequestKeyframe.
                    /// </summary>
                    internal sealed class ViewerCommandFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ViewerCommand>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise three direct elements; with only booleans
                        /// and an int, neither method needs a resolver.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ViewerCommand value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            // For Active true, MonitorIndex 0 and RequestKeyframe false, the whole
                            // message takes four bytes: a fixarray header and three one-byte
                            // values.
                            writer.WriteArrayHeader(3);
                            writer.Write(value.Active);
                            // MonitorIndex uses the shortest integer form, so indexes 0 to 127
                            // take one byte.
                            writer.Write(value.MonitorIndex);
                            writer.Write(value.RequestKeyframe);
                        }

                        /// <summary>
                        /// Returns null for nil; otherwise reads up to three positions into a new
                        /// ViewerCommand.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ViewerCommand Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Raises reader.Depth for this command.
                            options.Security.DepthStep(ref reader);
                            // No resolver local is taken because none of the cases below needs
                            // one.
                            var length = reader.ReadArrayHeader();
                            var result = new global::EltaRex.Shared.Messages.ViewerCommand();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        result.Active = reader.ReadBoolean();
                                        continue;
                                    case 1:
                                        // MonitorIndex is read as an int; an integer outside the
                                        // int range throws OverflowException.
                                        result.MonitorIndex = reader.ReadInt32();
                                        continue;
                                    case 2:
                                        // A two-element array leaves RequestKeyframe at its
                                        // constructor value.
                                        result.RequestKeyframe = reader.ReadBoolean();
                                        continue;
                                    default:
                                        // Positions after 2 are skipped.
                                        reader.Skip();
                                        continue;
                                }
                            }

                            // Restores reader.Depth before returning.
                            reader.Depth--;
                            return result;
                        }
                    }

                    internal sealed partial class WindowsUpdateScanFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.WindowsUpdateScan>
                    {

                        /// <summary>
                        /// Writes nil for null, otherwise a one-element array holding DeviceId,
                        /// encoded by the Guid formatter that options.Resolver supplies.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.WindowsUpdateScan value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            var formatterResolver = options.Resolver;
                            // The count 1 matches the single Guid write below.
                            writer.WriteArrayHeader(1);
                            // DeviceId is the only element, at position 0.
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 168
#pragma warning restore 414
#pragma warning restore 618
#pragma warning restore 612
#pragma warning restore CS1591
