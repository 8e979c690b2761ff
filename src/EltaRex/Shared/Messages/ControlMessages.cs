using System;
using System.Collections.Generic;
using EltaRex.Shared.Models;
using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Shared.Messages;

// ---- Reset password ----

[MessagePackObject]
public sealed class ResetPasswordResult : IControlMessage
{
    /// <summary>
    /// The message type comes from the CLR type, not from the payload. [IgnoreMember] keeps it off
    /// the wire, so keys start at 0 with the first real field.
    /// </summary>
    [IgnoreMember]
    public MessageType Type => MessageType.ResetPasswordResult;

    /// <summary>
    /// In a keyed MessagePack object, each key is a fixed position in the array. Renumbering or
    /// reusing a key breaks decoding against any peer built from the old layout.
    /// </summary>
    [Key(0)]
    public string Username { get; set; } = string.Empty;

    [Key(1)]
    public bool Success { get; set; }

    [Key(2)]
    public string Message { get; set; } = string.Empty;
}

// ---- Admin account management ----

[MessagePackObject]
public sealed class TechnicianAccount
{
    [Key(0)]
    public string Username { get; set; } = string.Empty;

    [Key(1)]
    public string DisplayName { get; set; } = string.Empty;

    [Key(2)]
    public string JobTitle { get; set; } = string.Empty;

    /// <summary>
    /// Role defaults to the least specific value. That way an object built without an explicit role
    /// does not end up with a higher one.
    /// </summary>
    [Key(3)]
    public TechnicianRole Role { get; set; } = TechnicianRole.Technician;

    /// <summary>
    /// New accounts are active unless the sender says otherwise. An upsert that leaves out this
    /// field re-enables the account.
    /// </summary>
    [Key(4)]
    public bool Active { get; set; } = true;
}

[MessagePackObject]
public sealed class AdminListAccounts : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.AdminListAccounts;
}

[MessagePackObject]
public sealed class AccountList : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.AccountList;

    [Key(0)]
    public List<TechnicianAccount> Accounts { get; set; } = new();
}

[MessagePackObject]
public sealed class AdminUpsertAccount : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.AdminUpsertAccount;

    [Key(0)]
    public string Username { get; set; } = string.Empty;

    [Key(1)]
    public string DisplayName { get; set; } = string.Empty;

    [Key(2)]
    public string JobTitle { get; set; } = string.Empty;

    [Key(3)]
    public TechnicianRole Role { get; set; } = TechnicianRole.Technician;

    [Key(4)]
    public bool Active { get; set; } = true;

    // Null/empty leaves the existing password untouched.
    [Key(5)]
    public string? NewPassword { get; set; }
}

[MessagePackObject]
public sealed class AdminDeleteAccount : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.AdminDeleteAccount;

    [Key(0)]
    public string Username { get; set; } = string.Empty;
}

[MessagePackObject]
public sealed class AdminResult : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.AdminResult;

    [Key(0)]
    public bool Success { get; set; }

    [Key(1)]
    public string? Message { get; set; }
}

// ---- Admin device removal + uninstall ----

[MessagePackObject]
public sealed class AdminRemoveDevice : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.AdminRemoveDevice;

    [Key(0)]
    public Guid DeviceId { get; set; }
}

/// <summary>
/// Delete every device whose Client matches — i.e. drop an entire customer from the console.
/// </summary>
[MessagePackObject]
public sealed class AdminRemoveCustomer : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.AdminRemoveCustomer;

    /// <summary>
    /// Matching is on the exact Client string. An empty value would select every device whose
    /// Client is still blank.
    /// </summary>
    [Key(0)]
    public string Client { get; set; } = string.Empty;
}

[MessagePackObject]
public sealed class DeviceRemoved : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.DeviceRemoved;

    [Key(0)]
    public Guid DeviceId { get; set; }
}

[MessagePackObject]
public sealed class AgentDecommission : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.AgentDecommission;

    [Key(0)]
    public string Reason { get; set; } = string.Empty;
}

// ---- Machine audit (device hygiene) ----

[MessagePackObject]
public sealed class AntivirusInfo
{
    [Key(0)]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// TriState keeps "could not determine" apart from Off. A failed probe is therefore not
    /// reported as a disabled product.
    /// </summary>
    [Key(1)]
    public TriState Enabled { get; set; }

