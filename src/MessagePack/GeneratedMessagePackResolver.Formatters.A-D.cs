/*
 * Converts a set of message types to and from MessagePack arrays, with one sealed formatter class
 * per message type, nested under the resolver's Messages class so that the resolver's lookup table
 * can create them. Serialize writes nil for a null object. Otherwise it writes an array header
 * whose count equals the number of fields, followed by each field at a fixed position. The
 * Deserialize methods read such an array back and assign each element to a property according to
 * its position. Strings, GUIDs, enums, lists and nested messages get their formatters from
 * options.Resolver, so a nested value such as the device record inside an auth request goes
 * through the same lookup. Each write order has to stay in step with the cases of the matching
 * read switch.
 */
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168

namespace MessagePack
{
    using System;
    using MessagePack;

    internal partial class GeneratedMessagePackResolver : global::MessagePack.IFormatterResolver
    {
        internal partial class EltaRex
        {
            internal partial class Shared
            {
                internal partial class Messages
                {
                    /// <summary>
                    /// The wire layout is a six-element array with Username, DisplayName, JobTitle,
                    /// Role, Active and NewPassword at positions 0 to 5. Nothing in the array names
                    /// the type or the fields, so a value's meaning comes only from its position.
                    /// Appending a field means raising the header count and adding a case with the
                    /// next index. Removing or reordering a field shifts every later position, and
                    /// a reader still using the old layout would put values into the wrong
                    /// properties.
                    /// </summary>
                    internal sealed class AdminUpsertAccountFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.AdminUpsertAccount>
                    {

                        /// <summary>
                        /// A null message becomes a single nil token, which Deserialize turns back
                        /// into null. Otherwise the header count must equal the number of values
                        /// written after it, or the reader would consume too many or too few items
                        /// and lose its place in the stream.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.AdminUpsertAccount value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            // The resolver comes from options rather than from this class, so
                            // field types are resolved by whatever resolver chain the caller
                            // configured. GetFormatterWithVerify throws when that chain has no
                            // formatter for a type, instead of handing back null.
                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(6);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Username, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DisplayName, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.JobTitle, options);
                            // Role goes through the formatter registered for its type in the
                            // resolver table instead of a direct integer write, so the same
                            // encoding is used wherever that type appears.
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.TechnicianRole>().Serialize(ref writer, value.Role, options);
                            // Booleans are written directly as MessagePack true or false and read
                            // back with ReadBoolean at position 4, with no resolver lookup.
                            writer.Write(value.Active);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.NewPassword, options);
                        }

                        /// <summary>
                        /// Rebuilds the object by position. A nil token yields null. Otherwise a
                        /// new AdminUpsertAccount is filled from however many elements the array
                        /// holds, and a shorter array leaves the later properties as the
                        /// parameterless constructor set them. For example, a two-element array
                        /// fills only Username and DisplayName.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.AdminUpsertAccount Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // DepthStep raises reader.Depth and throws once the maximum nesting
                            // depth configured in options.Security is passed. This bounds how
                            // deeply nested messages can recurse while being read.
                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            // length is the element count taken from the stream, not the six
                            // elements this formatter writes, so the loop adapts to arrays of any
                            // size, including zero.
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.AdminUpsertAccount();

                            // The index i doubles as the field key. The switch picks the property
                            // for each position in turn, so reads happen strictly in stream order,
                            // and every field formatter must consume exactly one element.
                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Username = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 1:
                                        ____result.DisplayName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 2:
                                        ____result.JobTitle = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 3:
                                        ____result.Role = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.TechnicianRole>().Deserialize(ref reader, options);
                                        break;
                                    case 4:
                                        ____result.Active = reader.ReadBoolean();
                                        break;
                                    case 5:
                                        ____result.NewPassword = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    // Positions beyond 5 are skipped whole, so a longer array
                                    // still decodes. With a length of 8, items 6 and 7 are read
                                    // past and discarded, and nested contents inside them are
                                    // skipped too.
                                    default:
                                        reader.Skip();
                                        break;
                                }
                            }

