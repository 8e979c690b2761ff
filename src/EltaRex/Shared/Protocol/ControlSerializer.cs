using System;
using MessagePack;
using MessagePack.Resolvers;

namespace EltaRex.Shared.Protocol;

/// <summary>
/// Encodes and decodes protocol control bodies. Control messages are typed classes whose
/// <c>Type</c> property matches one of the <see cref="MessageType"/> values.
/// </summary>
public static class ControlSerializer
{
    /// <summary>
    /// Hardened default for messages received from the untrusted internet
    /// (MessagePackSecurity.UntrustedData).
    /// </summary>
    public static readonly MessagePackSerializerOptions Options =
        MessagePackSerializerOptions.Standard
            .WithResolver(CompositeResolver.Create(GeneratedMessagePackResolver.Instance, StandardResolver.Instance))
            .WithSecurity(MessagePackSecurity.UntrustedData);

    /// <summary>
    /// Serializes by the runtime type, so subclass members are written, not just the interface's.
    /// </summary>
    public static Frame ToFrame(IControlMessage message, Guid sessionId = default)
    {
        // The frame type comes from the message's own Type property, not from the serialized body.
        var body = MessagePackSerializer.Serialize(message.GetType(), message, Options);
        return new Frame(message.Type, sessionId, body);
    }

    public static T Deserialize<T>(Frame frame) where T : IControlMessage
    {
        try
        {
            // With UntrustedData, deep nesting and hash-collision input raise
            // MessagePackSerializationException, wrapped here as ProtocolException.
            return MessagePackSerializer.Deserialize<T>(frame.Payload, Options);
        }
        catch (MessagePackSerializationException ex)
        {
            throw new ProtocolException($"Failed to deserialize {typeof(T).Name} from {frame.Type} frame.", ex);
        }
    }
}
