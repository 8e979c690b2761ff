using System;

namespace EltaRex.Shared.Protocol;

/// <summary>One protocol frame: message type, session id and the raw payload bytes.</summary>
public readonly struct Frame
{
    /// <summary>
    /// Cast from one wire byte, so a received value may not be a defined MessageType.
    /// </summary>
    public MessageType Type { get; }
    public Guid SessionId { get; }
    public ReadOnlyMemory<byte> Payload { get; }

    public Frame(MessageType type, Guid sessionId, ReadOnlyMemory<byte> payload)
    {
        Type = type;
        SessionId = sessionId;
        Payload = payload;
    }

    /// <summary>
    /// Guid.Empty is the session id for frames not tied to a session.
    /// </summary>
    public Frame(MessageType type, ReadOnlyMemory<byte> payload) : this(type, Guid.Empty, payload)
    {
    }
}