    [Key(2)]
    public TriState UpToDate { get; set; }

    [Key(3)]
    public bool IsDefender { get; set; }
}

[MessagePackObject]
public sealed class FirewallInfo
{
    [Key(0)]
    public TriState Domain { get; set; }

    [Key(1)]
    public TriState Private { get; set; }

    [Key(2)]
    public TriState Public { get; set; }

    /// <summary>
    /// Computed on the reading side and never sent. An Unknown profile makes AllOn false without
    /// making AnyOff true, so both can be false at the same time.
    /// </summary>
    [IgnoreMember]
    public bool AllOn => Domain == TriState.On && Private == TriState.On && Public == TriState.On;

    /// <summary>
    /// Only an explicit Off counts. A profile that could not be read does not trip this check.
    /// </summary>
    [IgnoreMember]
    public bool AnyOff => Domain == TriState.Off || Private == TriState.Off || Public == TriState.Off;
}

[MessagePackObject]
public sealed class TpmInfo
{
    [Key(0)]
    public bool Present { get; set; }

    [Key(1)]
    public TriState Enabled { get; set; }

    /// <summary>
    /// Defaults to "unknown" when the version could not be read.
    /// </summary>
    [Key(2)]
    public string? SpecVersion { get; set; } = "unknown"; // e.g. "2.0" or "1.2"
}

[MessagePackObject]
public sealed class BitLockerVolume
{
    [Key(0)]
    public string Mount { get; set; } = string.Empty;

    [Key(1)]
    public TriState Status { get; set; }
}

[MessagePackObject]
public sealed class InstalledProgram
{
    [Key(0)]
    public string Name { get; set; } = string.Empty;

    [Key(1)]
    public string? Version { get; set; }

    [Key(2)]
    public string? Publisher { get; set; }

    /// <summary>
    /// Milliseconds since the Unix epoch. Null means the install date is unknown, which is
    /// different from zero (the epoch itself).
    /// </summary>
    [Key(3)]
    public long? InstallDateUnixMs { get; set; }
}

[MessagePackObject]
public sealed class MachineAudit
{
    /// <summary>
    /// Keys 0 through 3 are left unused here. MessagePack matches members by integer key and not by
    /// name, so an older peer that still writes those keys has them skipped. Giving them new
    /// meanings would let old data fill the new members.
    /// </summary>
    [Key(4)]
    public string? OsEdition { get; set; }

    [Key(5)]
    public string? OsVersion { get; set; }

    [Key(6)]
    public string? OsBuild { get; set; }

    [Key(7)]
    public bool OsOutOfSupport { get; set; }

    [Key(8)]
    public string? BiosVersion { get; set; }

    /// <summary>
    /// Uses the same Unix-ms convention as the other *UnixMs fields. For example, 1700000000000 is
    /// 1,700,000,000 seconds after the epoch.
    /// </summary>
    [Key(9)]
    public long? BiosDateUnixMs { get; set; }

    [Key(10)]
    public long? LastBootUnixMs { get; set; }

    [Key(11)]
    public string? Domain { get; set; }

    [Key(12)]
    public bool DomainJoined { get; set; }

    [Key(13)]
    public List<AntivirusInfo> Antivirus { get; set; } = new();

    [Key(14)]
    public FirewallInfo? Firewall { get; set; }

    [Key(15)]
    public TriState SecureBoot { get; set; }

    [Key(16)]
    public TpmInfo? Tpm { get; set; }

    [Key(17)]
    public List<BitLockerVolume> BitLocker { get; set; } = new();

    [Key(18)]
    public long? UpdatesLastInstalledUnixMs { get; set; }

    [Key(19)]
    public bool PendingReboot { get; set; }

    [Key(20)]
    public List<string> LocalAdministrators { get; set; } = new();

    [Key(21)]
    public TriState WindowsHello { get; set; }

    [Key(22)]
    public List<InstalledProgram> InstalledPrograms { get; set; } = new();
}

