#pragma warning disable 618, 612, 414, 168, 169
#pragma warning disable 1591    // `''' is missing XML type on a publicly visible Type or Member
#pragma warning disable SA1129 // Do not use 'default(T)'

namespace MessagePack {
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Runtime.Serialization;
    using global::MessagePack;

    internal partial class GeneratedMessagePackResolver : global::MessagePack.IFormatterResolver
    {
        /// <summary>
        /// The constructor is private, so Instance is the only object. The resolver holds no
        /// per-instance state, because every lookup goes through static caches.
        /// </summary>
        private GeneratedMessagePackResolver()
        {
        }

        /// <summary>
        /// Returns the cached formatter for T, or null when T is not in the lookup table. Under the
        /// IFormatterResolver convention, a null result lets a composite resolver move on to its
        /// next resolver, while GetFormatterWithVerify turns it into an exception.
        /// </summary>
        public global::MessagePack.Formatters.IMessagePackFormatter<T> GetFormatter<T>()
        {
            // After the first call for a given T, each call is just a static field read. An
            // unknown type returns null every time instead of throwing.
            return global::MessagePack.GeneratedMessagePackResolver.FormatterCache<T>.Formatter;
        }

        /// <summary>
        /// The single shared resolver. Because it holds no state and its formatters have no fields,
        /// one instance can serve any number of serializer options and threads.
        /// </summary>
        public static readonly global::MessagePack.IFormatterResolver Instance = new GeneratedMessagePackResolver();

        /// <summary>
        /// The runtime makes one copy of this static class for each closed T and runs its static
        /// constructor once per T, on first use, under its own locking. As a result, the table
        /// lookup and the formatter construction happen only once per type.
        /// </summary>
        static class FormatterCache<T>
        {
            /// <summary>
            /// Stays null when T is unknown. Because the field is readonly, only the static
            /// constructor can set it.
            /// </summary>
            internal static readonly global::MessagePack.Formatters.IMessagePackFormatter<T> Formatter;

            static FormatterCache()
            {
                // The helper returns object so that one non-generic method can serve every T. The
                // cast below succeeds only when the table number for typeof(T) selects a formatter
                // for that same T.
                var f = global::MessagePack.GeneratedMessagePackResolver.GeneratedMessagePackResolverGetFormatterHelper.GetFormatter(typeof(T));
                // Leaving Formatter unset when the helper returns null is what makes
                // GetFormatter<T> report the type as unhandled.
                if (f != null)
                {
                    // If the table and the switch disagree, this cast throws inside the static
                    // constructor. The runtime then reports that as a TypeInitializationException
                    // on this access and on every later access for the same T.
                    FormatterCache<T>.Formatter = (global::MessagePack.Formatters.IMessagePackFormatter<T>)f;
                }
            }
        }

