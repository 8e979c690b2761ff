/*
 * Message bodies for component updates. UpdateCheck reports a component's current version.
 * UpdateAvailable answers with the latest version, whether it is newer, its size and a SHA-256
 * string. UpdateDownloadRequest asks for the payload, and UpdateChunk carries it as offset-tagged
 * byte blocks with IsLast on the final block. PushUpdateToAllAgents and TriggerAppUpdate name a
 * component, defaulting to "Agent", and UpdateAgentNow names one device.
 */
using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Shared.Messages;

[MessagePackObject]
public sealed class UpdateCheck : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.UpdateCheck;

    [Key(0)]
    public string Component { get; set; } = string.Empty;

    /// <summary>
    /// Defaults to "0.0.0" when no version is set.
    /// </summary>
    [Key(1)]
    public string CurrentVersion { get; set; } = "0.0.0";
}

[MessagePackObject]
public sealed class UpdateAvailable : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.UpdateAvailable;

    [Key(0)]
    public string Component { get; set; } = string.Empty;

    [Key(1)]
    public string LatestVersion { get; set; } = "0.0.0";

    [Key(2)]
    public bool IsNewer { get; set; }

    [Key(3)]
    public long Size { get; set; }

    [Key(4)]
    public string Sha256 { get; set; } = string.Empty;
}

[MessagePackObject]
public sealed class UpdateDownloadRequest : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.UpdateDownloadRequest;

    [Key(0)]
    public string Component { get; set; } = string.Empty;
}

[MessagePackObject]
public sealed class UpdateChunk : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.UpdateChunk;

    [Key(0)]
    public string Component { get; set; } = string.Empty;

    /// <summary>
    /// Position of Data within the whole payload. For example, a 1 MiB payload sent in 256 KiB
    /// blocks would use offsets 0, 262144, 524288 and 786432, with IsLast set on the last.
    /// </summary>
    [Key(1)]
    public long Offset { get; set; }

    [Key(2)]
    public byte[] Data { get; set; } = Array.Empty<byte>();

    [Key(3)]
    public bool IsLast { get; set; }

    /// <summary>
    /// Repeated on every chunk, so each block names the version it belongs to.
    /// </summary>
    [Key(4)]
    public string LatestVersion { get; set; } = "0.0.0";
}

[MessagePackObject]
public sealed class PushUpdateToAllAgents : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.PushUpdateToAllAgents;

    [Key(0)]
    public string Component { get; set; } = "Agent";
}

[MessagePackObject]
public sealed class TriggerAppUpdate : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.TriggerAppUpdate;

    [Key(0)]
    public string Component { get; set; } = "Agent";
}

[MessagePackObject]
public sealed class UpdateAgentNow : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.UpdateAgentNow;

    [Key(0)]
    public Guid DeviceId { get; set; }
}
