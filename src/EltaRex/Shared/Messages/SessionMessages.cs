/*
 * Message bodies for the lifecycle of a support session, linked by a shared SessionId.
 * SessionRequest names the device and technician and says whether control is wanted. ConsentPrompt
 * carries the technician, purpose and control flag with a timeout in seconds. ConsentResult
 * returns a ConsentDecision. SessionStart reports whether control was granted and can carry
 * direct-connection details. SessionEnd gives a SessionEndReason and an end time.
 */
using EltaRex.Shared.Models;
using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Shared.Messages;

[MessagePackObject]
public sealed class SessionRequest : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.SessionRequest;

    [Key(0)]
    public Guid SessionId { get; set; }

    [Key(1)]
    public Guid DeviceId { get; set; }

    [Key(2)]
    public string TechnicianName { get; set; } = string.Empty;

    [Key(3)]
    public string? CustomerName { get; set; }

    [Key(4)]
    public string? Purpose { get; set; }

    [Key(5)]
    public bool RequestControl { get; set; }
}

[MessagePackObject]
public sealed class ConsentPrompt : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.ConsentPrompt;

    [Key(0)]
    public Guid SessionId { get; set; }

    [Key(1)]
    public string TechnicianName { get; set; } = string.Empty;

    [Key(2)]
    public string? Purpose { get; set; }

    [Key(3)]
    public bool RequestControl { get; set; }

    [Key(4)]
    public int TimeoutSeconds { get; set; }
}

[MessagePackObject]
public sealed class ConsentResult : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.ConsentResult;

    [Key(0)]
    public Guid SessionId { get; set; }

    [Key(1)]
    public ConsentDecision Decision { get; set; }
}

[MessagePackObject]
public sealed class SessionStart : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.SessionStart;

    [Key(0)]
    public Guid SessionId { get; set; }

    [Key(1)]
    public Guid DeviceId { get; set; }

    /// <summary>
    /// A separate flag from RequestControl, so its value can differ from what the request asked
    /// for.
    /// </summary>
    [Key(2)]
    public bool ControlGranted { get; set; }

    [Key(3)]
    public long StartedAtUnixMs { get; set; }

    /// <summary>
    /// Defaults to an empty list, and DirectToken and DirectCertThumbprint are nullable, so a start
    /// message may carry no direct-connection details at all.
    /// </summary>
    [Key(4)]
    public List<string> DirectEndpoints { get; set; } = new();

    [Key(5)]
    public string? DirectToken { get; set; }

    [Key(6)]
    public string? DirectCertThumbprint { get; set; }
}

[MessagePackObject]
public sealed class SessionEnd : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.SessionEnd;

    [Key(0)]
    public Guid SessionId { get; set; }

    [Key(1)]
    public SessionEndReason Reason { get; set; }

    [Key(2)]
    public long EndedAtUnixMs { get; set; }
}