        /// <summary>
        /// Builds formatters from a runtime Type. It is kept separate from FormatterCache so that
        /// the dictionary exists once and is not duplicated for each T.
        /// </summary>
        private static class GeneratedMessagePackResolverGetFormatterHelper
        {
            /// <summary>
            /// Numbers 0 to 91 key the switch in GetFormatter below. The initial capacity of 92
            /// matches the 92 entries, so the dictionary is not resized while it fills. Entries 0
            /// to 10 are closed List types, 11 to 20 are TriState and the Models types, and 21 to
            /// 91 are message classes. Adding a type needs a new number here and a case with the
            /// same number. The numbers are only local keys and never appear on the wire.
            /// </summary>
            private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, int> closedTypeLookup = new global::System.Collections.Generic.Dictionary<global::System.Type, int>(92)
            {
                { typeof(global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.AntivirusInfo>), 0 },
                { typeof(global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.BitLockerVolume>), 1 },
                { typeof(global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.DeviceLabel>), 2 },
                { typeof(global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.DriveUsage>), 3 },
                { typeof(global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.InstalledProgram>), 4 },
                { typeof(global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.MonitorDesc>), 5 },
                { typeof(global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.PhysicalDiskInfo>), 6 },
                { typeof(global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.ScreenTile>), 7 },
                { typeof(global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.StorageDrive>), 8 },
                { typeof(global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.TechnicianAccount>), 9 },
                { typeof(global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.UserAccountInfo>), 10 },
                { typeof(global::EltaRex.Shared.Messages.TriState), 11 },
                { typeof(global::EltaRex.Shared.Models.ConsentDecision), 12 },
                { typeof(global::EltaRex.Shared.Models.DriveHealth), 13 },
                { typeof(global::EltaRex.Shared.Models.DriveMediaType), 14 },
                { typeof(global::EltaRex.Shared.Models.EndpointRole), 15 },
                { typeof(global::EltaRex.Shared.Models.FileDirection), 16 },
                { typeof(global::EltaRex.Shared.Models.MouseAction), 17 },
                { typeof(global::EltaRex.Shared.Models.MouseButtonKind), 18 },
                { typeof(global::EltaRex.Shared.Models.SessionEndReason), 19 },
                { typeof(global::EltaRex.Shared.Models.TechnicianRole), 20 },
                { typeof(global::EltaRex.Shared.Messages.AccountList), 21 },
                { typeof(global::EltaRex.Shared.Messages.AdminDeleteAccount), 22 },
                { typeof(global::EltaRex.Shared.Messages.AdminListAccounts), 23 },
                { typeof(global::EltaRex.Shared.Messages.AdminRemoveCustomer), 24 },
                { typeof(global::EltaRex.Shared.Messages.AdminRemoveDevice), 25 },
                { typeof(global::EltaRex.Shared.Messages.AdminResult), 26 },
                { typeof(global::EltaRex.Shared.Messages.AdminUpsertAccount), 27 },
                { typeof(global::EltaRex.Shared.Messages.AgentDecommission), 28 },
                { typeof(global::EltaRex.Shared.Messages.AntivirusInfo), 29 },
                { typeof(global::EltaRex.Shared.Messages.AuthRequest), 30 },
                { typeof(global::EltaRex.Shared.Messages.AuthResult), 31 },
                { typeof(global::EltaRex.Shared.Messages.BitLockerVolume), 32 },
                { typeof(global::EltaRex.Shared.Messages.Bye), 33 },
                { typeof(global::EltaRex.Shared.Messages.ChatMessage), 34 },
                { typeof(global::EltaRex.Shared.Messages.ChatTyping), 35 },
                { typeof(global::EltaRex.Shared.Messages.ClipboardSync), 36 },
                { typeof(global::EltaRex.Shared.Messages.ConsentPrompt), 37 },
                { typeof(global::EltaRex.Shared.Messages.ConsentResult), 38 },
                { typeof(global::EltaRex.Shared.Messages.DeviceInfo), 39 },
                { typeof(global::EltaRex.Shared.Messages.DeviceLabel), 40 },
                { typeof(global::EltaRex.Shared.Messages.DeviceLabels), 41 },
                { typeof(global::EltaRex.Shared.Messages.DeviceRemoved), 42 },
                { typeof(global::EltaRex.Shared.Messages.DirectHello), 43 },
                { typeof(global::EltaRex.Shared.Messages.DirectHelloAck), 44 },
                { typeof(global::EltaRex.Shared.Messages.DriveUsage), 45 },
                { typeof(global::EltaRex.Shared.Messages.FileAccept), 46 },
                { typeof(global::EltaRex.Shared.Messages.FileCancel), 47 },
                { typeof(global::EltaRex.Shared.Messages.FileChunk), 48 },
                { typeof(global::EltaRex.Shared.Messages.FileComplete), 49 },
                { typeof(global::EltaRex.Shared.Messages.FileOffer), 50 },
                { typeof(global::EltaRex.Shared.Messages.FirewallInfo), 51 },
                { typeof(global::EltaRex.Shared.Messages.Heartbeat), 52 },
                { typeof(global::EltaRex.Shared.Messages.Hello), 53 },
                { typeof(global::EltaRex.Shared.Messages.InstalledProgram), 54 },
                { typeof(global::EltaRex.Shared.Messages.KeyEvent), 55 },
                { typeof(global::EltaRex.Shared.Messages.MachineAudit), 56 },
                { typeof(global::EltaRex.Shared.Messages.MonitorDesc), 57 },
                { typeof(global::EltaRex.Shared.Messages.MouseEvent), 58 },
                { typeof(global::EltaRex.Shared.Messages.PhysicalDiskInfo), 59 },
                { typeof(global::EltaRex.Shared.Messages.PresenceUpdate), 60 },
                { typeof(global::EltaRex.Shared.Messages.ProcessorInfo), 61 },
                { typeof(global::EltaRex.Shared.Messages.PushUpdateToAllAgents), 62 },
                { typeof(global::EltaRex.Shared.Messages.RemoteLogin), 63 },
                { typeof(global::EltaRex.Shared.Messages.RemoteLoginResult), 64 },
                { typeof(global::EltaRex.Shared.Messages.ResetPassword), 65 },
                { typeof(global::EltaRex.Shared.Messages.ResetPasswordResult), 66 },
                { typeof(global::EltaRex.Shared.Messages.ResourceUsage), 67 },
                { typeof(global::EltaRex.Shared.Messages.ScreenConfig), 68 },
                { typeof(global::EltaRex.Shared.Messages.ScreenFrame), 69 },
                { typeof(global::EltaRex.Shared.Messages.ScreenTile), 70 },
                { typeof(global::EltaRex.Shared.Messages.SessionEnd), 71 },
                { typeof(global::EltaRex.Shared.Messages.SessionRequest), 72 },
                { typeof(global::EltaRex.Shared.Messages.SessionStart), 73 },
                { typeof(global::EltaRex.Shared.Messages.SetDeviceLabel), 74 },
                { typeof(global::EltaRex.Shared.Messages.ShellEnd), 75 },
                { typeof(global::EltaRex.Shared.Messages.ShellInput), 76 },
                { typeof(global::EltaRex.Shared.Messages.ShellOutput), 77 },
                { typeof(global::EltaRex.Shared.Messages.ShellStart), 78 },
                { typeof(global::EltaRex.Shared.Messages.StorageDrive), 79 },
                { typeof(global::EltaRex.Shared.Messages.SystemSpecs), 80 },
                { typeof(global::EltaRex.Shared.Messages.TechnicianAccount), 81 },
                { typeof(global::EltaRex.Shared.Messages.TpmInfo), 82 },
                { typeof(global::EltaRex.Shared.Messages.TriggerAppUpdate), 83 },
                { typeof(global::EltaRex.Shared.Messages.UpdateAgentNow), 84 },
                { typeof(global::EltaRex.Shared.Messages.UpdateAvailable), 85 },
                { typeof(global::EltaRex.Shared.Messages.UpdateCheck), 86 },
                { typeof(global::EltaRex.Shared.Messages.UpdateChunk), 87 },
                { typeof(global::EltaRex.Shared.Messages.UpdateDownloadRequest), 88 },
                { typeof(global::EltaRex.Shared.Messages.UserAccountInfo), 89 },
                { typeof(global::EltaRex.Shared.Messages.ViewerCommand), 90 },
                { typeof(global::EltaRex.Shared.Messages.WindowsUpdateScan), 91 },
            };