                            // Undoes the DepthStep increment, so values read after this message
                            // start from the same depth as the message did.
                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// A one-element array holding Reason at position 0. The string formatter
                    /// writes a null Reason as nil, and nil is read back as null.
                    /// </summary>
                    internal sealed class AgentDecommissionFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.AgentDecommission>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.AgentDecommission value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(1);
                            // A header of 1 followed by exactly one string keeps the header count
                            // and the number of items written equal.
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Reason, options);
                        }

                        /// <summary>
                        /// An empty array (length 0) never enters the loop and returns an
                        /// AgentDecommission whose Reason is left at its initial value. An array of
                        /// 3 keeps element 0 and skips the other two.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.AgentDecommission Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.AgentDecommission();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Reason = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    default:
                                        reader.Skip();
                                        break;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Four positions: Name, then the two TriState values Enabled and UpToDate,
                    /// then a boolean at position 3. The TriState values go through the resolver's
                    /// TriStateFormatter, while the boolean is written directly.
                    /// </summary>
                    internal sealed class AntivirusInfoFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.AntivirusInfo>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.AntivirusInfo value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(4);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
                            // Enabled and UpToDate share one formatter type but occupy separate
                            // positions, 1 and 2. Swapping these two lines would silently exchange
                            // the two values on the reading side.
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Serialize(ref writer, value.Enabled, options);
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Serialize(ref writer, value.UpToDate, options);
                            // The last element is a plain boolean, read back with ReadBoolean in
                            // case 3.
                            writer.Write(value.IsDefender);
                        }

                        /// <summary>
                        /// ReadBoolean in case 3 throws if the element at that position is not a
                        /// boolean, so a reader that gets a TriState value there fails on the whole
                        /// message rather than guessing. A three-element array leaves the boolean
                        /// at its initial value.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.AntivirusInfo Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.AntivirusInfo();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Name = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 1:
                                        ____result.Enabled = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Deserialize(ref reader, options);
                                        break;
                                    case 2:
                                        ____result.UpToDate = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Deserialize(ref reader, options);
                                        break;
                                    case 3:
                                        ____result.IsDefender = reader.ReadBoolean();
                                        break;
                                    default:
                                        reader.Skip();
                                        break;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Seven positions, with the nested DeviceInfo at position 4. That value is
                    /// written as its own array inside this one, so it counts as a single element
                    /// of this array however many fields it has.
                    /// </summary>
                    internal sealed class AuthRequestFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.AuthRequest>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.AuthRequest value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(7);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.EnrollmentToken, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Username, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Password, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TotpCode, options);
                            // Device is handed to DeviceInfoFormatter, which writes nil for a null
                            // device or a nested 23-element array. Either way it takes exactly one
                            // position here, so ClientScope stays at position 5.
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.DeviceInfo>().Serialize(ref writer, value.Device, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ClientScope, options);
                            // UpdateOnly is the final element at position 6. A field added after
                            // it would take position 7 and need a header count of 8.
                            writer.Write(value.UpdateOnly);
                        }

                        /// <summary>
                        /// Position 4 passes the reader to the resolver's DeviceInfo formatter,
                        /// which must consume exactly one element so that position 5 lines up with
                        /// ClientScope. The depth raised by DepthStep here adds to the depth that
                        /// formatter uses for its own nesting.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.AuthRequest Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.AuthRequest();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.EnrollmentToken = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 1:
                                        ____result.Username = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 2:
                                        ____result.Password = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 3:
                                        ____result.TotpCode = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 4:
                                        // The nested device formatter reads from the same reader,
                                        // so after it returns, the reader already sits at the
                                        // start of element 5.
                                        ____result.Device = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.DeviceInfo>().Deserialize(ref reader, options);
                                        break;
                                    case 5:
                                        ____result.ClientScope = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 6:
                                        ____result.UpdateOnly = reader.ReadBoolean();
                                        break;
                                    default:
                                        reader.Skip();
                                        break;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Nine positions. Success comes first as a plain boolean, followed by strings,
                    /// a nullable Guid, a role enum, and more strings up to LatestAgentVersion at
                    /// position 8.
                    /// </summary>
                    internal sealed class AuthResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.AuthResult>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.AuthResult value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(9);
                            writer.Write(value.Success);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.FailureReason, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionToken, options);
                            // AssignedDeviceId is a nullable Guid. When it has no value, nil is
                            // written and read back as null. When it has a value, the value goes
                            // through the Guid formatter, so the element can be either type
                            // depending on the value.
                            formatterResolver.GetFormatterWithVerify<global::System.Guid?>().Serialize(ref writer, value.AssignedDeviceId, options);
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.TechnicianRole>().Serialize(ref writer, value.Role, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DisplayName, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.JobTitle, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.PreferredHostAddress, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.LatestAgentVersion, options);
                        }

                        /// <summary>
                        /// Fills positions 0 to 8 in order. A seven-element array sets positions 0
                        /// to 6 and leaves PreferredHostAddress and LatestAgentVersion as the
                        /// constructor set them. An array of 10 skips its last element.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.AuthResult Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.AuthResult();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // ReadBoolean throws if position 0 holds anything other
                                        // than true or false, so a malformed Success field fails
                                        // the whole AuthResult.
                                        ____result.Success = reader.ReadBoolean();
                                        break;
                                    case 1:
                                        ____result.FailureReason = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 2:
                                        ____result.SessionToken = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 3:
                                        ____result.AssignedDeviceId = formatterResolver.GetFormatterWithVerify<global::System.Guid?>().Deserialize(ref reader, options);
                                        break;
                                    case 4:
                                        ____result.Role = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.TechnicianRole>().Deserialize(ref reader, options);
                                        break;
                                    case 5:
                                        ____result.DisplayName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 6:
                                        ____result.JobTitle = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 7:
                                        ____result.PreferredHostAddress = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 8:
                                        ____result.LatestAgentVersion = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    default:
                                        reader.Skip();
                                        break;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Two positions: Mount as a string at 0, and Status through the TriState
                    /// formatter at 1.
                    /// </summary>
                    internal sealed class BitLockerVolumeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.BitLockerVolume>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.BitLockerVolume value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(2);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Mount, options);
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Serialize(ref writer, value.Status, options);
                        }

                        /// <summary>
                        /// A one-element array sets only Mount and leaves Status as the constructor
                        /// set it. Extra elements past position 1 are skipped.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.BitLockerVolume Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.BitLockerVolume();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Mount = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 1:
                                        ____result.Status = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.TriState>().Deserialize(ref reader, options);
                                        break;
                                    default:
                                        reader.Skip();
                                        break;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// The layout is identical to the decommission message, a single Reason string.
                    /// Because the array carries no type tag, the two can only be told apart by
                    /// which formatter the caller asks for.
                    /// </summary>
                    internal sealed class ByeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.Bye>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.Bye value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(1);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Reason, options);
                        }

                        /// <summary>
                        /// Reads Reason from position 0 when present. An empty array gives a Bye
                        /// with Reason at its initial value, and a nil token gives null instead of
                        /// an object.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.Bye Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.Bye();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Reason = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    default:
                                        reader.Skip();
                                        break;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Four positions: SessionId as a Guid at 0, Sender and Body as strings at 1
                    /// and 2, and SentAtUnixMs as an integer at 3.
                    /// </summary>
                    internal sealed class ChatMessageFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ChatMessage>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ChatMessage value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(4);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.SessionId, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Sender, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Body, options);
                            // Write(long) picks the shortest MessagePack integer encoding that
                            // holds the value. A value of 100 takes a single byte, while anything
                            // above 4294967295 needs the 8-byte form. ReadInt64 accepts any of
                            // these encodings.
                            writer.Write(value.SentAtUnixMs);
                        }

                        public global::EltaRex.Shared.Messages.ChatMessage Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.ChatMessage();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.SessionId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        break;
                                    case 1:
                                        ____result.Sender = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 2:
                                        ____result.Body = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 3:
                                        // ReadInt64 in case 3 reads whichever integer width the
                                        // writer chose, so the compact encoding on the write side
                                        // needs no matching logic here.
                                        ____result.SentAtUnixMs = reader.ReadInt64();
                                        break;
                                    default:
                                        reader.Skip();
                                        break;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Three positions: SessionId at 0, Sender at 1, and the IsTyping boolean at 2.
                    /// </summary>
                    internal sealed class ChatTypingFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ChatTyping>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ChatTyping value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(3);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.SessionId, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Sender, options);
                            writer.Write(value.IsTyping);
                        }

                        /// <summary>
                        /// A two-element array carrying only SessionId and Sender produces a
                        /// ChatTyping whose IsTyping keeps its initial value, which is false unless
                        /// the type initializes it otherwise.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ChatTyping Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.ChatTyping();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.SessionId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        break;
                                    case 1:
                                        ____result.Sender = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 2:
                                        ____result.IsTyping = reader.ReadBoolean();
                                        break;
                                    default:
                                        reader.Skip();
                                        break;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// A single-element array holding Text. The whole text is one string element,
                    /// so even very long text occupies only position 0.
                    /// </summary>
                    internal sealed class ClipboardSyncFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ClipboardSync>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ClipboardSync value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(1);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Text, options);
                        }

                        /// <summary>
                        /// A nil token at the top gives a null ClipboardSync, while a nil at
                        /// position 0 gives an object whose Text is null. Those two cases reach the
                        /// caller differently.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.ClipboardSync Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.ClipboardSync();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Text = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    default:
                                        reader.Skip();
                                        break;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Five positions: SessionId, TechnicianName, Purpose, the RequestControl
                    /// boolean, and TimeoutSeconds as an integer at position 4.
                    /// </summary>
                    internal sealed class ConsentPromptFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ConsentPrompt>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ConsentPrompt value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(5);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.SessionId, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TechnicianName, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Purpose, options);
                            writer.Write(value.RequestControl);
                            // TimeoutSeconds is written with the int overload, which picks the
                            // smallest fitting integer encoding. For example, 30 fits in one byte.
                            writer.Write(value.TimeoutSeconds);
                        }

                        public global::EltaRex.Shared.Messages.ConsentPrompt Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.ConsentPrompt();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.SessionId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        break;
                                    case 1:
                                        ____result.TechnicianName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 2:
                                        ____result.Purpose = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                        break;
                                    case 3:
                                        ____result.RequestControl = reader.ReadBoolean();
                                        break;
                                    case 4:
                                        // ReadInt32 throws if the incoming integer does not fit in
                                        // 32 bits, so an oversized timeout fails the read instead
                                        // of wrapping around.
                                        ____result.TimeoutSeconds = reader.ReadInt32();
                                        break;
                                    default:
                                        reader.Skip();
                                        break;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    /// <summary>
                    /// Two positions: SessionId at 0, and Decision at 1, which goes through
                    /// ConsentDecisionFormatter from the resolver table.
                    /// </summary>
                    internal sealed class ConsentResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.ConsentResult>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.ConsentResult value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(2);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.SessionId, options);
                            // The decision value is encoded by that enum formatter. The reader
                            // must use the same formatter at position 1, or the value would be
                            // read back wrongly.
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.ConsentDecision>().Serialize(ref writer, value.Decision, options);
                        }

                        public global::EltaRex.Shared.Messages.ConsentResult Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.ConsentResult();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.SessionId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                                        break;
                                    case 1:
                                        ____result.Decision = formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Models.ConsentDecision>().Deserialize(ref reader, options);
                                        break;
                                    default:
                                        reader.Skip();
                                        break;
                                }
                            }

                            reader.Depth--;
                            return ____result;
                        }
                    }

                    internal sealed partial class DeviceInfoFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.DeviceInfo>
                    {

                        /// <summary>
                        /// Writes the device record as a 23-element array. Each nested value takes
                        /// one position: Specs at 6, Accounts at 10 and Audit at 22, whatever their
                        /// own size. Strings at positions 1 to 3, 5, 11 to 13, 16 to 19 and 21 are
                        /// written as nil when null.
                        /// </summary>
                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.DeviceInfo value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            // The count 23 must match the number of writes below. Adding a
                            // property without raising it writes one more element than the header
                            // announces, and the reader then misreads everything that follows in
                            // the stream.
                            writer.WriteArrayHeader(23);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Hostname, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Os, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.CustomerName, options);
                            // Booleans and plain numbers at positions 4, 7, 8, 14, 15 and 20 are
                            // written straight to the writer, without a resolver lookup.
                            writer.Write(value.UnattendedEnabled);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AgentVersion, options);
                            // Specs is written by the SystemSpecs formatter from the resolver
                            // table, as nil or as its own nested array in position 6.
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.SystemSpecs>().Serialize(ref writer, value.Specs, options);
                            writer.Write(value.PendingUpdates);
                            writer.Write(value.PendingCriticalUpdates);
                            // UpdatesCheckedAtUnixMs is a nullable long. It is written as nil when
                            // no value is set and as a compact integer otherwise, at position 9.
                            formatterResolver.GetFormatterWithVerify<long?>().Serialize(ref writer, value.UpdatesCheckedAtUnixMs, options);
                            // Accounts goes through the ListFormatter that the resolver table
                            // registers for this list type. It writes nil for a null list, or an
                            // array whose items are each a nested UserAccountInfo array.
                            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.UserAccountInfo>>().Serialize(ref writer, value.Accounts, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.UserName, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.LocalIp, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ExternalIp, options);
                            writer.Write(value.AtLoginScreen);
                            writer.Write(value.DirectPort);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Manufacturer, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Model, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SerialNumber, options);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AssetTag, options);
                            // DirectMappedPort at position 20 sits apart from DirectPort at 15, so
                            // the two port values must not be swapped when fields are rearranged.
                            writer.Write(value.DirectMappedPort);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DirectCertThumbprint, options);
                            // Audit is the last element, at position 22. A further field would
                            // take position 23 and need a header count of 24.
                            formatterResolver.GetFormatterWithVerify<global::EltaRex.Shared.Messages.MachineAudit>().Serialize(ref writer, value.Audit, options);
                        }
                    }

                }

            }

        }

    }

}
