/*
 * MessagePack formatters for EltaRex.Shared types, nested in classes that mirror their namespaces.
 * The WindowsUpdateScan formatter reads a positional array into a new object and skips unknown
 * trailing elements. Each enum formatter here writes the value cast to byte and reads it back with
 * ReadByte and a cast, so every enum travels as one unsigned integer. ControlSerializer's options
 * put GeneratedMessagePackResolver first in its composite resolver.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace MessagePack {
  internal partial class GeneratedMessagePackResolver : global::MessagePack.IFormatterResolver {
    internal partial class EltaRex {
      internal partial class Shared {
        internal partial class Messages {
          internal sealed partial class WindowsUpdateScanFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.WindowsUpdateScan> {
            /// <summary>
            /// Element positions follow the [Key] indexes: position 0 fills DeviceId. A longer
            /// array still decodes because the extra elements are skipped, and an empty array
            /// leaves DeviceId as Guid.Empty.
            /// </summary>
            public global::EltaRex.Shared.Messages.WindowsUpdateScan Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
              // A nil token decodes to a null reference, not to an empty scan.
              if (reader.TryReadNil()) {
                return null;
              }
              // Counts one nesting level against the security settings' depth limit; the Depth--
              // before return releases it again.
              options.Security.DepthStep(ref reader);
              IFormatterResolver formatterResolver = options.Resolver;
              // The body must be an array, matching the integer-key layout; a map makes this call
              // throw.
              var length = reader.ReadArrayHeader();
              // Stays default when the array has no elements.
              var __DeviceId__ = default(global::System.Guid);

              for (int i = 0; i < length; i++) {
                switch (i) {
                  case 0:
                    // GetFormatterWithVerify throws when the resolver has no Guid formatter,
                    // rather than returning null.
                    __DeviceId__ = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                    break;
                  default:
                    // Skip consumes the whole unknown element, nested contents included, so the
                    // next index reads from the right place.
                    reader.Skip();
                    break;
                }
              }
              // The object is built only after the array is fully consumed, so a read failure
              // throws before any instance exists.
              var ____result = new global::EltaRex.Shared.Messages.WindowsUpdateScan();
              ____result.DeviceId = __DeviceId__;
              reader.Depth--;
              return ____result;
            }
          }
          
          /// <summary>
          /// TriState travels as a single byte value; a member with value 2, for example, encodes
          /// as the fixint byte 0x02.
          /// </summary>
          internal sealed class TriStateFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.TriState> {

            public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.TriState value, global::MessagePack.MessagePackSerializerOptions options)
            {
              // Write(byte) uses the compact form: 0–127 as one positive fixint byte, and 128–255
              // as a uint8 marker plus the byte.
              writer.Write((byte)value);
            }

            public global::EltaRex.Shared.Messages.TriState Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
              // ReadByte accepts any MessagePack integer that fits in a byte, and the cast also
              // accepts values that name no enum member.
              return (global::EltaRex.Shared.Messages.TriState)reader.ReadByte();
            }
          }
          
          
        }

        /// <summary>
        /// Groups the formatters for the EltaRex.Shared.Models enums; the class holds no state and
        /// its constructor does nothing.
        /// </summary>
        internal class Models {
          public Models()
          {
          }

          /// <summary>
          /// ConsentDecision uses the same one-byte mapping as TriState, so its wire value is the
          /// enum's numeric value.
          /// </summary>
          internal sealed class ConsentDecisionFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Models.ConsentDecision> {

            public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Models.ConsentDecision value, global::MessagePack.MessagePackSerializerOptions options)
            {
              writer.Write((byte)value);
            }

            public global::EltaRex.Shared.Models.ConsentDecision Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
              return (global::EltaRex.Shared.Models.ConsentDecision)reader.ReadByte();
            }
          }

          /// <summary>
          /// DriveHealth is encoded by numeric value, so renumbering its members changes what a
          /// peer decodes.
          /// </summary>
          internal sealed class DriveHealthFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Models.DriveHealth> {

            public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Models.DriveHealth value, global::MessagePack.MessagePackSerializerOptions options)
            {
              writer.Write((byte)value);
            }

            public global::EltaRex.Shared.Models.DriveHealth Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
              return (global::EltaRex.Shared.Models.DriveHealth)reader.ReadByte();
            }
          }

          /// <summary>
          /// DriveMediaType follows the same byte encoding; Serialize and Deserialize must stay
          /// symmetric so both peers agree.
          /// </summary>
          internal sealed class DriveMediaTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Models.DriveMediaType> {

            public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Models.DriveMediaType value, global::MessagePack.MessagePackSerializerOptions options)
            {
              writer.Write((byte)value);
            }

            public global::EltaRex.Shared.Models.DriveMediaType Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
              return (global::EltaRex.Shared.Models.DriveMediaType)reader.ReadByte();
            }
          }

          /// <summary>
          /// EndpointRole travels as its numeric value, and whatever byte arrives becomes the role
          /// value unchanged.
          /// </summary>
          internal sealed class EndpointRoleFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Models.EndpointRole> {

            public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Models.EndpointRole value, global::MessagePack.MessagePackSerializerOptions options)
            {
              writer.Write((byte)value);
            }

            public global::EltaRex.Shared.Models.EndpointRole Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
              return (global::EltaRex.Shared.Models.EndpointRole)reader.ReadByte();
            }
          }

          /// <summary>
          /// FileDirection uses the same byte mapping.
          /// </summary>
          internal sealed class FileDirectionFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Models.FileDirection> {

            public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Models.FileDirection value, global::MessagePack.MessagePackSerializerOptions options)
            {
              writer.Write((byte)value);
            }

            public global::EltaRex.Shared.Models.FileDirection Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
              return (global::EltaRex.Shared.Models.FileDirection)reader.ReadByte();
            }
          }

          /// <summary>
          /// MouseAction values up to 127 take a single byte on the wire.
          /// </summary>
          internal sealed class MouseActionFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Models.MouseAction> {

            public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Models.MouseAction value, global::MessagePack.MessagePackSerializerOptions options)
            {
              writer.Write((byte)value);
            }

            public global::EltaRex.Shared.Models.MouseAction Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
              return (global::EltaRex.Shared.Models.MouseAction)reader.ReadByte();
            }
          }

          /// <summary>
          /// MouseButtonKind uses the same byte mapping; a non-integer token makes ReadByte throw.
          /// </summary>
          internal sealed class MouseButtonKindFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Models.MouseButtonKind> {

            public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Models.MouseButtonKind value, global::MessagePack.MessagePackSerializerOptions options)
            {
              writer.Write((byte)value);
            }

            public global::EltaRex.Shared.Models.MouseButtonKind Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
              return (global::EltaRex.Shared.Models.MouseButtonKind)reader.ReadByte();
            }
          }

          /// <summary>
          /// SessionEndReason is decoded from whatever byte the peer sent, so an unknown reason
          /// arrives as an unnamed enum value.
          /// </summary>
          internal sealed class SessionEndReasonFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Models.SessionEndReason> {

            public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Models.SessionEndReason value, global::MessagePack.MessagePackSerializerOptions options)
            {
              writer.Write((byte)value);
            }

            public global::EltaRex.Shared.Models.SessionEndReason Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
              return (global::EltaRex.Shared.Models.SessionEndReason)reader.ReadByte();
            }
          }

          /// <summary>
          /// TechnicianRole uses the same single-byte encoding as the other enums here.
          /// </summary>
          internal sealed class TechnicianRoleFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Models.TechnicianRole> {

            public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Models.TechnicianRole value, global::MessagePack.MessagePackSerializerOptions options)
            {
              writer.Write((byte)value);
            }

            public global::EltaRex.Shared.Models.TechnicianRole Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
              return (global::EltaRex.Shared.Models.TechnicianRole)reader.ReadByte();
            }
          }
        }
        
      }
    }
  }
}