            /// <summary>
            /// Matches the exact Type only. There is no base-class or interface matching, so a
            /// subclass of a listed message, or a list whose element type is not among the eleven
            /// list entries, gets null. Each call builds a new formatter, which is why callers go
            /// through FormatterCache instead of calling this directly.
            /// </summary>
            internal static object GetFormatter(global::System.Type t)
            {
                int key;
                // A Type missing from the dictionary ends the lookup here with null, before the
                // switch runs.
                if (!closedTypeLookup.TryGetValue(t, out key)) return null;

                // The switch turns the number back into a concrete formatter. Keeping the
                // numbering dense from 0 to 91 lets every table entry map to exactly one case.
                switch (key)
                {
                    // Cases 0 to 10 use the library's ListFormatter<T>, which writes nil for a
                    // null list and otherwise an array header followed by each element through
                    // that element's formatter from the resolver.
                    case 0: return new global::MessagePack.Formatters.ListFormatter<global::EltaRex.Shared.Messages.AntivirusInfo>();
                    case 1: return new global::MessagePack.Formatters.ListFormatter<global::EltaRex.Shared.Messages.BitLockerVolume>();
                    case 2: return new global::MessagePack.Formatters.ListFormatter<global::EltaRex.Shared.Messages.DeviceLabel>();
                    case 3: return new global::MessagePack.Formatters.ListFormatter<global::EltaRex.Shared.Messages.DriveUsage>();
                    case 4: return new global::MessagePack.Formatters.ListFormatter<global::EltaRex.Shared.Messages.InstalledProgram>();
                    case 5: return new global::MessagePack.Formatters.ListFormatter<global::EltaRex.Shared.Messages.MonitorDesc>();
                    case 6: return new global::MessagePack.Formatters.ListFormatter<global::EltaRex.Shared.Messages.PhysicalDiskInfo>();
                    case 7: return new global::MessagePack.Formatters.ListFormatter<global::EltaRex.Shared.Messages.ScreenTile>();
                    case 8: return new global::MessagePack.Formatters.ListFormatter<global::EltaRex.Shared.Messages.StorageDrive>();
                    case 9: return new global::MessagePack.Formatters.ListFormatter<global::EltaRex.Shared.Messages.TechnicianAccount>();
                    case 10: return new global::MessagePack.Formatters.ListFormatter<global::EltaRex.Shared.Messages.UserAccountInfo>();
                    // These unqualified names bind to the formatter classes nested inside this
                    // resolver, because C# finds a nested type before a namespace of the same
                    // name. That is also why the message types themselves are always written with
                    // global:: in this class.
                    case 11: return new EltaRex.Shared.Messages.TriStateFormatter();
                    case 12: return new EltaRex.Shared.Models.ConsentDecisionFormatter();
                    case 13: return new EltaRex.Shared.Models.DriveHealthFormatter();
                    case 14: return new EltaRex.Shared.Models.DriveMediaTypeFormatter();
                    case 15: return new EltaRex.Shared.Models.EndpointRoleFormatter();
                    case 16: return new EltaRex.Shared.Models.FileDirectionFormatter();
                    case 17: return new EltaRex.Shared.Models.MouseActionFormatter();
                    case 18: return new EltaRex.Shared.Models.MouseButtonKindFormatter();
                    case 19: return new EltaRex.Shared.Models.SessionEndReasonFormatter();
                    case 20: return new EltaRex.Shared.Models.TechnicianRoleFormatter();
                    // Cases 21 to 91 create the message formatters. Their definitions are nested
                    // under the Messages class that this resolver declares across its partial
                    // parts.
                    case 21: return new EltaRex.Shared.Messages.AccountListFormatter();
                    case 22: return new EltaRex.Shared.Messages.AdminDeleteAccountFormatter();
                    case 23: return new EltaRex.Shared.Messages.AdminListAccountsFormatter();
                    case 24: return new EltaRex.Shared.Messages.AdminRemoveCustomerFormatter();
                    case 25: return new EltaRex.Shared.Messages.AdminRemoveDeviceFormatter();
                    case 26: return new EltaRex.Shared.Messages.AdminResultFormatter();
                    case 27: return new EltaRex.Shared.Messages.AdminUpsertAccountFormatter();
                    case 28: return new EltaRex.Shared.Messages.AgentDecommissionFormatter();
                    case 29: return new EltaRex.Shared.Messages.AntivirusInfoFormatter();
                    case 30: return new EltaRex.Shared.Messages.AuthRequestFormatter();
                    case 31: return new EltaRex.Shared.Messages.AuthResultFormatter();
                    case 32: return new EltaRex.Shared.Messages.BitLockerVolumeFormatter();
                    case 33: return new EltaRex.Shared.Messages.ByeFormatter();
                    case 34: return new EltaRex.Shared.Messages.ChatMessageFormatter();
                    case 35: return new EltaRex.Shared.Messages.ChatTypingFormatter();
                    case 36: return new EltaRex.Shared.Messages.ClipboardSyncFormatter();
                    case 37: return new EltaRex.Shared.Messages.ConsentPromptFormatter();
                    case 38: return new EltaRex.Shared.Messages.ConsentResultFormatter();
                    case 39: return new EltaRex.Shared.Messages.DeviceInfoFormatter();
                    case 40: return new EltaRex.Shared.Messages.DeviceLabelFormatter();
                    case 41: return new EltaRex.Shared.Messages.DeviceLabelsFormatter();
                    case 42: return new EltaRex.Shared.Messages.DeviceRemovedFormatter();
                    case 43: return new EltaRex.Shared.Messages.DirectHelloFormatter();
                    case 44: return new EltaRex.Shared.Messages.DirectHelloAckFormatter();
                    case 45: return new EltaRex.Shared.Messages.DriveUsageFormatter();
                    case 46: return new EltaRex.Shared.Messages.FileAcceptFormatter();
                    case 47: return new EltaRex.Shared.Messages.FileCancelFormatter();
                    case 48: return new EltaRex.Shared.Messages.FileChunkFormatter();
                    case 49: return new EltaRex.Shared.Messages.FileCompleteFormatter();
                    case 50: return new EltaRex.Shared.Messages.FileOfferFormatter();
                    case 51: return new EltaRex.Shared.Messages.FirewallInfoFormatter();
                    case 52: return new EltaRex.Shared.Messages.HeartbeatFormatter();
                    case 53: return new EltaRex.Shared.Messages.HelloFormatter();
                    case 54: return new EltaRex.Shared.Messages.InstalledProgramFormatter();
                    case 55: return new EltaRex.Shared.Messages.KeyEventFormatter();
                    case 56: return new EltaRex.Shared.Messages.MachineAuditFormatter();
                    case 57: return new EltaRex.Shared.Messages.MonitorDescFormatter();
                    case 58: return new EltaRex.Shared.Messages.MouseEventFormatter();
                    case 59: return new EltaRex.Shared.Messages.PhysicalDiskInfoFormatter();
                    case 60: return new EltaRex.Shared.Messages.PresenceUpdateFormatter();
                    case 61: return new EltaRex.Shared.Messages.ProcessorInfoFormatter();
                    case 62: return new EltaRex.Shared.Messages.PushUpdateToAllAgentsFormatter();
                    case 63: return new EltaRex.Shared.Messages.RemoteLoginFormatter();
                    case 64: return new EltaRex.Shared.Messages.RemoteLoginResultFormatter();
                    case 65: return new EltaRex.Shared.Messages.ResetPasswordFormatter();
                    case 66: return new EltaRex.Shared.Messages.ResetPasswordResultFormatter();
                    case 67: return new EltaRex.Shared.Messages.ResourceUsageFormatter();
                    case 68: return new EltaRex.Shared.Messages.ScreenConfigFormatter();
                    case 69: return new EltaRex.Shared.Messages.ScreenFrameFormatter();
                    case 70: return new EltaRex.Shared.Messages.ScreenTileFormatter();
                    case 71: return new EltaRex.Shared.Messages.SessionEndFormatter();
                    case 72: return new EltaRex.Shared.Messages.SessionRequestFormatter();
                    case 73: return new EltaRex.Shared.Messages.SessionStartFormatter();
                    case 74: return new EltaRex.Shared.Messages.SetDeviceLabelFormatter();
                    case 75: return new EltaRex.Shared.Messages.ShellEndFormatter();
                    case 76: return new EltaRex.Shared.Messages.ShellInputFormatter();
                    case 77: return new EltaRex.Shared.Messages.ShellOutputFormatter();
                    case 78: return new EltaRex.Shared.Messages.ShellStartFormatter();
                    case 79: return new EltaRex.Shared.Messages.StorageDriveFormatter();
                    case 80: return new EltaRex.Shared.Messages.SystemSpecsFormatter();
                    case 81: return new EltaRex.Shared.Messages.TechnicianAccountFormatter();
                    case 82: return new EltaRex.Shared.Messages.TpmInfoFormatter();
                    case 83: return new EltaRex.Shared.Messages.TriggerAppUpdateFormatter();
                    case 84: return new EltaRex.Shared.Messages.UpdateAgentNowFormatter();
                    case 85: return new EltaRex.Shared.Messages.UpdateAvailableFormatter();
                    case 86: return new EltaRex.Shared.Messages.UpdateCheckFormatter();
                    case 87: return new EltaRex.Shared.Messages.UpdateChunkFormatter();
                    case 88: return new EltaRex.Shared.Messages.UpdateDownloadRequestFormatter();
                    case 89: return new EltaRex.Shared.Messages.UserAccountInfoFormatter();
                    case 90: return new EltaRex.Shared.Messages.ViewerCommandFormatter();
                    case 91: return new EltaRex.Shared.Messages.WindowsUpdateScanFormatter();
                    // Runs only if a number in the table has no case. The null result then makes
                    // FormatterCache treat the type as unhandled.
                    default: return null;
                }
            }
        }

