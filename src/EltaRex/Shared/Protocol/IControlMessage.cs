namespace EltaRex.Shared.Protocol;

/// <summary>Marker interface for MessagePack-serializable control message bodies.</summary>
public interface IControlMessage
{
    /// <summary>
    /// Type is marked IgnoreMember on each message, so it is not serialized; framing sends it in
    /// the header byte instead.
    /// </summary>
    MessageType Type { get; }
}