// A message in the remote-control chat.
[MessagePackObject]
public sealed class ChatMessage : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.ChatMessage;

    [Key(0)]
    public Guid SessionId { get; set; }

    [Key(1)]
    public string Sender { get; set; } = string.Empty;

    [Key(2)]
    public string Body { get; set; } = string.Empty;

    [Key(3)]
    public long SentAtUnixMs { get; set; }
}

// Live "typing" state, so the far side can show a typing indicator under the sender's name.
[MessagePackObject]
public sealed class ChatTyping : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.ChatTyping;

    [Key(0)]
    public Guid SessionId { get; set; }

    [Key(1)]
    public string Sender { get; set; } = string.Empty;

    [Key(2)]
    public bool IsTyping { get; set; }
}

// ---- Handshake ----

[MessagePackObject]
public sealed class Hello : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.Hello;

    /// <summary>
    /// The default is only the sender's value when nothing else is set. The peer compares it
    /// against the versions it supports.
    /// </summary>
    [Key(0)]
    public int ProtocolVersion { get; set; } = ProtocolConstants.ProtocolVersion;

    [Key(1)]
    public EndpointRole Role { get; set; }

    [Key(2)]
    public string ClientVersion { get; set; } = string.Empty;
}

// ---- Authentication ----

[MessagePackObject]
public sealed class AuthRequest : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.AuthRequest;

    // Set by the agent: the per-deployment enrollment token.
    [Key(0)]
    public string? EnrollmentToken { get; set; }

    // Set by technicians.
    [Key(1)]
    public string? Username { get; set; }

    [Key(2)]
    public string? Password { get; set; }

    /// <summary>
    /// Nullable, so an account without a second factor can send null here.
    /// </summary>
    [Key(3)]
    public string? TotpCode { get; set; }

    // Agents report the identity they wish to claim.
    [Key(4)]
    public DeviceInfo? Device { get; set; }

    // The platform scope of the client, e.g. "Windows" or "Linux".
    [Key(5)]
    public string? ClientScope { get; set; }

    // Set by the agent on an auto-update reconnect.
    [Key(6)]
    public bool UpdateOnly { get; set; }
}

[MessagePackObject]
public sealed class AuthResult : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.AuthResult;

    [Key(0)]
    public bool Success { get; set; }

    [Key(1)]
    public string? FailureReason { get; set; }

    // Signed session token (opaque on the wire).
    [Key(2)]
    public string? SessionToken { get; set; }

    // Set on agent success: the device this agent now runs as.
    [Key(3)]
    public Guid? AssignedDeviceId { get; set; }

    /// <summary>
    /// On agent results this still carries the default value, so read it only for technician
    /// sign-ins.
    /// </summary>
    [Key(4)]
    public TechnicianRole Role { get; set; } = TechnicianRole.Technician;

    // Set on technician success: the account's display fields.
    [Key(5)]
    public string? DisplayName { get; set; }

    [Key(6)]
    public string? JobTitle { get; set; }

    // Set on agent success (if the deployment has one): an address the agent may use
    // for its direct channel.
    [Key(7)]
    public string? PreferredHostAddress { get; set; }

    // Set on agent success when the server has a newer published build for the
    // declared ClientScope.
    [Key(8)]
    public string? LatestAgentVersion { get; set; }
}

[MessagePackObject]
public sealed class Heartbeat : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.Heartbeat;

    /// <summary>
    /// Sender clock in Unix ms. Comparing it with the receiver's clock mixes in any skew between
    /// the two machines.
    /// </summary>
    [Key(0)]
    public long SentAtUnixMs { get; set; }
}

[MessagePackObject]
public sealed class Bye : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.Bye;

    [Key(0)]
    public string? Reason { get; set; }
}

// ---- Device labels ----
// An operator-set friendly name (and optional Client) applied to a device from the
// server console.

[MessagePackObject]
public sealed class DeviceLabel
{
    [Key(0)]
    public Guid DeviceId { get; set; }

    [Key(1)]
    public string DisplayName { get; set; } = string.Empty;

    [Key(2)]
    public string Client { get; set; } = string.Empty;
}