        internal partial class EltaRex
        {
            internal partial class Shared
            {
                internal partial class Messages
                {
                    /// <summary>
                    /// A single position holding the Accounts list, written through the resolver's
                    /// list formatter for TechnicianAccount.
                    /// </summary>
                    internal sealed class AccountListFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.AccountList>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.AccountList value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(1);
                            // A null Accounts is written as nil and read back as null rather than
                            // as an empty list, so readers have to handle a missing list
                            // separately from an empty one.
                            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.TechnicianAccount>>().Serialize(ref writer, value.Accounts, options);
                        }

                        /// <summary>
                        /// The list formatter reads the whole inner array as one element, so a list
                        /// of 3 accounts still occupies only position 0. Any further positions are
                        /// skipped.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.AccountList Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.AccountList();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // The list elements are read by the TechnicianAccount
                                        // formatter, and each nested level adds to the depth
                                        // tracked on the reader.
                                        ____result.Accounts = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::EltaRex.Shared.Messages.TechnicianAccount>>().Deserialize(ref reader, options);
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
                    /// A single position holding the Username to delete, as a string that may be
                    /// nil.
                    /// </summary>
                    internal sealed class AdminDeleteAccountFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.AdminDeleteAccount>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.AdminDeleteAccount value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(1);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Username, options);
                        }

