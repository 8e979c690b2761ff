/*
 * MessagePack control message that reports whether a device is online and when it was last seen,
 * and can carry its device details.
 */
using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Shared.Messages;

[MessagePackObject]
public sealed class PresenceUpdate : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.PresenceUpdate;

    [Key(0)]
    public Guid DeviceId { get; set; }

    [Key(1)]
    public bool Online { get; set; }

    [Key(2)]
    public long LastSeenUnixMs { get; set; }

    [Key(3)]
    public DeviceInfo? Device { get; set; }
}