/// <summary>
/// Technician → server: set (or clear, when DisplayName is blank) a device's friendly name.
/// Client is replaced wholesale — pass the existing value to keep it.
/// </summary>
[MessagePackObject]
public sealed class SetDeviceLabel : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.SetDeviceLabel;

    [Key(0)]
    public Guid DeviceId { get; set; }

    [Key(1)]
    public string DisplayName { get; set; } = string.Empty;

    [Key(2)]
    public string Client { get; set; } = string.Empty;
}

/// <summary>
/// Server → client: a list of device labels. An empty DisplayName means the label was cleared.
/// </summary>
[MessagePackObject]
public sealed class DeviceLabels : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.DeviceLabels;

    [Key(0)]
    public List<DeviceLabel> Labels { get; set; } = new();
}

// ---- Direct P2P connection ----
// The technician connects straight to the agent's bound port (direct mode) with a server-issued
// session token.

[MessagePackObject]
public sealed class DirectHello : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.DirectHello;

    [Key(0)]
    public Guid SessionId { get; set; }

    /// <summary>
    /// Checked by the agent against the server-issued token for this SessionId before a
    /// DirectHelloAck is sent.
    /// </summary>
    [Key(1)]
    public string DirectToken { get; set; } = string.Empty;

    // The technician's username — shown on the agent's access-request prompt.
    [Key(2)]
    public string TechnicianName { get; set; } = string.Empty;
}

[MessagePackObject]
public sealed class DirectHelloAck : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.DirectHelloAck;

    [Key(0)]
    public Guid SessionId { get; set; }

    [Key(1)]
    public bool Accepted { get; set; }

    /// <summary>
    /// Only meaningful when Accepted is false. On success it stays empty rather than null.
    /// </summary>
    [Key(2)]
    public string Reason { get; set; } = string.Empty;
}

// ---- File transfer ----
// Technician → device (Upload): FileOffer goes to the agent. Device → technician (Download):
// FileOffer goes to the technician.

[MessagePackObject]
public sealed class FileOffer : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.FileOffer;

    [Key(0)]
    public Guid TransferId { get; set; }

    [Key(1)]
    public Guid SessionId { get; set; }

    [Key(2)]
    public FileDirection Direction { get; set; }

    [Key(3)]
    public string FileName { get; set; } = string.Empty;

    /// <summary>
    /// The receiver can use this to check the sum of the chunk sizes when the chunk marked IsLast
    /// arrives.
    /// </summary>
    [Key(4)]
    public long TotalBytes { get; set; }

    /// <summary>
    /// Lower- or upper-case hex of the whole file's SHA-256, which is 64 characters. The receiver
    /// hashes what it wrote and compares.
    /// </summary>
    [Key(5)]
    public string Sha256Hex { get; set; } = string.Empty;

    [Key(6)]
    public string? SuggestedPath { get; set; }
}

[MessagePackObject]
public sealed class FileAccept : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.FileAccept;

    [Key(0)]
    public Guid TransferId { get; set; }

    [Key(1)]
    public bool Accepted { get; set; }

    // Chosen destination path, if any.
    [Key(2)]
    public string? DestinationPath { get; set; }

    [Key(3)]
    public string? Reason { get; set; }
}

[MessagePackObject]
public sealed class FileChunk : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.FileChunk;

    [Key(0)]
    public Guid TransferId { get; set; }

    /// <summary>
    /// Byte position of Data within the file. Chunks carry their own offset so the receiver can
    /// write each one in place, and a gap can be detected.
    /// </summary>
    [Key(1)]
    public long Offset { get; set; }

    [Key(2)]
    public byte[] Data { get; set; } = Array.Empty<byte>();

    /// <summary>
    /// Marks the final chunk. A zero-byte file may arrive as a single chunk with empty Data and
    /// IsLast set.
    /// </summary>
    [Key(3)]
    public bool IsLast { get; set; }
}

[MessagePackObject]
public sealed class FileComplete : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.FileComplete;

    [Key(0)]
    public Guid TransferId { get; set; }

    [Key(1)]
    public bool Success { get; set; }

    /// <summary>
    /// The receiver's own hash of the written file, so the sender can compare it with the hash from
    /// the FileOffer.
    /// </summary>
    [Key(2)]
    public string? Sha256Hex { get; set; }

    [Key(3)]
    public string? Error { get; set; }
}