                        /// <summary>
                        /// An empty array gives an AdminDeleteAccount with Username at its initial
                        /// value. Only a nil token at the top level gives null.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.AdminDeleteAccount Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.AdminDeleteAccount();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Username = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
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
                    /// Carries no fields. Serialize writes an empty array, and Deserialize ignores
                    /// whatever array it finds.
                    /// </summary>
                    internal sealed class AdminListAccountsFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.AdminListAccounts>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.AdminListAccounts value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            // An empty array rather than nil is written, so a present request can
                            // be told apart from a null one when it is read.
                            writer.WriteArrayHeader(0);
                        }

                        /// <summary>
                        /// Unlike the other Deserialize methods, this one reads no header and runs
                        /// no loop, because there are no properties to fill.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.AdminListAccounts Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            // Skip consumes the entire next value, nested contents included, so
                            // the reader ends up at the start of the following value whatever the
                            // sender put in this array. With a two-element array, both elements
                            // are dropped. No DepthStep is taken, because no field formatter runs.
                            reader.Skip();
                            return new global::EltaRex.Shared.Messages.AdminListAccounts();
                        }
                    }


                    /// <summary>
                    /// A single position holding Client, written as a string.
                    /// </summary>
                    internal sealed class AdminRemoveCustomerFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.AdminRemoveCustomer>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.AdminRemoveCustomer value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(1);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Client, options);
                        }

                        /// <summary>
                        /// Position 0 sets Client. Elements past it are skipped, and an empty array
                        /// leaves Client as the constructor set it.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.AdminRemoveCustomer Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.AdminRemoveCustomer();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.Client = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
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
                    /// A single position holding DeviceId, encoded by the resolver's Guid
                    /// formatter.
                    /// </summary>
                    internal sealed class AdminRemoveDeviceFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.AdminRemoveDevice>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.AdminRemoveDevice value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(1);
                            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.DeviceId, options);
                        }

                        /// <summary>
                        /// DeviceId is assigned only when position 0 exists. With an empty array,
                        /// this method leaves the property as the constructor set it.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.AdminRemoveDevice Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.AdminRemoveDevice();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ____result.DeviceId = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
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
                    /// Two positions: the Success boolean at 0 and the Message string at 1.
                    /// </summary>
                    internal sealed class AdminResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::EltaRex.Shared.Messages.AdminResult>
                    {

                        public void Serialize(ref MessagePackWriter writer, global::EltaRex.Shared.Messages.AdminResult value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (value == null)
                            {
                                writer.WriteNil();
                                return;
                            }

                            IFormatterResolver formatterResolver = options.Resolver;
                            writer.WriteArrayHeader(2);
                            writer.Write(value.Success);
                            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
                        }

                        /// <summary>
                        /// A one-element array sets Success and leaves Message at its initial
                        /// value. A three-element array skips its last element.
                        /// </summary>
                        public global::EltaRex.Shared.Messages.AdminResult Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            if (reader.TryReadNil())
                            {
                                return null;
                            }

                            options.Security.DepthStep(ref reader);
                            IFormatterResolver formatterResolver = options.Resolver;
                            var length = reader.ReadArrayHeader();
                            var ____result = new global::EltaRex.Shared.Messages.AdminResult();

                            for (int i = 0; i < length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        // ReadBoolean throws if position 0 is not a boolean, so a
                                        // malformed Success field fails the whole AdminResult.
                                        ____result.Success = reader.ReadBoolean();
                                        break;
                                    case 1:
                                        ____result.Message = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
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
                }
            }
        }
    }
}

#pragma warning restore 168, 219, 414, 1591, 8981, SA1129
#pragma warning restore 618, 612, 414