[MessagePackObject]
public sealed class FileCancel : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.FileCancel;

    [Key(0)]
    public Guid TransferId { get; set; }

    [Key(1)]
    public string? Reason { get; set; }
}

// ---- Input injection ----

[MessagePackObject]
public sealed class MouseEvent : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.MouseEvent;

    /// <summary>
    /// Zero-based index into the agent's monitor list. X and Y are relative to this monitor only.
    /// </summary>
    [Key(0)]
    public int MonitorIndex { get; set; }

    // 0..1 within the selected remote monitor.
    [Key(1)]
    public double X { get; set; }

    /// <summary>
    /// Normalised like X. For example, on a 1920×1080 monitor, X=0.5, Y=0.25 lands at pixel (960,
    /// 270).
    /// </summary>
    [Key(2)]
    public double Y { get; set; }

    [Key(3)]
    public MouseAction Action { get; set; }

    [Key(4)]
    public MouseButtonKind Button { get; set; }

    // Positive = up, negative = down; multiples of WHEEL_DELTA (120) are notches.
    [Key(5)]
    public int WheelDelta { get; set; }
}

[MessagePackObject]
public sealed class KeyEvent : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.KeyEvent;

    /// <summary>
    /// A Windows virtual-key code.
    /// </summary>
    [Key(0)]
    public int VirtualKey { get; set; }

    [Key(1)]
    public bool Down { get; set; }

    /// <summary>
    /// Marks extended-key scan codes, such as the right Ctrl and Alt keys or the arrow keys on the
    /// separate cluster, so they are injected as distinct keys.
    /// </summary>
    [Key(2)]
    public bool Extended { get; set; }
}

// ---- Clipboard ----

[MessagePackObject]
public sealed class ClipboardSync : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.ClipboardSync;

    [Key(0)]
    public string Text { get; set; } = string.Empty;
}

// ---- Device inventory ----

[MessagePackObject]
public sealed class DeviceInfo : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.DeviceInfo;

    // Zero on a first enroll; assigned by the server.
    [Key(0)]
    public Guid DeviceId { get; set; }

    [Key(1)]
    public string Hostname { get; set; } = string.Empty;

    [Key(2)]
    public string Os { get; set; } = string.Empty;

    [Key(3)]
    public string? CustomerName { get; set; }

    [Key(4)]
    public bool UnattendedEnabled { get; set; }

    [Key(5)]
    public string AgentVersion { get; set; } = string.Empty;

    [Key(6)]
    public SystemSpecs? Specs { get; set; }

    // -1 = unknown.
    [Key(7)]
    public int PendingUpdates { get; set; } = -1;

    /// <summary>
    /// Uses the same -1 sentinel as PendingUpdates. Zero means checked and none are pending, so do
    /// not treat zero as unknown.
    /// </summary>
    [Key(8)]
    public int PendingCriticalUpdates { get; set; } = -1;

    [Key(9)]
    public long? UpdatesCheckedAtUnixMs { get; set; }

    [Key(10)]
    public List<UserAccountInfo> Accounts { get; set; } = new();

    [Key(11)]
    public string? UserName { get; set; }

    // Primary LAN address.
    [Key(12)]
    public string? LocalIp { get; set; }

    [Key(13)]
    public string? ExternalIp { get; set; }

    // True while the device sits at the Windows login screen (no interactive user session).
    [Key(14)]
    public bool AtLoginScreen { get; set; }

    // The device's own LAN port for its direct-connect listener (0 = none yet).
    [Key(15)]
    public int DirectPort { get; set; }

    [Key(16)]
    public string? Manufacturer { get; set; }

    [Key(17)]
    public string? Model { get; set; }

    [Key(18)]
    public string? SerialNumber { get; set; }

    [Key(19)]
    public string? AssetTag { get; set; }

    // The externally mapped port of the device's direct listener (0 = none).
    [Key(20)]
    public int DirectMappedPort { get; set; }

    // SHA-256 thumbprint of the device's direct-listener certificate.
    [Key(21)]
    public string? DirectCertThumbprint { get; set; }

    // Periodic machine audit (AV, firewall, BitLocker, security posture).
    [Key(22)]
    public MachineAudit? Audit { get; set; }
}
